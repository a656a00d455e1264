/// <summary>
/// Packs two input bytes into one 16-bit output, with IN_1 placed above IN_0. __coldstart zeroes
/// the inputs and output from the constant fields, and __BYTES_TO_WORD computes OUT from the
/// current inputs.
/// </summary>
public class BYTES_TO_WORD
{
    [__Field(FieldType.Input, 0, 0, 0, false)]
    public byte IN_0;
    [__Field(FieldType.Input, 0, 0, 0, false)]
    public byte IN_1;
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public ushort OUT;
    [__Field(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    [__Field(FieldType.Constant, 8, 0, 0, false)]
    public static ushort __CONST_WORD_8;
    [__Field(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_BYTE_0;

    public BYTES_TO_WORD()
    {
        __CONST_WORD_0 = 0;
        __CONST_BYTE_0 = 0;
    }
    
    public void __coldstart()
    {
        IN_0 = __CONST_BYTE_0;
        IN_1 = __CONST_BYTE_0;
        OUT = __CONST_WORD_0;
    }
    public void __BYTES_TO_WORD()
    {
        OUT = IN_1;
        // The shift is done as int, so the cast back to ushort drops any bits pushed past bit 15.
        OUT = (ushort)(OUT << __CONST_WORD_8);
        // OR adds IN_0 into the low bits that the shift left free.
        OUT = (ushort)(OUT | IN_0);
    }
}
