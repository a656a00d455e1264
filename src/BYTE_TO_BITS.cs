/// <summary>
/// Splits a byte into eight boolean outputs by testing its bits. A caller writes IN and then calls
/// __BYTE_TO_BITS to refresh OUT_0 to OUT_7, while __coldstart clears the input and every output.
/// The constants are static, so all instances share them, and each constructor call rewrites the
/// ones it sets.
/// </summary>
public class BYTE_TO_BITS
{
    // VAR_INPUT
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public byte IN;
    // VAR_OUTPUT
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_0;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_1;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_2;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_3;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_4;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_5;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_6;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_7;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_BYTE_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_BYTE_1;
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static byte __CONST_BYTE_2;
    [__FieldAttribute(FieldType.Constant, 3, 0, 0, false)]
    public static byte __CONST_BYTE_3;
    [__FieldAttribute(FieldType.Constant, 4, 0, 0, false)]
    public static byte __CONST_BYTE_4;
    [__FieldAttribute(FieldType.Constant, 5, 0, 0, false)]
    public static byte __CONST_BYTE_5;
    [__FieldAttribute(FieldType.Constant, 6, 0, 0, false)]
    public static byte __CONST_BYTE_6;
    [__FieldAttribute(FieldType.Constant, 7, 0, 0, false)]
    public static byte __CONST_BYTE_7;
    [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
    public static byte __CONST_BYTE_8;

    /// <summary>
    /// Sets the zero, false and one constants that __coldstart and __BYTE_TO_BITS read, so an
    /// instance must exist before either method runs.
    /// </summary>
    public BYTE_TO_BITS()
    {
        __CONST_BYTE_0 = 0;
        __CONST_BOOL_0 = false;
        __CONST_BYTE_1 = 1;
    }

    /// <summary>
    /// Returns the block to its start state: IN becomes 0 and all eight outputs become false.
    /// </summary>
    public void __coldstart()
    {
        IN = __CONST_BYTE_0;
        OUT_0 = __CONST_BOOL_0;
        OUT_1 = __CONST_BOOL_0;
        OUT_2 = __CONST_BOOL_0;
        OUT_3 = __CONST_BOOL_0;
        OUT_4 = __CONST_BOOL_0;
        OUT_5 = __CONST_BOOL_0;
        OUT_6 = __CONST_BOOL_0;
        OUT_7 = __CONST_BOOL_0;
    }

    /// <summary>
    /// Each output is computed from the current IN alone, with nothing carried over from an earlier
    /// call.
    /// </summary>
    public void __BYTE_TO_BITS()
    {
        // Bit 0 needs no shift. Masking with 1 keeps only the lowest bit, so IN = 5 (binary 101)
        // gives 5 & 1 = 1 and OUT_0 true.
        OUT_0 = ((IN & __CONST_BYTE_1) == __CONST_BYTE_1);
        // The shift moves bit 1 into the lowest position. For IN = 5, 5 >> 1 = 2 and 2 & 1 = 0, so
        // OUT_1 is false.
        OUT_1 = (((IN >> __CONST_BYTE_1) & __CONST_BYTE_1) == __CONST_BYTE_1);
        // The remaining outputs repeat the shift-then-mask test, each shifting by the constant
        // with the matching suffix.
        OUT_2 = (((IN >> __CONST_BYTE_2) & __CONST_BYTE_1) == __CONST_BYTE_1);
        OUT_3 = (((IN >> __CONST_BYTE_3) & __CONST_BYTE_1) == __CONST_BYTE_1);
        OUT_4 = (((IN >> __CONST_BYTE_4) & __CONST_BYTE_1) == __CONST_BYTE_1);
        OUT_5 = (((IN >> __CONST_BYTE_5) & __CONST_BYTE_1) == __CONST_BYTE_1);
        OUT_6 = (((IN >> __CONST_BYTE_6) & __CONST_BYTE_1) == __CONST_BYTE_1);
        OUT_7 = (((IN >> __CONST_BYTE_7) & __CONST_BYTE_1) == __CONST_BYTE_1);
    }
}
