/// <summary>
/// Clears bit BIT_NO of a 32-bit value; the method reads statics set only by the constructor, so an
/// instance must be created first.
/// </summary>
internal class R_BIT_IN_DWORD {
    [__FieldAttribute(FieldType.Constant, -2, 0, 0, false)]
    public static uint __CONST_DWORD_4294967294;
    [__FieldAttribute(FieldType.Constant, 31, 0, 0, false)]
    public static byte __CONST_BYTE_31;
    [__FieldAttribute(FieldType.Constant, 32, 0, 0, false)]
    public static byte __CONST_BYTE_32;
    public R_BIT_IN_DWORD() {
        __CONST_DWORD_4294967294 = 4294967294u;
        __CONST_BYTE_31 = 31;
        __CONST_BYTE_32 = 32;
    }
    public static uint __R_BIT_IN_DWORD(uint IN, byte BIT_NO) {
        // Index 35 acts as 3.
        byte bitIndex = (byte)(BIT_NO & __CONST_BYTE_31);
        // Rotates 0xFFFFFFFE left, so index 3 gives mask 0xFFFFFFF7; at index 0 the shift by 32
        // acts as 0.
        return IN & (__CONST_DWORD_4294967294 << bitIndex | (__CONST_DWORD_4294967294 >> __CONST_BYTE_32 - bitIndex));
    }
}
