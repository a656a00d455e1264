/// <summary>
/// Replaces the low byte of a 16-bit word with a given byte, keeping the high byte.
/// </summary>
internal class SET_LSB
{
    [__FieldAttribute(FieldType.Constant, 65280, 0, 0, false)]
    public static ushort __CONST_WORD_65280;

    public SET_LSB()
    {
        __CONST_WORD_65280 = 65280;
    }

    public static ushort __SET_LSB(byte LSB, ushort DATA)
    {
        // Example: DATA 0x1234, LSB 0xAB gives 0x1200 | 0xAB = 0x12AB.
        return (ushort)((DATA & __CONST_WORD_65280) | LSB);
    }
}
