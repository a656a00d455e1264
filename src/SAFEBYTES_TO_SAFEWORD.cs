/// <summary>
/// Combines two input bytes into one 16-bit output word. __coldstart zeroes both inputs and the
/// output, and __SAFEBYTES_TO_SAFEWORD shifts IN_1 left by __CONST_SAFEWORD_8 bits and then ORs in
/// IN_0.
/// </summary>
public class SAFEBYTES_TO_SAFEWORD {
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public byte IN_0;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public byte IN_1;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public ushort OUT;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static ushort __CONST_SAFEWORD_0;
	[__FieldAttribute(FieldType.Constant, 8, 0, 0, false)]
	public static ushort __CONST_SAFEWORD_8;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static byte __CONST_SAFEBYTE_0;
	public SAFEBYTES_TO_SAFEWORD()
	{
		// These zero constants are what __coldstart copies into the fields; __CONST_SAFEWORD_8
		// gets no value here.
		__CONST_SAFEWORD_0 = 0;
		__CONST_SAFEBYTE_0 = 0;
	}
	public void __coldstart()
	{
		IN_0 = __CONST_SAFEBYTE_0;
		IN_1 = __CONST_SAFEBYTE_0;
		OUT = __CONST_SAFEWORD_0;
	}
	public void __SAFEBYTES_TO_SAFEWORD()
	{
		OUT = IN_1;
		// The cast keeps the result at 16 bits, so any bits shifted past bit 15 are dropped.
		OUT = (ushort)(OUT << __CONST_SAFEWORD_8);
		// The OR keeps the shifted IN_1 bits and adds the bits of IN_0.
		OUT = (ushort)(OUT | IN_0);
	}
}
