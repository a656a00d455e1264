/// <summary>
/// Sets one chosen bit of a byte by ORing in a shifted constant, leaving the other bits unchanged.
/// </summary>
class S_BIT_IN_BYTE
{
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_BYTE_1;
    public S_BIT_IN_BYTE()
    {
        __CONST_BYTE_1 = 1;
    }

    /// <summary>
    /// BIT_NO keeps only its low three bits, so 11 selects bit 3, the same as 3.
    /// </summary>
    public static byte __S_BIT_IN_BYTE(byte IN, byte BIT_NO) { return ((byte) (IN | (__CONST_BYTE_1 << (BIT_NO & ((1 << 3) - 1))))); }
}
