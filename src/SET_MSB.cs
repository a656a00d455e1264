/// <summary>
/// Puts MSB in the high byte and keeps DATA's low byte, using shift and mask values the constructor
/// sets.
/// </summary>
internal class SET_MSB
{
  [__FieldAttribute(FieldType.Constant, 255, 0, 0, false)]
  public static ushort __CONST_WORD_255;
  [__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
  public static byte __CONST_BYTE_8;
  public SET_MSB()
  {
    SET_MSB.__CONST_WORD_255 = 255;
    SET_MSB.__CONST_BYTE_8 = 8;
  }

  public static ushort __SET_MSB(byte MSB, ushort DATA)
  {
    // MSB 0x12 with DATA 0xABCD gives 0x12CD.
    return (ushort) (MSB << SET_MSB.__CONST_BYTE_8 | DATA & SET_MSB.__CONST_WORD_255);
  }
}
