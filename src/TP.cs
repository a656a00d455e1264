/// <summary>
/// Generates a fixed-length pulse on Q: when IN changes to true while Q is false, Q turns on and
/// the shared Main.__timer value is recorded, and later __TP calls compare the elapsed time with PT
/// until Q drops. __coldstart zeroes every instance field before the first __TP call, and the
/// constructor must run first because it sets the static constants both methods read.
/// </summary>
public class TP
{
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool IN;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public int PT;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool Q;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public int ET;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	private int TSTART;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	private int ETTIME;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	private bool LASTIN;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	private int TICKS;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static bool __CONST_BOOL_0;
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static bool __CONST_BOOL_1;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static int __CONST_TIME_0;
	public TP()
	{
		__CONST_BOOL_0 = false;
		__CONST_BOOL_1 = true;
		__CONST_TIME_0 = 0;
	}
	public void __coldstart(){
		IN = __CONST_BOOL_0;
		PT = __CONST_TIME_0;
		Q = __CONST_BOOL_0;
		ET = __CONST_TIME_0;
		TSTART = __CONST_TIME_0;
		ETTIME = __CONST_TIME_0;
		LASTIN = __CONST_BOOL_0;
		TICKS = __CONST_TIME_0;
	}
	public void __TP()
	{
		// An edge is detected only by comparing with LASTIN, so if IN changes and changes back
		// between two calls, no edge is seen.
		if(IN != LASTIN) {
			LASTIN = IN;
			if(IN == __CONST_BOOL_1 && Q == __CONST_BOOL_0) {
				TSTART = Main.__timer;
				Q = __CONST_BOOL_1;
				ET = __CONST_TIME_0;
				return;
			}
			if(IN == __CONST_BOOL_0 && Q == __CONST_BOOL_0) {
				TSTART = __CONST_TIME_0;
				ET = __CONST_TIME_0;
				return;
			}
		}
		// A fall of IN while Q is true reaches this check, so the pulse still lasts until PT has
		// elapsed.
		if(Q != __CONST_BOOL_0) {
			TICKS = Main.__timer;
			ETTIME = TICKS - TSTART;
			// For example, with TSTART 100 and PT 50, a timer value of 130 gives ET 30, and at 150
			// Q drops.
			if(ETTIME < PT) {
				ET = ETTIME;
			} else {
				Q = __CONST_BOOL_0;
				// When the pulse ends, ET holds PT while IN is still true and returns to 0 once IN
				// is false.
				if(IN == __CONST_BOOL_0) {
						ET = __CONST_TIME_0;}
				else {
						ET = PT;
					}
			}
		}
	}
}
