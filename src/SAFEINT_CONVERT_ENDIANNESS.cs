/// <summary>
/// Swaps the two bytes of a 16-bit value, using two static word constants, 8 and 255, that the
/// instance constructor assigns.
/// </summary>
public class SAFEINT_CONVERT_ENDIANNESS
{
    [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
    public static ushort __CONST_WORD_8;

    [__FieldAttribute(FieldType.Constant, 255, 0, 0, false)]
    public static ushort __CONST_WORD_255;

    public SAFEINT_CONVERT_ENDIANNESS()
    {
        __CONST_WORD_8 = 8;
        __CONST_WORD_255 = 255;
    }

    public static short __SAFEINT_CONVERT_ENDIANNESS(short IN)
    {
        // For example, 0x1234 becomes 0x3400 | 0x0012, which is 0x3412.
        return (short)(
            // Shift left 8
            (((ushort)IN & __CONST_WORD_255) << __CONST_WORD_8) |

            // Shift right 8
            (((ushort)IN >> __CONST_WORD_8) & __CONST_WORD_255)
            );
    }
}
