/// <summary>
/// Runs a testable safety sensor as a state machine whose state is the ushort InternalState. Each
/// call of __SF_TestableSafetySensor_V1_00 snapshots the inputs, updates four edge detectors, takes
/// at most one step through the if-chain, lets two on-delay timers override that step, and then
/// derives every output from the final state. Transitions are chains of ACTF calls, read here as
/// choosing the second argument when the first is true and the third otherwise, so a later call in
/// a chain overrides an earlier one. The usual path is 0 → 32769 → 32784, then on StartTest the
/// test cycle 32800 → 32816 → 32768; faults and a held Reset lead to the states from 49152 upward,
/// which raise Error. __coldstart zeroes all fields and cold-starts the six sub-blocks, so the
/// cycle starts in state 0.
/// </summary>
public class SF_TestableSafetySensor_V1_00
{
    /// <summary>
    /// While false, the state is forced to 0 at the start of every cycle, and Ready stays tied to
    /// state 0.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    
    /// <summary>
    /// The sensor signal; it is read only through its per-cycle copy, InternalS_OSSD_In.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_OSSD_In;
    
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool StartTest;
    
    /// <summary>
    /// Serves as the preset of both test timers, and is also compared with 150 in states 32769 and
    /// 49152.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public int TestTime;
    
    /// <summary>
    /// In states 49168 and 49184, selects a Reset edge that goes straight to 32784 (true) or goes
    /// through the 32772 re-check sequence (false).
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool NoExternalTest;
    
    /// <summary>
    /// In state 32769, lets a high OSSD reach 32784 without a Reset edge.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_StartReset;
    
    /// <summary>
    /// In states 32771 and 32787, lets a high OSSD continue without a Reset edge.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_AutoReset;
    
    /// <summary>
    /// Used both as a rising edge and as a level, so a Reset that stays high can be told apart from
    /// a fresh press.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Reset;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_OSSD_Out;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_TestOut;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool TestPossible;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool TestExecuted;
    
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    
    /// <summary>
    /// Mirrors the final InternalState at the end of each cycle.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_OSSD_In;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_StartReset;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_AutoReset;
    
    /// <summary>
    /// The machine state; it keeps its value between calls.
    /// </summary>
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState;
    
    /// <summary>
    /// Scratch copy that each ACTF step in a chain falls back to when its condition is false.
    /// </summary>
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState1;
    
    /// <summary>
    /// True while the first test-phase timer should run.
    /// </summary>
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8020Active;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8030Active;
    
    /// <summary>
    /// Cleared at the start of each cycle and set only in the 32800 branch, so the timer input also
    /// covers the cycle in which the state leaves 32800.
    /// </summary>
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8020ActiveStore;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8030ActiveStore;
    
    /// <summary>
    /// The Q_ fields hold each sub-block's output for the current cycle.
    /// </summary>
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_Reset;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_StartTest;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_F_TRIG_S_OSSD_In;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_S_OSSD_In;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State_8020;
    
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State_8030;
    
    /// <summary>
    /// Edge detectors and on-delay timers; each is called exactly once per cycle in the cycle
    /// method.
    /// </summary>
    public F_TRIG F_TRIG_S_OSSD_In;
    
    public R_TRIG R_TRIG_Reset;
    
    public R_TRIG R_TRIG_S_OSSD_In;
    
    public R_TRIG R_TRIG_StartTest;
    
    public TON TON_State_8020;
    
    public TON TON_State_8030;
    
    /// <summary>
    /// Constants: the attribute's second argument carries the value that the name states.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
    
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static int __CONST_TIME_0;
    
    [__FieldAttribute(FieldType.Constant, 150, 0, 0, false)]
    public static int __CONST_TIME_150;
    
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
    
    [__FieldAttribute(FieldType.Constant, 32774, 0, 0, false)]
    public static ushort __CONST_WORD_32774;
    
