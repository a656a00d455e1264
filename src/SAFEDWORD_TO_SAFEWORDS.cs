/// <summary>
/// Splits the 32-bit IN into two 16-bit outputs, low half to OUT_0 and high half to OUT_1. The
/// constructor sets the static constants, __coldstart zeroes the fields, and
/// __SAFEDWORD_TO_SAFEWORDS does the split, so construction must come first or the shift constant
/// is zero.
/// </summary>
public class SAFEDWORD_TO_SAFEWORDS
{
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public uint IN;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort OUT_0;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort OUT_1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static uint __CONST_SAFEDWORD_0;
    [__FieldAttribute(FieldType.Constant, 16, 0, 0, false)]
    public static uint __CONST_SAFEDWORD_16;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_SAFEWORD_0;
    public SAFEDWORD_TO_SAFEWORDS()
    {
        __CONST_SAFEWORD_0 = 0;
        __CONST_SAFEDWORD_0 = 0U;
        __CONST_SAFEDWORD_16 = 16U;
    }
    public void __coldstart()
    {
        IN = __CONST_SAFEDWORD_0;
        OUT_0 = __CONST_SAFEWORD_0;
        OUT_1 = __CONST_SAFEWORD_0;
    }
    public void __SAFEDWORD_TO_SAFEWORDS()
    {
        // The cast keeps the low 16 bits, so IN 0x12345678 gives 0x5678.
        OUT_0 = ((ushort)IN);
        // Shifting right by 16 brings the high half down, so 0x12345678 gives 0x1234.
        OUT_1 = ((ushort)(IN >> (int)__CONST_SAFEDWORD_16));
    }
}
