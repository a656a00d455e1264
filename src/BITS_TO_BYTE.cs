/// <summary>
/// Packs eight boolean inputs into one byte output, with IN_0 as the lowest bit and IN_7 as the
/// highest. The inputs and the output are public instance fields that callers set and read around
/// the method calls, and shared static constants supply the zero value and the bit weights.
/// __coldstart clears every input and the output, and __BITS_TO_BYTE recomputes OUT from the
/// current inputs, so callers must assign the inputs between those two calls.
/// </summary>
public class BITS_TO_BYTE
{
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
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public byte OUT;
    /// <summary>
    /// These constants are static, so every instance shares them, and each constructor call
    /// reassigns the ones it sets.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_BYTE_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_BYTE_1;
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static byte __CONST_BYTE_2;
    [__FieldAttribute(FieldType.Constant, 4, 0, 0, false)]
    public static byte __CONST_BYTE_4;
    [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
    public static byte __CONST_BYTE_8;
    [__FieldAttribute(FieldType.Constant, 16, 0, 0, false)]
    public static byte __CONST_BYTE_16;
    [__FieldAttribute(FieldType.Constant, 32, 0, 0, false)]
    public static byte __CONST_BYTE_32;
    [__FieldAttribute(FieldType.Constant, 64, 0, 0, false)]
    public static byte __CONST_BYTE_64;
    [__FieldAttribute(FieldType.Constant, 128, 0, 0, false)]
    public static byte __CONST_BYTE_128;

    public BITS_TO_BYTE()
    {
        __CONST_BYTE_0 = 0;
        __CONST_BOOL_0 = false;
        __CONST_BYTE_1 = 1;
    }

    public void __coldstart()
    {
        // Puts OUT and all eight inputs back to the zero byte and false constants before any new
        // inputs are written.
        OUT = __CONST_BYTE_0;
        IN_0 = __CONST_BOOL_0;
        IN_1 = __CONST_BOOL_0;
        IN_2 = __CONST_BOOL_0;
        IN_3 = __CONST_BOOL_0;
        IN_4 = __CONST_BOOL_0;
        IN_5 = __CONST_BOOL_0;
        IN_6 = __CONST_BOOL_0;
        IN_7 = __CONST_BOOL_0;
    }

    /// <summary>
    /// OUT is the OR of the weights of the inputs that are on, so IN_0 and IN_2 give 5.
    /// </summary>
    public void __BITS_TO_BYTE()
    {
        // In C#, the | operator returns at least an int, so the cast narrows the combined value
        // back to a byte. The attribute weights 1 to 128 are distinct powers of two, so each input
        // owns one bit, and all eight inputs on would give 255.
        OUT = (byte)(ACTF.__ACTF(IN_0, __CONST_BYTE_1, __CONST_BYTE_0)
            | ACTF.__ACTF(IN_1, __CONST_BYTE_2, __CONST_BYTE_0)
            | ACTF.__ACTF(IN_2, __CONST_BYTE_4, __CONST_BYTE_0)
            | ACTF.__ACTF(IN_3, __CONST_BYTE_8, __CONST_BYTE_0)
            | ACTF.__ACTF(IN_4, __CONST_BYTE_16, __CONST_BYTE_0)
            | ACTF.__ACTF(IN_5, __CONST_BYTE_32, __CONST_BYTE_0)
            | ACTF.__ACTF(IN_6, __CONST_BYTE_64, __CONST_BYTE_0)
            | ACTF.__ACTF(IN_7, __CONST_BYTE_128, __CONST_BYTE_0));
    }
}