    [__FieldAttribute(FieldType.Constant, 32784, 0, 0, false)]
    public static ushort __CONST_WORD_32784;
    
    [__FieldAttribute(FieldType.Constant, 32786, 0, 0, false)]
    public static ushort __CONST_WORD_32786;
    
    [__FieldAttribute(FieldType.Constant, 32787, 0, 0, false)]
    public static ushort __CONST_WORD_32787;
    
    [__FieldAttribute(FieldType.Constant, 32800, 0, 0, false)]
    public static ushort __CONST_WORD_32800;
    
    [__FieldAttribute(FieldType.Constant, 32816, 0, 0, false)]
    public static ushort __CONST_WORD_32816;
    
    [__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
    public static ushort __CONST_WORD_49152;
    
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153;
    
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
    
    [__FieldAttribute(FieldType.Constant, 49159, 0, 0, false)]
    public static ushort __CONST_WORD_49159;
    
    [__FieldAttribute(FieldType.Constant, 49168, 0, 0, false)]
    public static ushort __CONST_WORD_49168;
    
    [__FieldAttribute(FieldType.Constant, 49184, 0, 0, false)]
    public static ushort __CONST_WORD_49184;
    
    /// <summary>
    /// Resets every input, output and internal field to false or 0, then calls __coldstart on each
    /// of the six sub-blocks, so that the next cycle begins in state 0.
    /// </summary>
    public void __coldstart()
    {
        this.Activate = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.DiagCode = SF_TestableSafetySensor_V1_00.__CONST_WORD_0;
        this.Error = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalS_AutoReset = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalS_OSSD_In = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalS_StartReset = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalState = SF_TestableSafetySensor_V1_00.__CONST_WORD_0;
        this.InternalState1 = SF_TestableSafetySensor_V1_00.__CONST_WORD_0;
        this.InternalState8020Active = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalState8020ActiveStore = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalState8030Active = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalState8030ActiveStore = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.NoExternalTest = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Q_F_TRIG_S_OSSD_In = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Q_R_TRIG_Reset = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Q_R_TRIG_S_OSSD_In = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Q_R_TRIG_StartTest = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Q_TON_State_8020 = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Q_TON_State_8030 = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Ready = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.Reset = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.S_AutoReset = SF_TestableSafetySensor_V1_00.__CONST_SAFEBOOL_0;
        this.S_OSSD_In = SF_TestableSafetySensor_V1_00.__CONST_SAFEBOOL_0;
        this.S_OSSD_Out = SF_TestableSafetySensor_V1_00.__CONST_SAFEBOOL_0;
        this.S_StartReset = SF_TestableSafetySensor_V1_00.__CONST_SAFEBOOL_0;
        this.S_TestOut = SF_TestableSafetySensor_V1_00.__CONST_SAFEBOOL_0;
        this.StartTest = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.TestExecuted = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.TestPossible = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.TestTime = SF_TestableSafetySensor_V1_00.__CONST_TIME_0;
        // The sub-blocks keep their own state across calls, so they are cold-started here together
        // with the fields.
        this.F_TRIG_S_OSSD_In.__coldstart();
        this.R_TRIG_Reset.__coldstart();
        this.R_TRIG_S_OSSD_In.__coldstart();
        this.R_TRIG_StartTest.__coldstart();
        this.TON_State_8020.__coldstart();
        this.TON_State_8030.__coldstart();
        return;
    }
    
    /// <summary>
    /// One scan cycle. The order is inputs, then edges, then one transition, then the timers, then
    /// the outputs, and the timers must run after the chain because they depend on the state the
    /// chain produced.
    /// </summary>
    public void __SF_TestableSafetySensor_V1_00()
    {
        // The safety inputs are copied once, so every branch in this cycle sees the same values
        // even if the fields change during the call.
        this.InternalS_OSSD_In = this.S_OSSD_In;
        this.InternalS_StartReset = this.S_StartReset;
        this.InternalS_AutoReset = this.S_AutoReset;
        // Rising edge of Reset; later checks combine it with the raw Reset level to detect a Reset
        // that is being held.
        this.R_TRIG_Reset.CLK = this.Reset;
        this.R_TRIG_Reset.__R_TRIG();
        this.Q_R_TRIG_Reset = this.R_TRIG_Reset.Q;
        this.R_TRIG_StartTest.CLK = this.StartTest;
        this.R_TRIG_StartTest.__R_TRIG();
        this.Q_R_TRIG_StartTest = this.R_TRIG_StartTest.Q;
        // Both the falling and the rising edge of the same OSSD snapshot are computed, for the
        // 32772 and 49168/49184 branches.
        this.F_TRIG_S_OSSD_In.CLK = this.InternalS_OSSD_In;
        this.F_TRIG_S_OSSD_In.__F_TRIG();
        this.Q_F_TRIG_S_OSSD_In = this.F_TRIG_S_OSSD_In.Q;
        this.R_TRIG_S_OSSD_In.CLK = this.InternalS_OSSD_In;
        this.R_TRIG_S_OSSD_In.__R_TRIG();
        this.Q_R_TRIG_S_OSSD_In = this.R_TRIG_S_OSSD_In.Q;
        // Clearing the store flags here makes them true only in a cycle whose branch ran in 32800
        // or 32816.
        this.InternalState8020ActiveStore = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalState8030ActiveStore = SF_TestableSafetySensor_V1_00.__CONST_BOOL_0;
        this.InternalState1 = this.InternalState;
        // The state is kept only while Activate is true; otherwise it drops to 0 before the chain
        // runs.
        this.InternalState = ACTF.__ACTF(this.Activate, this.InternalState1, SF_TestableSafetySensor_V1_00.__CONST_WORD_0);
        
        // Only one branch runs per call, so a path such as 0 → 32769 → 32784 takes at least two
        // cycles.
        if (SF_TestableSafetySensor_V1_00.__CONST_WORD_0 == this.InternalState)
        {
            // Moves to 32769 once Activate is true.
            this.InternalState = ACTF.__ACTF(this.Activate, SF_TestableSafetySensor_V1_00.__CONST_WORD_32769, SF_TestableSafetySensor_V1_00.__CONST_WORD_0);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32769 == this.InternalState)
        {
            // Example: OSSD high with S_StartReset true gives 32784; the OSSD line keeps it, the
            // held-Reset line does not fire, and with TestTime 100 the last line keeps 32784, but
            // with TestTime 200 the state becomes 49152 whatever came before.
            this.InternalState = ACTF.__ACTF(((this.Q_R_TRIG_Reset | this.InternalS_StartReset) & this.InternalS_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32784, SF_TestableSafetySensor_V1_00.__CONST_WORD_32769);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, this.InternalState1, SF_TestableSafetySensor_V1_00.__CONST_WORD_32770);
            this.InternalState1 = this.InternalState;
            // Reset high without a rising edge this cycle means it was already high before; that
            // leads to 49153 unless S_StartReset is set.
            this.InternalState = ACTF.__ACTF((this.Reset & !this.Q_R_TRIG_Reset & !this.InternalS_StartReset), SF_TestableSafetySensor_V1_00.__CONST_WORD_49153, this.InternalState1);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.TestTime > SF_TestableSafetySensor_V1_00.__CONST_TIME_150), SF_TestableSafetySensor_V1_00.__CONST_WORD_49152, this.InternalState1);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49153 == this.InternalState)
        {
            // Stays in 49153 until Reset goes low, then returns to 32769.
            this.InternalState = ACTF.__ACTF(this.Reset, SF_TestableSafetySensor_V1_00.__CONST_WORD_49153, SF_TestableSafetySensor_V1_00.__CONST_WORD_32769);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49152 == this.InternalState)
        {
            // Leaves for 32769 on a Reset rising edge only when the TestTime check, XORed with
            // Main.__CONST_BOOL_1, is true; a held Reset then overrides this with 49158.
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset & (this.TestTime > SF_TestableSafetySensor_V1_00.__CONST_TIME_150 ^ Main.__CONST_BOOL_1)), SF_TestableSafetySensor_V1_00.__CONST_WORD_32769, SF_TestableSafetySensor_V1_00.__CONST_WORD_49152);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset & !this.Q_R_TRIG_Reset), SF_TestableSafetySensor_V1_00.__CONST_WORD_49158, this.InternalState1);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49158 == this.InternalState)
        {
            // Returns to 49152 once Reset is released.
            this.InternalState = ACTF.__ACTF(this.Reset, SF_TestableSafetySensor_V1_00.__CONST_WORD_49158, SF_TestableSafetySensor_V1_00.__CONST_WORD_49152);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32770 == this.InternalState)
        {
            // Waits in 32770 until OSSD is high.
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, SF_TestableSafetySensor_V1_00.__CONST_WORD_32771, SF_TestableSafetySensor_V1_00.__CONST_WORD_32770);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32771 == this.InternalState)
        {
            // Same pattern as 32769, but with S_AutoReset; a low OSSD falls back to 32770, and a
            // held Reset without auto-reset leads to 49154.
            this.InternalState = ACTF.__ACTF(((this.Q_R_TRIG_Reset | this.InternalS_AutoReset) & this.InternalS_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32784, SF_TestableSafetySensor_V1_00.__CONST_WORD_32771);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, this.InternalState1, SF_TestableSafetySensor_V1_00.__CONST_WORD_32770);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset & !this.Q_R_TRIG_Reset & !this.InternalS_AutoReset), SF_TestableSafetySensor_V1_00.__CONST_WORD_49154, this.InternalState1);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49154 == this.InternalState)
        {
            // Returns to 32771 once Reset is released.
            this.InternalState = ACTF.__ACTF(this.Reset, SF_TestableSafetySensor_V1_00.__CONST_WORD_49154, SF_TestableSafetySensor_V1_00.__CONST_WORD_32771);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32784 == this.InternalState)
        {
            // A StartTest rising edge begins the test at 32800, but a low OSSD overrides this with
            // 32770.
            this.InternalState = ACTF.__ACTF(this.Q_R_TRIG_StartTest, SF_TestableSafetySensor_V1_00.__CONST_WORD_32800, SF_TestableSafetySensor_V1_00.__CONST_WORD_32784);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, this.InternalState1, SF_TestableSafetySensor_V1_00.__CONST_WORD_32770);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32800 == this.InternalState)
        {
            // Stays in 32800 while OSSD is high and moves to 32816 when it drops; the store flag
            // keeps the first timer's input on for this cycle.
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, SF_TestableSafetySensor_V1_00.__CONST_WORD_32800, SF_TestableSafetySensor_V1_00.__CONST_WORD_32816);
            this.InternalState8020ActiveStore = SF_TestableSafetySensor_V1_00.__CONST_BOOL_1;
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32816 == this.InternalState)
        {
            // Waits for OSSD to come back high, which gives 32768; the second timer runs
            // meanwhile.
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, SF_TestableSafetySensor_V1_00.__CONST_WORD_32768, SF_TestableSafetySensor_V1_00.__CONST_WORD_32816);
            this.InternalState8030ActiveStore = SF_TestableSafetySensor_V1_00.__CONST_BOOL_1;
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32768 == this.InternalState)
        {
            // Like 32784: StartTest repeats the test, and a low OSSD gives 32786.
            this.InternalState = ACTF.__ACTF(this.Q_R_TRIG_StartTest, SF_TestableSafetySensor_V1_00.__CONST_WORD_32800, SF_TestableSafetySensor_V1_00.__CONST_WORD_32768);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, this.InternalState1, SF_TestableSafetySensor_V1_00.__CONST_WORD_32786);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32786 == this.InternalState)
        {
            // Waits for OSSD to be high, then moves to 32787.
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, SF_TestableSafetySensor_V1_00.__CONST_WORD_32787, SF_TestableSafetySensor_V1_00.__CONST_WORD_32786);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32787 == this.InternalState)
        {
            // Mirrors 32771 but returns to 32768, falls back to 32786, and a held Reset leads to
            // 49159.
            this.InternalState = ACTF.__ACTF(((this.Q_R_TRIG_Reset | this.InternalS_AutoReset) & this.InternalS_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32768, SF_TestableSafetySensor_V1_00.__CONST_WORD_32787);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, this.InternalState1, SF_TestableSafetySensor_V1_00.__CONST_WORD_32786);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset & !this.Q_R_TRIG_Reset & !this.InternalS_AutoReset), SF_TestableSafetySensor_V1_00.__CONST_WORD_49159, this.InternalState1);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49159 == this.InternalState)
        {
            // Returns to 32787 once Reset is released.
            this.InternalState = ACTF.__ACTF(this.Reset, SF_TestableSafetySensor_V1_00.__CONST_WORD_49159, SF_TestableSafetySensor_V1_00.__CONST_WORD_32787);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49168 == this.InternalState)
        {
            // Example: Reset rising, NoExternalTest true, OSSD high and no OSSD rising edge this
            // cycle gives 32784; with NoExternalTest false the next line gives 32772 instead; a
            // held Reset leads to 49155.
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset & this.NoExternalTest & this.InternalS_OSSD_In & !this.Q_R_TRIG_S_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32784, SF_TestableSafetySensor_V1_00.__CONST_WORD_49168);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset & !this.NoExternalTest), SF_TestableSafetySensor_V1_00.__CONST_WORD_32772, this.InternalState1);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset & !this.Q_R_TRIG_Reset), SF_TestableSafetySensor_V1_00.__CONST_WORD_49155, this.InternalState1);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49184 == this.InternalState)
        {
            // Same rules as 49168, but the held-Reset state is 49156.
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset & this.NoExternalTest & this.InternalS_OSSD_In & !this.Q_R_TRIG_S_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32784, SF_TestableSafetySensor_V1_00.__CONST_WORD_49184);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset & !this.NoExternalTest), SF_TestableSafetySensor_V1_00.__CONST_WORD_32772, this.InternalState1);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset & !this.Q_R_TRIG_Reset), SF_TestableSafetySensor_V1_00.__CONST_WORD_49156, this.InternalState1);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49155 == this.InternalState)
        {
            // Each of these states is held while Reset is high and returns to the state it came
            // from once Reset is released.
            this.InternalState = ACTF.__ACTF(this.Reset, SF_TestableSafetySensor_V1_00.__CONST_WORD_49155, SF_TestableSafetySensor_V1_00.__CONST_WORD_49168);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49156 == this.InternalState)
        {
            this.InternalState = ACTF.__ACTF(this.Reset, SF_TestableSafetySensor_V1_00.__CONST_WORD_49156, SF_TestableSafetySensor_V1_00.__CONST_WORD_49184);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32772 == this.InternalState)
        {
            // Waits for a falling edge of OSSD.
            this.InternalState = ACTF.__ACTF(this.Q_F_TRIG_S_OSSD_In, SF_TestableSafetySensor_V1_00.__CONST_WORD_32773, SF_TestableSafetySensor_V1_00.__CONST_WORD_32772);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32773 == this.InternalState)
        {
            // Then waits for OSSD to be high again.
            this.InternalState = ACTF.__ACTF(this.InternalS_OSSD_In, SF_TestableSafetySensor_V1_00.__CONST_WORD_32774, SF_TestableSafetySensor_V1_00.__CONST_WORD_32773);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_32774 == this.InternalState)
        {
            // A Reset rising edge goes to 32784 when OSSD is high and to 32770 when it is low; a
            // held Reset leads to 49157.
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset & this.InternalS_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32784, SF_TestableSafetySensor_V1_00.__CONST_WORD_32774);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Q_R_TRIG_Reset & !this.InternalS_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32770, this.InternalState1);
            this.InternalState1 = this.InternalState;
            this.InternalState = ACTF.__ACTF((this.Reset & !this.Q_R_TRIG_Reset), SF_TestableSafetySensor_V1_00.__CONST_WORD_49157, this.InternalState1);
        }
        else if (SF_TestableSafetySensor_V1_00.__CONST_WORD_49157 == this.InternalState)
        {
            // Returns to 32774 only when Reset is low and OSSD is high.
            this.InternalState = ACTF.__ACTF((!this.Reset & this.InternalS_OSSD_In), SF_TestableSafetySensor_V1_00.__CONST_WORD_32774, SF_TestableSafetySensor_V1_00.__CONST_WORD_49157);
        }
        
        // Example: in 32800 with OSSD dropping, the state becomes 32816, but the store flag keeps
        // this flag true, so both timer inputs are true in that cycle.
        this.InternalState8020Active = this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32800 | this.InternalState8020ActiveStore;
        this.InternalState8030Active = this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32816 | this.InternalState8030ActiveStore;
        // TestTime is the preset, so staying in a test phase for TestTime or longer makes the
        // timer output true.
        this.TON_State_8020.IN = this.InternalState8020Active;
        this.TON_State_8020.PT = this.TestTime;
        this.TON_State_8020.__TON();
        this.Q_TON_State_8020 = this.TON_State_8020.Q;
        this.TON_State_8030.IN = this.InternalState8030Active;
        this.TON_State_8030.PT = this.TestTime;
        this.TON_State_8030.__TON();
        this.Q_TON_State_8030 = this.TON_State_8030.Q;
        this.InternalState1 = this.InternalState;
        // A first-phase timeout gives 49168; the second-phase check comes after it, so if both
        // timers fire, 49184 wins.
        this.InternalState = ACTF.__ACTF(this.Q_TON_State_8020, SF_TestableSafetySensor_V1_00.__CONST_WORD_49168, this.InternalState1);
        this.InternalState1 = this.InternalState;
        this.InternalState = ACTF.__ACTF(this.Q_TON_State_8030, SF_TestableSafetySensor_V1_00.__CONST_WORD_49184, this.InternalState1);
        // Compares the state with 0 and XORs the result with Main.__CONST_BOOL_1.
        this.Ready = this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_0 ^ Main.__CONST_BOOL_1;
        // The sensor output is on only in 32784, 32800, 32816 and 32768.
        this.S_OSSD_Out = (this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32784 | this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32800 | (this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32816 | this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32768));
        // Compares the state with 32800 and XORs the result with Main.__CONST_BOOL_1.
        this.S_TestOut = this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32800 ^ Main.__CONST_BOOL_1;
        // A test can be started only from 32784 or 32768, the two states whose branches react to a
        // StartTest edge.
        this.TestPossible = this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32784 | this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32768;
        // True in 32768 and in the 32786, 32787 and 49159 states reached from it.
        this.TestExecuted = (this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32768 | this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32786 | (this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_32787 | this.InternalState == SF_TestableSafetySensor_V1_00.__CONST_WORD_49159));
        // Masks the top two bits: 49153 & 49152 = 49152 gives true, while 32816 & 49152 = 32768
        // gives false; every state from 49152 to 49184 used above sets both bits.
        this.Error = (this.InternalState & SF_TestableSafetySensor_V1_00.__CONST_WORD_49152) == SF_TestableSafetySensor_V1_00.__CONST_WORD_49152;
        // Exposes the raw state so callers can tell the individual states apart.
        this.DiagCode = this.InternalState;
    }
}
