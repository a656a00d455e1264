/// <summary>
/// Sets bit BIT_NO of IN by ORing in the constant shifted left, e.g. IN 4 with BIT_NO 1 gives 6.
/// The constant becomes 1 only once an instance is constructed; before that it is 0, so IN comes
/// back unchanged.
/// </summary>
internal class S_BIT_IN_WORD {
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static ushort __CONST_WORD_1;

    public S_BIT_IN_WORD() {
        __CONST_WORD_1 = 1;
    }

    public static ushort __S_BIT_IN_WORD(ushort IN, byte BIT_NO) {
        return (ushort)(IN | __CONST_WORD_1 << BIT_NO);
    }
}
