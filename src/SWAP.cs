/// <summary>
/// Swaps the two bytes of a 16-bit value, using a shift width that only the constructor sets.
/// </summary>
public class SWAP
{
    [__Field(FieldType.Constant, 8, 0, 0, false)]
    public static ushort __CONST_WORD_8;

    public SWAP()
    {
        __CONST_WORD_8 = 8;
    }

    public static ushort __SWAP(ushort IN)
    {
        // For example, 0x1234 gives 0x3412, and before any instance exists the shift is 0, so IN
        // comes back unchanged.
        return (ushort)((IN << __CONST_WORD_8) | (IN >> __CONST_WORD_8));
    }
}
