/// <summary>
/// Sets one bit of a 32-bit value, using a static 1 that only the constructor assigns.
/// </summary>
internal class S_BIT_IN_DWORD
{
  [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
  public static uint __CONST_DWORD_1;

  public S_BIT_IN_DWORD() => S_BIT_IN_DWORD.__CONST_DWORD_1 = 1U;

  public static uint __S_BIT_IN_DWORD(uint IN, byte BIT_NO)
  {
    // Before any instance exists the field is 0, so IN comes back unchanged; BIT_NO 33 shifts by
    // 1.
    return IN | S_BIT_IN_DWORD.__CONST_DWORD_1 << BIT_NO;
  }
}
