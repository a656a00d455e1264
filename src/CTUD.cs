/// <summary>
/// Counts up on each rising edge of CU and down on each rising edge of CD, keeping CV between 0 and
/// PV. Call __coldstart to zero every field, then call __CTUD once per cycle; it compares CU and CD
/// with their values saved at the end of the previous call.
/// </summary>
public class CTUD
{
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool CU;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool CD;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool RESET;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool LOAD;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public short CV;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool QU;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool QD;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public short PV;
	
	// Variables
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool CU_LASTCYCLE;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool CD_LASTCYCLE;
	
	// Constants
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static bool __CONST_BOOL_0;
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static bool __CONST_BOOL_1;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static short __CONST_INT_0;
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static short __CONST_INT_1;
	
	/// <summary>
	/// These static constants are shared by all instances, and each construction rewrites them with
	/// the same values.
	/// </summary>
	public CTUD()
	{
		__CONST_BOOL_0 = false;
		__CONST_BOOL_1 = true;
		__CONST_INT_0 = 0;
		__CONST_INT_1 = 1;
	}
	
	public void __coldstart()
	{
		CU = __CONST_BOOL_0;
		CD = __CONST_BOOL_0;
		RESET = __CONST_BOOL_0;
		LOAD = __CONST_BOOL_0;
		CV = __CONST_INT_0;
		QU = __CONST_BOOL_0;
		QD = __CONST_BOOL_0;
		PV = __CONST_INT_0;
		CU_LASTCYCLE = __CONST_BOOL_0;
		CD_LASTCYCLE = __CONST_BOOL_0;
	}
	
	public void __CTUD()
	{
		// RESET takes priority over LOAD, and both take priority over counting.
		if (RESET == __CONST_BOOL_1)
		{
			CV = __CONST_INT_0;
		}
		else if (LOAD == __CONST_BOOL_1)
		{
			CV = PV;
		}
		else if (CU == __CONST_BOOL_1 && CU_LASTCYCLE == __CONST_BOOL_0 && CV < PV)
		{
			CV += __CONST_INT_1;
		}
		else if (CD == __CONST_BOOL_1 && CD_LASTCYCLE == __CONST_BOOL_0 && CV > __CONST_INT_0 && !(CU == __CONST_BOOL_1 && CU_LASTCYCLE == __CONST_BOOL_0))
		{
			// With PV 3 and CV 3, simultaneous CU and CD edges leave CV at 3, because the up edge
			// blocks counting down even when it cannot count up.
			CV -= __CONST_INT_1;
		}
		// QU is true when CV >= PV, and QD is true when CV <= 0.
		QU = CV < PV == __CONST_BOOL_0;
		QD = CV > __CONST_INT_0 == __CONST_BOOL_0;
		// These are saved last so that the next call sees this cycle's inputs as the previous
		// ones.
		CU_LASTCYCLE = CU;
		CD_LASTCYCLE = CD;
	}
}
