/// <summary>
/// Splits the 16-bit word IN into sixteen bool outputs, OUT_0 through OUT_15, one per bit, with
/// each field tagged by __FieldAttribute as an input, output or constant. The constructor fills
/// shared static constants, __coldstart resets IN and every output to zero and false, and
/// __WORD_TO_BITS recomputes all outputs from the current IN. Callers set IN and then call
/// __WORD_TO_BITS, because the outputs do not follow IN on their own.
/// </summary>
public class WORD_TO_BITS {
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public ushort IN;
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
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_8;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_9;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_10;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_11;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_12;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_13;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_14;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool OUT_15;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static ushort __CONST_WORD_1;
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static ushort __CONST_WORD_2;
    [__FieldAttribute(FieldType.Constant, 3, 0, 0, false)]
    public static ushort __CONST_WORD_3;
    [__FieldAttribute(FieldType.Constant, 4, 0, 0, false)]
    public static ushort __CONST_WORD_4;
    [__FieldAttribute(FieldType.Constant, 5, 0, 0, false)]
    public static ushort __CONST_WORD_5;
    [__FieldAttribute(FieldType.Constant, 6, 0, 0, false)]
    public static ushort __CONST_WORD_6;
    [__FieldAttribute(FieldType.Constant, 7, 0, 0, false)]
    public static ushort __CONST_WORD_7;
    [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
    public static ushort __CONST_WORD_8;
    [__FieldAttribute(FieldType.Constant, 9, 0, 0, false)]
    public static ushort __CONST_WORD_9;
    [__FieldAttribute(FieldType.Constant, 10, 0, 0, false)]
    public static ushort __CONST_WORD_10;
    [__FieldAttribute(FieldType.Constant, 11, 0, 0, false)]
    public static ushort __CONST_WORD_11;
    [__FieldAttribute(FieldType.Constant, 12, 0, 0, false)]
    public static ushort __CONST_WORD_12;
    [__FieldAttribute(FieldType.Constant, 13, 0, 0, false)]
    public static ushort __CONST_WORD_13;
    [__FieldAttribute(FieldType.Constant, 14, 0, 0, false)]
    public static ushort __CONST_WORD_14;
    [__FieldAttribute(FieldType.Constant, 15, 0, 0, false)]
    public static ushort __CONST_WORD_15;
    /// <summary>
    /// Assigns only word constants 0 and 1 and the false constant: the values __coldstart writes
    /// and the mask that every output line compares against.
    /// </summary>
    public WORD_TO_BITS() {
        __CONST_WORD_0 = 0;
        __CONST_BOOL_0 = false;
        __CONST_WORD_1 = 1;
    }
    /// <summary>
    /// Reads the constants rather than literals, so it writes whatever the constructor last stored.
    /// It does not call __WORD_TO_BITS, so the outputs stay false until that method runs, which
    /// matches IN = 0.
    /// </summary>
    public void __coldstart() {
        IN = __CONST_WORD_0;
        OUT_0 = __CONST_BOOL_0;
        OUT_1 = __CONST_BOOL_0;
        OUT_2 = __CONST_BOOL_0;
        OUT_3 = __CONST_BOOL_0;
        OUT_4 = __CONST_BOOL_0;
        OUT_5 = __CONST_BOOL_0;
        OUT_6 = __CONST_BOOL_0;
        OUT_7 = __CONST_BOOL_0;
        OUT_8 = __CONST_BOOL_0;
        OUT_9 = __CONST_BOOL_0;
        OUT_10 = __CONST_BOOL_0;
        OUT_11 = __CONST_BOOL_0;
        OUT_12 = __CONST_BOOL_0;
        OUT_13 = __CONST_BOOL_0;
        OUT_14 = __CONST_BOOL_0;
        OUT_15 = __CONST_BOOL_0;
    }
    /// <summary>
    /// OUT_n is bit n of IN: __CONST_WORD_n is the shift and __CONST_WORD_1 the mask.
    /// </summary>
    public void __WORD_TO_BITS() {
        // Bit 0 needs no shift. With IN = 5 (binary 101), 5 & 1 = 1, so OUT_0 is true.
        OUT_0 = ((IN & __CONST_WORD_1) == __CONST_WORD_1);
        // The shift comes before the mask, so only the target bit survives. With IN = 5, 5 >> 1 =
        // 2 and 2 & 1 = 0, so OUT_1 is false. The ushort operands widen to int, so neither step
        // can overflow.
        OUT_1 = (((IN >> __CONST_WORD_1) & __CONST_WORD_1) == __CONST_WORD_1);
        // Each remaining line repeats this shift and mask with its own shift constant. No output
        // depends on another, so the order of these lines does not matter.
        OUT_2 = (((IN >> __CONST_WORD_2) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_3 = (((IN >> __CONST_WORD_3) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_4 = (((IN >> __CONST_WORD_4) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_5 = (((IN >> __CONST_WORD_5) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_6 = (((IN >> __CONST_WORD_6) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_7 = (((IN >> __CONST_WORD_7) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_8 = (((IN >> __CONST_WORD_8) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_9 = (((IN >> __CONST_WORD_9) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_10 = (((IN >> __CONST_WORD_10) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_11 = (((IN >> __CONST_WORD_11) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_12 = (((IN >> __CONST_WORD_12) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_13 = (((IN >> __CONST_WORD_13) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_14 = (((IN >> __CONST_WORD_14) & __CONST_WORD_1) == __CONST_WORD_1);
        OUT_15 = (((IN >> __CONST_WORD_15) & __CONST_WORD_1) == __CONST_WORD_1);
    }
}
