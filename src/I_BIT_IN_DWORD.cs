/// <summary>
/// Flips one chosen bit of a 32-bit value by XOR with a shifted mask.
/// </summary>
public class I_BIT_IN_DWORD
{
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static uint __CONST_DWORD_1;

    public I_BIT_IN_DWORD()
    {
        __CONST_DWORD_1 = 1;
    }

    public static uint __I_BIT_IN_DWORD(uint IN, byte BIT_NO)
    {
        // Shift binds before XOR; C# uses only the low five bits of BIT_NO, so 33 flips bit 1.
        return IN ^ __CONST_DWORD_1 << BIT_NO;
    }
}
