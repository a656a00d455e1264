/// <summary>
/// Generates a pulse train on Q while IN is true: TON_1 times each high phase of PTH, and TOF_1
/// holds each low phase for PTL, with each timer's output feeding the other's input. A rising edge
/// of IN, seen through R_TRIG_IN, starts the first high phase. Call __coldstart once, then call
/// __PULSE_GEN once per scan after writing IN, PTH and PTL. ETH and ETL pass each phase's elapsed
/// time through ACTF together with IN.
/// </summary>
public class PULSE_GEN
{
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public bool Q;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public int ETH;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public int ETL;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public R_TRIG R_TRIG_IN;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool Q_R_TRIG_IN;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public TOF TOF_1;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public TON TON_1;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public int InternalImpuls;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool InternalPauseSignal;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public int InternalPause;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool Q_TOF_PulseSignal;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool InternalPulse;

	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public bool IN;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public int PTH;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public int PTL;

	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static bool __CONST_BOOL_0 = false;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static int __CONST_TIME_0 = 0;

    /// <summary>
    /// Initialises the variable set.
    /// </summary>
	public void __coldstart()
	{
		R_TRIG_IN.__coldstart();
		TON_1.__coldstart();
		TOF_1.__coldstart();
		
		Q = __CONST_BOOL_0;
		Q_TOF_PulseSignal = __CONST_BOOL_0;
		Q_R_TRIG_IN = __CONST_BOOL_0;
		InternalPauseSignal = __CONST_BOOL_0;
		InternalPulse = __CONST_BOOL_0;
		InternalImpuls = __CONST_TIME_0;
		InternalPause = __CONST_TIME_0;
		ETH = __CONST_TIME_0;
		ETL = __CONST_TIME_0;
		
		// Inputs are cleared too, so the caller must write IN, PTH and PTL again before the next
		// scan.
		IN = __CONST_BOOL_0;
		PTH = __CONST_TIME_0;
		PTL = __CONST_TIME_0;
	}
	
	public void __PULSE_GEN()
	{
		/* R_TRIG_IN(CLK := IN); */
		R_TRIG_IN.CLK = IN;
		R_TRIG_IN.__R_TRIG();
		/* Q_R_TRIG_IN := R_TRIG_IN.Q; */
		Q_R_TRIG_IN = R_TRIG_IN.Q;
        /* TON_1(IN := IN AND (Q_R_TRIG_IN OR Q_TOF_PulseSignal), PT := PTH); */
		TON_1.IN = IN && (Q_R_TRIG_IN || Q_TOF_PulseSignal);
		TON_1.PT = PTH;
		// The enable reads Q_TOF_PulseSignal from the previous scan, because TOF_1 runs later in
		// this method; this one-scan delay closes the oscillation loop.
		TON_1.__TON();
		/* InternalPulse := NOT TON_1.Q; */
        InternalPulse = (!TON_1.Q);
		/* InternalPauseSignal := InternalPulse; */
        InternalPauseSignal = InternalPulse;
		/* InternalImpuls := TON_1.ET; */
		InternalImpuls = TON_1.ET;
		/* TOF_1(IN := IN AND InternalPauseSignal, PT := PTL); */
		TOF_1.IN = IN && InternalPauseSignal;
		TOF_1.PT = PTL;
		// When TON_1 elapses, this input falls, so TOF_1.Q stays true for PTL and keeps TON_1
		// enabled, which holds Q low. When TOF_1 expires, TON_1 resets and the next scan starts a
		// new high phase.
		TOF_1.__TOF();
		/* Q_TOF_PulseSignal := TOF_1.Q; */
        Q_TOF_PulseSignal = TOF_1.Q;
		/* InternalPause := TOF_1.ET; */
        InternalPause = TOF_1.ET;
		/* ETH := ACTF(IN, InternalImpuls, T#0ms); */
		ETH = ACTF.__ACTF(IN, InternalImpuls, __CONST_TIME_0);
		/* ETL := ACTF(IN, InternalPause, T#0ms); */
		ETL = ACTF.__ACTF(IN, InternalPause, __CONST_TIME_0);
		/* Q := IN AND InternalPulse; */
        Q = IN && InternalPulse;
	}
}
