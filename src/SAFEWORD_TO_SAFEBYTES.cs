/// <summary>
/// Splits a 16-bit input word into two output bytes. The constructor sets the shared static
/// constants, __coldstart resets the input and both outputs from them, and __SAFEWORD_TO_SAFEBYTES
/// fills OUT_0 from the low byte and OUT_1 from IN shifted right by a constant.
/// </summary>
public class SAFEWORD_TO_SAFEBYTES
{
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public ushort IN;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public byte OUT_0;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public byte OUT_1;

    /* CONSTANTS */

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    static public ushort __CONST_SAFEWORD_0;

    [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
    static public ushort __CONST_SAFEWORD_8;

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    static public byte __CONST_SAFEBYTE_0;

    /* CONSTRUCTORS */

    public SAFEWORD_TO_SAFEBYTES() { SAFEWORD_TO_SAFEBYTES.__CONST_SAFEWORD_0 = 0; SAFEWORD_TO_SAFEBYTES.__CONST_SAFEBYTE_0 = 0; }

    /// <summary>
    /// Resets IN, OUT_0 and OUT_1 to zero from the constants that the constructor set.
    /// </summary>
    public void __coldstart() { this.IN = SAFEWORD_TO_SAFEBYTES.__CONST_SAFEWORD_0; this.OUT_0 = SAFEWORD_TO_SAFEBYTES.__CONST_SAFEBYTE_0; this.OUT_1 = SAFEWORD_TO_SAFEBYTES.__CONST_SAFEBYTE_0; }

    /* INSTANCE FUNCTIONS */

    public void __SAFEWORD_TO_SAFEBYTES()
    {
        unchecked
        {
            {
                // Masking keeps only the low eight bits, so IN = 0x1234 gives OUT_0 = 0x34.
                this.OUT_0 = (byte)(this.IN & 0xFF);
                this.OUT_1 = (byte)((this.IN >> SAFEWORD_TO_SAFEBYTES.__CONST_SAFEWORD_8) & 0xFF);
            }
        }
    }
}
