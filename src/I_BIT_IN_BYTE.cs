/// <summary>
/// Toggles one bit of a byte by XORing it with a shifted constant field.
/// </summary>
public class I_BIT_IN_BYTE {
	[__Field(FieldType.Constant,1)]
    public static byte __CONST_BYTE_1;

    public I_BIT_IN_BYTE() { I_BIT_IN_BYTE.__CONST_BYTE_1 = 1; }

    public static byte __I_BIT_IN_BYTE(byte IN, byte BIT_NO) {
// Shift binds before XOR, so IN=5, BIT_NO=1 gives 5^2=7.
return (byte)(IN ^ __CONST_BYTE_1<<BIT_NO);
    }
}
