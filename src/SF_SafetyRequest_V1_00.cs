/// <summary>
/// Runs a cyclic state machine that follows a safety request through acknowledgement, operating
/// mode and reset, and reports where it stands through Ready, S_SafetyActive, S_SafetyRequest,
/// Error and DiagCode. __coldstart zeroes every field and cold-starts both nested blocks. After
/// that, each call to __SF_SafetyRequest_V1_00 is one cycle: it snapshots the inputs, runs the
/// Reset edge detector, advances InternalState through one branch chosen by its current value, runs
/// the monitoring timer, folds the timer result back into the state, and derives every output from
/// the final state word.
/// </summary>
public class SF_SafetyRequest_V1_00 {
	// Declarations: ----------------------------------------
	// VAR_INPUT
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public bool Activate;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public bool S_OpMode;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public bool S_Acknowledge;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public int MonitoringTime;
	[__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
	public bool Reset;
	// VAR_OUTPUT
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public bool Ready;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public bool S_SafetyActive;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public bool S_SafetyRequest;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public bool Error;
	[__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
	public ushort DiagCode;
	// VAR
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool Q_R_TRIG_Reset;
	/// <summary>
	/// Its Q output is copied into Q_R_TRIG_Reset each cycle, and that copy is what the branches
	/// test rather than the raw Reset input.
	/// </summary>
	public R_TRIG R_TRIG_Reset;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool Q_TON_8003;
	/// <summary>
	/// Its input is on while the state equals __CONST_WORD_32771 or while the 32771 branch has set
	/// InternalState8003ActiveStrore in this cycle.
	/// </summary>
	public TON TON_8003;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public ushort InternalState;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public ushort InternalState1;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool InternalS_OpMode;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool InternalS_Acknowledge;
	[__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
	public bool InternalState8003ActiveStrore;
	// Constants
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static bool __CONST_BOOL_0;
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static bool __CONST_BOOL_1;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static bool __CONST_SAFEBOOL_0;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static int __CONST_TIME_0;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static ushort __CONST_WORD_0;
	[__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
	public static ushort __CONST_WORD_32768;
	[__FieldAttribute(FieldType.Constant, 32769, 0, 0, false)]
	public static ushort __CONST_WORD_32769;
	[__FieldAttribute(FieldType.Constant, 32770, 0, 0, false)]
	public static ushort __CONST_WORD_32770;
	[__FieldAttribute(FieldType.Constant, 32771, 0, 0, false)]
	public static ushort __CONST_WORD_32771;
	[__FieldAttribute(FieldType.Constant, 32773, 0, 0, false)]
	public static ushort __CONST_WORD_32773;
	[__FieldAttribute(FieldType.Constant, 32786, 0, 0, false)]
	public static ushort __CONST_WORD_32786;
	[__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
	public static ushort __CONST_WORD_49152;
	[__FieldAttribute(FieldType.Constant, 49154, 0, 0, false)]
	public static ushort __CONST_WORD_49154;
	[__FieldAttribute(FieldType.Constant, 49155, 0, 0, false)]
	public static ushort __CONST_WORD_49155;
	[__FieldAttribute(FieldType.Constant, 49156, 0, 0, false)]
	public static ushort __CONST_WORD_49156;
	[__FieldAttribute(FieldType.Constant, 49157, 0, 0, false)]
	public static ushort __CONST_WORD_49157;
	[__FieldAttribute(FieldType.Constant, 49158, 0, 0, false)]
	public static ushort __CONST_WORD_49158;

	/// <summary>
	/// Puts inputs, outputs and internal state back to their zero constants, then cold-starts
	/// R_TRIG_Reset and TON_8003.
	/// </summary>
	public void __coldstart() {
		Activate = __CONST_BOOL_0;
		DiagCode = __CONST_WORD_0;
		Error = __CONST_BOOL_0;
		InternalS_Acknowledge = __CONST_BOOL_0;
		InternalS_OpMode = __CONST_BOOL_0;
		InternalState = __CONST_WORD_0;
		InternalState1 = __CONST_WORD_0;
		InternalState8003ActiveStrore = __CONST_BOOL_0;
		MonitoringTime = __CONST_TIME_0;
		Q_R_TRIG_Reset = __CONST_BOOL_0;
		Q_TON_8003 = __CONST_BOOL_0;
		Ready = __CONST_BOOL_0;
		Reset = __CONST_BOOL_0;
		S_Acknowledge = __CONST_SAFEBOOL_0;
		S_OpMode = __CONST_SAFEBOOL_0;
		S_SafetyActive = __CONST_SAFEBOOL_0;
		S_SafetyRequest = __CONST_SAFEBOOL_0;

		R_TRIG_Reset.__coldstart();
		TON_8003.__coldstart();
	}

	public void __SF_SafetyRequest_V1_00() {
		InternalS_OpMode = S_OpMode;
		InternalS_Acknowledge = S_Acknowledge;

		// Reset Logic: ----------------------------------------
		R_TRIG_Reset.CLK = Reset;
		R_TRIG_Reset.__R_TRIG();
		Q_R_TRIG_Reset = R_TRIG_Reset.Q;
		
		// Apply: ----------------------------------------
		InternalState8003ActiveStrore = __CONST_BOOL_0;
		
		// The previous state and Activate pass through ACTF.__ACTF before dispatch, and the branch
		// below is selected on that result.
		InternalState1 = InternalState;
		InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
		
		// Only one branch of this chain runs per cycle, so the state can take at most one branch
		// step before the timer check.
		if (InternalState == __CONST_WORD_0) {
			InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
		} else if (InternalState == __CONST_WORD_32769) {
			// Three chained calls test three cases: a Reset edge with acknowledge
			// (__CONST_WORD_32786), a Reset edge without acknowledge (__CONST_WORD_32770), and
			// Reset held high with no new edge (__CONST_WORD_49158).
			InternalState = ACTF.__ACTF(Q_R_TRIG_Reset && InternalS_Acknowledge, __CONST_WORD_32786, __CONST_WORD_32769);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF((Q_R_TRIG_Reset) && !(InternalS_Acknowledge), __CONST_WORD_32770, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF((Reset) && !(Q_R_TRIG_Reset), __CONST_WORD_49158, InternalState1);
		} else if (InternalState == __CONST_WORD_49158) {
			// This pairs __CONST_WORD_49158 with __CONST_WORD_32769 under the Reset level, not the
			// edge, so a Reset held from before does not count as a fresh reset.
			InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49158, __CONST_WORD_32769);
		} else if (InternalState == __CONST_WORD_32770) {
			InternalState = ACTF.__ACTF(InternalS_Acknowledge, __CONST_WORD_32786, __CONST_WORD_32770);
			InternalState1 = InternalState;
			// The result of the acknowledge test is passed through a second call that depends on
			// InternalS_OpMode, with __CONST_WORD_32771 as the other state.
			InternalState = ACTF.__ACTF(InternalS_OpMode, InternalState1, __CONST_WORD_32771);
		} else if (InternalState == __CONST_WORD_32786) {
			InternalState = ACTF.__ACTF(InternalS_OpMode, __CONST_WORD_32786, __CONST_WORD_32771);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalS_Acknowledge, InternalState1, __CONST_WORD_32770);
		} else if (InternalState == __CONST_WORD_32771) {
			InternalState = ACTF.__ACTF(InternalS_Acknowledge, __CONST_WORD_32768, __CONST_WORD_32771);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalS_OpMode, __CONST_WORD_32786, InternalState1);
			// Keeps TON_8003's input on in this cycle even when the chained calls move the state
			// away from __CONST_WORD_32771.
			InternalState8003ActiveStrore = __CONST_BOOL_1;
		} else if (InternalState == __CONST_WORD_49155) {
			// The Reset-edge and held-Reset pattern of the 32769 branch repeats here with
			// __CONST_WORD_32773 and __CONST_WORD_49157.
			InternalState = ACTF.__ACTF(Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_49155);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF((Reset) && !(Q_R_TRIG_Reset), __CONST_WORD_49157, InternalState1);
		} else if (InternalState == __CONST_WORD_49157) {
			InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49157, __CONST_WORD_49155);
		} else if (InternalState == __CONST_WORD_32768) {
			InternalState = ACTF.__ACTF(InternalS_OpMode, __CONST_WORD_32786, __CONST_WORD_32768);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalS_Acknowledge, InternalState1, __CONST_WORD_49154);
		} else if (InternalState == __CONST_WORD_49154) {
			// The same pattern again, this time pairing __CONST_WORD_49154 with
			// __CONST_WORD_49156.
			InternalState = ACTF.__ACTF(Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_49154);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF((Reset) && !(Q_R_TRIG_Reset), __CONST_WORD_49156, InternalState1);
		} else if (InternalState == __CONST_WORD_49156) {
			InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49156, __CONST_WORD_49154);
		} else if (InternalState == __CONST_WORD_32773) {
			InternalState = ACTF.__ACTF(InternalS_OpMode, __CONST_WORD_32786, __CONST_WORD_32773);
		}
		
		// Monitoring-Time: ----------------------------------------
		TON_8003.IN = InternalState == __CONST_WORD_32771 | InternalState8003ActiveStrore;
		TON_8003.PT = MonitoringTime;
		TON_8003.__TON();
		Q_TON_8003 = TON_8003.Q;
		
		InternalState1 = InternalState;
		// This runs after the branch chain on every cycle whatever the state, pairing the timer
		// output with __CONST_WORD_49155.
		InternalState = ACTF.__ACTF(Q_TON_8003, __CONST_WORD_49155, InternalState1);
		
		// == binds tighter than ^, so the state-zero test is XORed with Main.__CONST_BOOL_1.
		Ready = InternalState == __CONST_WORD_0 ^ Main.__CONST_BOOL_1;
		S_SafetyActive = InternalState == __CONST_WORD_32768;
		S_SafetyRequest = InternalState == __CONST_WORD_32770 | InternalState == __CONST_WORD_32786;
		// Both top bits must be set. For example, 49155 & 49152 = 49152 gives Error true, while
		// 32786 & 49152 = 32768 gives false.
		Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
		DiagCode = InternalState;
	}
}
