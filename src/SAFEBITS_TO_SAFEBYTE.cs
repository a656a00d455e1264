/// <summary>
/// Packs eight boolean inputs into one byte output. __coldstart resets the inputs and the output to
/// the shared false and zero constants. __SAFEBITS_TO_SAFEBYTE then builds OUT from IN_0 through
/// IN_7, giving each input a different constant weight, so it reads the inputs as they stand when
/// it is called.
/// </summary>
public class SAFEBITS_TO_SAFEBYTE
{
    /// <summary>
    /// IN_0 is paired with the weight constant 1 when OUT is built, and IN_7 with the constant 128.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_0;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_1;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_2;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_3;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_4;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_5;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_6;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool IN_7;
    /// <summary>
    /// OUT is only written by __coldstart and __SAFEBITS_TO_SAFEBYTE, and keeps its last value
    /// between calls.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public byte OUT;
    /// <summary>
    /// These constants are static, so every instance of the class shares them. Each attribute's
    /// second argument matches the number in the field's name.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1;
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_2;
    [__FieldAttribute(FieldType.Constant, 4, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_4;
    [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_8;
    [__FieldAttribute(FieldType.Constant, 16, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_16;
    [__FieldAttribute(FieldType.Constant, 32, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_32;
    [__FieldAttribute(FieldType.Constant, 64, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_64;
    [__FieldAttribute(FieldType.Constant, 128, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_128;
    /// <summary>
    /// Only the zero, false and one constants are assigned here. Because those fields are static,
    /// each new instance assigns them again for all instances.
    /// </summary>
    public SAFEBITS_TO_SAFEBYTE() {
        __CONST_SAFEBYTE_0 = 0;
        __CONST_SAFEBOOL_0 = false;
        __CONST_SAFEBYTE_1 = 1;
    }

    /// <summary>
    /// Sets OUT to the zero constant and every input to the false constant.
    /// </summary>
    public void __coldstart() {
        OUT = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBYTE_0;
        IN_0 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
        IN_1 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
        IN_2 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
        IN_3 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
        IN_4 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
        IN_5 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
        IN_6 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
        IN_7 = SAFEBITS_TO_SAFEBYTE.__CONST_SAFEBOOL_0;
    }

    /// <summary>
    /// Passes each input with its weight constant and the zero constant to ACTF.__ACTF, then ORs
    /// the eight results together and casts the total to byte.
    /// </summary>
    public void __SAFEBITS_TO_SAFEBYTE() {
        OUT = (byte)(ACTF.__ACTF(IN_0, __CONST_SAFEBYTE_1, __CONST_SAFEBYTE_0)
            | ACTF.__ACTF(IN_1, __CONST_SAFEBYTE_2, __CONST_SAFEBYTE_0)
            | ACTF.__ACTF(IN_2, __CONST_SAFEBYTE_4, __CONST_SAFEBYTE_0)
            | ACTF.__ACTF(IN_3, __CONST_SAFEBYTE_8, __CONST_SAFEBYTE_0)
            | ACTF.__ACTF(IN_4, __CONST_SAFEBYTE_16, __CONST_SAFEBYTE_0)
            | ACTF.__ACTF(IN_5, __CONST_SAFEBYTE_32, __CONST_SAFEBYTE_0)
            | ACTF.__ACTF(IN_6, __CONST_SAFEBYTE_64, __CONST_SAFEBYTE_0)
            | ACTF.__ACTF(IN_7, __CONST_SAFEBYTE_128, __CONST_SAFEBYTE_0));
    }
}
