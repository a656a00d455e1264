/// <summary>
/// Runs a state machine over two guard switches, held in InternalState, and reports that state as
/// DiagCode plus three flags derived from it. __coldstart must run first: it clears every field and
/// cold-starts the edge detector and both timers. Each call of __SF_GuardMonitoring_V1_00 copies
/// the inputs into the Internal_ fields and detects a rising Reset edge. It then runs one state
/// branch and lets two on-delay timers, both timed by DiscrepancyTime, override the result before
/// the outputs are written. InternalState1 is scratch that carries each intermediate candidate into
/// the next ACTF.__ACTF call.
/// </summary>
public class SF_GuardMonitoring_V1_00 {
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_GuardSwitch1;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_GuardSwitch2;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public int DiscrepancyTime;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_StartReset;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_AutoReset;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Reset;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_GuardMonitoring;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Internal_S_GuardSwitch1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Internal_S_GuradSwitch2;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Internal_S_StartReset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Internal_S_AutoReset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_Reset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State_8004;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State_8014;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8004Active;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8014Active;
    /// <summary>
    /// Standard rising-edge detector: Q is true only in the cycle where CLK goes from false to
    /// true.
    /// </summary>
    public R_TRIG R_TRIG_Reset;
    /// <summary>
    /// Standard on-delay timer: Q turns true once IN has stayed true for PT, and drops again when
    /// IN falls.
    /// </summary>
    public TON TON_State_8004;
    public TON TON_State_8014;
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
    [__FieldAttribute(FieldType.Constant, 32772, 0, 0, false)]
    public static ushort __CONST_WORD_32772;
    [__FieldAttribute(FieldType.Constant, 32773, 0, 0, false)]
    public static ushort __CONST_WORD_32773;
    [__FieldAttribute(FieldType.Constant, 32786, 0, 0, false)]
    public static ushort __CONST_WORD_32786;
    [__FieldAttribute(FieldType.Constant, 32788, 0, 0, false)]
    public static ushort __CONST_WORD_32788;
    [__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
    public static ushort __CONST_WORD_49152;
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153;
    [__FieldAttribute(FieldType.Constant, 49169, 0, 0, false)]
    public static ushort __CONST_WORD_49169;
    [__FieldAttribute(FieldType.Constant, 49170, 0, 0, false)]
    public static ushort __CONST_WORD_49170;
    /// <summary>
    /// Cold-start initialisation. It gives all inputs, outputs and state variables their constant
    /// defaults, and the three function-block instances must also be cold-started here, or they
    /// would keep stale edge or timer state.
    /// </summary>
    public void __coldstart() {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        DiscrepancyTime = __CONST_TIME_0;
        Error = __CONST_BOOL_0;
        Internal_S_AutoReset = __CONST_BOOL_0;
        Internal_S_GuardSwitch1 = __CONST_BOOL_0;
        Internal_S_GuradSwitch2 = __CONST_BOOL_0;
        Internal_S_StartReset = __CONST_BOOL_0;
        InternalState = __CONST_WORD_0;
        InternalState1 = __CONST_WORD_0;
        InternalState8004Active = __CONST_BOOL_0;
        InternalState8014Active = __CONST_BOOL_0;
        Q_R_TRIG_Reset = __CONST_BOOL_0;
        Q_TON_State_8004 = __CONST_BOOL_0;
        Q_TON_State_8014 = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        Reset = __CONST_BOOL_0;
        S_AutoReset = __CONST_SAFEBOOL_0;
        S_GuardMonitoring = __CONST_SAFEBOOL_0;
        S_GuardSwitch1 = __CONST_SAFEBOOL_0;
        S_GuardSwitch2 = __CONST_SAFEBOOL_0;
        S_StartReset = __CONST_SAFEBOOL_0;
        R_TRIG_Reset.__coldstart();
        TON_State_8004.__coldstart();
        TON_State_8014.__coldstart();
    }
    public void __SF_GuardMonitoring_V1_00() {
        Internal_S_GuardSwitch1 = S_GuardSwitch1;
        Internal_S_GuradSwitch2 = S_GuardSwitch2;
        Internal_S_StartReset = S_StartReset;
        Internal_S_AutoReset = S_AutoReset;
        // Reset is fed through the edge detector, so Q_R_TRIG_Reset is true for one cycle per
        // press, not for as long as Reset is held.
        R_TRIG_Reset.CLK = Reset;
        R_TRIG_Reset.__R_TRIG();
        Q_R_TRIG_Reset = R_TRIG_Reset.Q;
        // Both flags must start false each cycle, or a timer would keep running after its state is
        // left.
        InternalState8004Active = __CONST_BOOL_0;
        InternalState8014Active = __CONST_BOOL_0;
        InternalState1 = InternalState;
        // Activate chooses between the stored state and __CONST_WORD_0 before dispatch, so the
        // state can be pulled back to the zero state here.
        InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
        // Only one branch runs per cycle, so a state entered here is evaluated by its own branch
        // no earlier than the next call.
        if (__CONST_WORD_0 == InternalState) {
            InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
        }
        else if (__CONST_WORD_32769 == InternalState) {
            // Three chained calls, each given the previous result as a candidate. The open-switch
            // test for __CONST_WORD_32770 comes last.
            InternalState = ACTF.__ACTF(Internal_S_GuardSwitch1 & Internal_S_GuradSwitch2 & Internal_S_StartReset, __CONST_WORD_32768, __CONST_WORD_32769);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Internal_S_GuardSwitch1 & Internal_S_GuradSwitch2 & !Internal_S_StartReset, __CONST_WORD_32771, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(!Internal_S_GuardSwitch1 | !Internal_S_GuradSwitch2, __CONST_WORD_32770, InternalState1);
        }
        else if (__CONST_WORD_32770 == InternalState) {
            // This state is left only when both switches read false. A single opened switch keeps
            // it here.
            InternalState = ACTF.__ACTF(!Internal_S_GuardSwitch1 & !Internal_S_GuradSwitch2, __CONST_WORD_32786, __CONST_WORD_32770);
        }
        else if (__CONST_WORD_32786 == InternalState) {
            // Both switches true leads to __CONST_WORD_32773. One switch alone leads to
            // __CONST_WORD_32788 or __CONST_WORD_32772, the states whose timers bound how long the
            // switches may disagree.
            InternalState = ACTF.__ACTF(Internal_S_GuardSwitch1 & Internal_S_GuradSwitch2, __CONST_WORD_32773, __CONST_WORD_32786);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Internal_S_GuradSwitch2 & !Internal_S_GuardSwitch1, __CONST_WORD_32788, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Internal_S_GuardSwitch1 & !Internal_S_GuradSwitch2, __CONST_WORD_32772, InternalState1);
        }
        else if (__CONST_WORD_32772 == InternalState) {
            InternalState = ACTF.__ACTF(Internal_S_GuradSwitch2, __CONST_WORD_32773, __CONST_WORD_32772);
            InternalState1 = InternalState;
            // Internal_S_GuardSwitch1 chooses between the candidate from the previous line and
            // __CONST_WORD_32770.
            InternalState = ACTF.__ACTF(Internal_S_GuardSwitch1, InternalState1, __CONST_WORD_32770);
            // Keeps TON_State_8004 timing for this cycle, even though the state may already have
            // been changed above.
            InternalState8004Active = __CONST_BOOL_1;
        }
        else if (__CONST_WORD_32788 == InternalState) {
            // Mirror of the __CONST_WORD_32772 branch, with the roles of the two switches swapped.
            InternalState = ACTF.__ACTF(Internal_S_GuardSwitch1, __CONST_WORD_32773, __CONST_WORD_32788);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Internal_S_GuradSwitch2, InternalState1, __CONST_WORD_32770);
            InternalState8014Active = __CONST_BOOL_1;
        }
        else if (__CONST_WORD_49169 == InternalState) {
            // The timeout states are left only through both switches reading false, toward
            // __CONST_WORD_32786.
            InternalState = ACTF.__ACTF(!Internal_S_GuardSwitch1 & !Internal_S_GuradSwitch2, __CONST_WORD_32786, __CONST_WORD_49169);
        }
        else if (__CONST_WORD_49170 == InternalState) {
            InternalState = ACTF.__ACTF(!Internal_S_GuardSwitch1 & !Internal_S_GuradSwitch2, __CONST_WORD_32786, __CONST_WORD_49170);
        }
        else if (__CONST_WORD_32773 == InternalState) {
            // Internal_S_AutoReset chooses __CONST_WORD_32768 directly. Otherwise the state goes
            // to __CONST_WORD_32771, which waits for a Reset edge. An opened switch, tested last,
            // yields __CONST_WORD_32770 instead.
            InternalState = ACTF.__ACTF(Internal_S_AutoReset, __CONST_WORD_32768, __CONST_WORD_32771);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(!Internal_S_GuardSwitch1 | !Internal_S_GuradSwitch2, __CONST_WORD_32770, InternalState1);
        }
        else if (__CONST_WORD_32771 == InternalState) {
            // A fresh Reset edge is one candidate. Reset that is held without an edge is the
            // candidate for __CONST_WORD_49153. For example, Reset true in two cycles in a row
            // gives Q_R_TRIG_Reset true, then false.
            InternalState = ACTF.__ACTF(Q_R_TRIG_Reset, __CONST_WORD_32768, __CONST_WORD_32771);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(!Internal_S_GuardSwitch1 | !Internal_S_GuradSwitch2, __CONST_WORD_32770, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset, __CONST_WORD_49153, InternalState1);
        }
        else if (__CONST_WORD_49153 == InternalState) {
            // Reset chooses between staying in this state and returning to __CONST_WORD_32771,
            // where a new edge can be detected.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49153, __CONST_WORD_32771);
        }
        else if (__CONST_WORD_32768 == InternalState) {
            InternalState = ACTF.__ACTF(!Internal_S_GuardSwitch1 | !Internal_S_GuradSwitch2, __CONST_WORD_32770, __CONST_WORD_32768);
        }
        // IN is true while the state is __CONST_WORD_32772 or while its branch ran this cycle.
        TON_State_8004.IN = InternalState == __CONST_WORD_32772 | InternalState8004Active;
        TON_State_8004.PT = DiscrepancyTime;
        TON_State_8004.__TON();
        Q_TON_State_8004 = TON_State_8004.Q;
        InternalState1 = InternalState;
        // Runs after the dispatch, so a Q_TON_State_8004 candidate of __CONST_WORD_49169 is
        // offered against whatever state this cycle produced.
        InternalState = ACTF.__ACTF(Q_TON_State_8004, __CONST_WORD_49169, InternalState1);
        // Reads InternalState after the first timer's override, so in a given cycle the result of
        // the first timer feeds this test.
        TON_State_8014.IN = InternalState == __CONST_WORD_32788 | InternalState8014Active;
        TON_State_8014.PT = DiscrepancyTime;
        TON_State_8014.__TON();
        Q_TON_State_8014 = TON_State_8014.Q;
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State_8014, __CONST_WORD_49170, InternalState1);
        // The zero-state test, XORed with Main.__CONST_BOOL_1.
        Ready = InternalState == __CONST_WORD_0 ^ Main.__CONST_BOOL_1;
        S_GuardMonitoring = InternalState == __CONST_WORD_32768;
        // True when every bit of __CONST_WORD_49152 is set in the state, a mask test rather than a
        // comparison against any single state value.
        Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
        DiagCode = InternalState;
    }
}
