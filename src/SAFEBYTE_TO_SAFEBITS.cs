/// <summary>
/// Splits the byte in IN into eight booleans, with bit n going to OUT_n. Shift amounts and the mask
/// come from static fields that the constructor sets, so an instance must be constructed before
/// __SAFEBYTE_TO_SAFEBITS runs. Until then those fields hold 0, the mask becomes 0, and every
/// output would read true. __coldstart clears IN and all outputs, and each call of
/// __SAFEBYTE_TO_SAFEBITS recomputes all eight outputs from the current IN.
/// </summary>
public class SAFEBYTE_TO_SAFEBITS
{
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public byte IN;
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
	public static bool __CONST_SAFEBOOL_0;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_0;
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_1;
	[__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_2;
	[__FieldAttribute(FieldType.Constant, 3, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_3;
	[__FieldAttribute(FieldType.Constant, 4, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_4;
	[__FieldAttribute(FieldType.Constant, 5, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_5;
	[__FieldAttribute(FieldType.Constant, 6, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_6;
	[__FieldAttribute(FieldType.Constant, 7, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_7;
	[__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_8;
	public SAFEBYTE_TO_SAFEBITS()
	{
		// These fields are static, so they are shared by every instance, and each construction
		// writes the same values again.
		__CONST_SAFEBYTE_0 = 0;
		__CONST_SAFEBOOL_0 = false;
		__CONST_SAFEBYTE_1 = 1;
		__CONST_SAFEBYTE_2 = 2;
		__CONST_SAFEBYTE_3 = 3;
		__CONST_SAFEBYTE_4 = 4;
		__CONST_SAFEBYTE_5 = 5;
		__CONST_SAFEBYTE_6 = 6;
		__CONST_SAFEBYTE_7 = 7;
	}
	public void __coldstart()
	{
		// The reset matches what evaluation gives for input 0: IN is 0 and every output is false.
		this.IN = __CONST_SAFEBYTE_0;
		this.OUT_0 = __CONST_SAFEBOOL_0;
		this.OUT_1 = __CONST_SAFEBOOL_0;
		this.OUT_2 = __CONST_SAFEBOOL_0;
		this.OUT_3 = __CONST_SAFEBOOL_0;
		this.OUT_4 = __CONST_SAFEBOOL_0;
		this.OUT_5 = __CONST_SAFEBOOL_0;
		this.OUT_6 = __CONST_SAFEBOOL_0;
		this.OUT_7 = __CONST_SAFEBOOL_0;
	}
	public void __SAFEBYTE_TO_SAFEBITS()
	{
		// Masking with 1 leaves 0 or 1, so comparing with 1 tests one bit. For IN 165 (binary
		// 10100101), OUT_0, OUT_2, OUT_5 and OUT_7 come out true.
		this.OUT_0 = ((this.IN & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
		this.OUT_1 = (((this.IN >> __CONST_SAFEBYTE_1) & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
		this.OUT_2 = (((this.IN >> __CONST_SAFEBYTE_2) & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
		this.OUT_3 = (((this.IN >> __CONST_SAFEBYTE_3) & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
		this.OUT_4 = (((this.IN >> __CONST_SAFEBYTE_4) & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
		// For IN 165, 165 >> 5 is 5, and 5 & 1 is 1, so OUT_5 is true.
		this.OUT_5 = (((this.IN >> __CONST_SAFEBYTE_5) & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
		this.OUT_6 = (((this.IN >> __CONST_SAFEBYTE_6) & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
		this.OUT_7 = (((this.IN >> __CONST_SAFEBYTE_7) & __CONST_SAFEBYTE_1) == __CONST_SAFEBYTE_1);
	}
}
