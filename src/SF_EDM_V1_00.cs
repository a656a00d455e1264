/// <summary>
/// PLCopen external device monitoring: switches S_EDM_Out with S_OutControl and checks that the
/// contactor feedback follows within MonitoringTime. S_EDMx on means that contactor has dropped
/// out. InternalState is both the step and DiagCode; codes with both top bits set are errors.
/// </summary>
public class SF_EDM_V1_00 {
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_OutControl;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_EDM1;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_EDM2;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public int MonitoringTime;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_StartReset;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Reset;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_EDM_Out;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_OutControl;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_EDM1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_EDM2;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_StartReset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8000Active;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8010Active;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_Reset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State_8000;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State_8010;
    /// <summary>
    /// PlcHost.Load creates and cold-starts these before the block's own __coldstart, which calls
    /// them again and so needs them set.
    /// </summary>
    public R_TRIG R_TRIG_Reset;
    public TON TON_State_8000;
    public TON TON_State_8010;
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
    /// <summary>
    /// Each constant gets its attribute value from PlcHost.LoadConstants; the words are the step
    /// codes in decimal, 32768 being 0x8000 and 49152 the 0xC000 error mask.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
    public static ushort __CONST_WORD_32768;
    [__FieldAttribute(FieldType.Constant, 32769, 0, 0, false)]
    public static ushort __CONST_WORD_32769;
    [__FieldAttribute(FieldType.Constant, 32784, 0, 0, false)]
    public static ushort __CONST_WORD_32784;
    [__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
    public static ushort __CONST_WORD_49152;
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153;
    [__FieldAttribute(FieldType.Constant, 49168, 0, 0, false)]
    public static ushort __CONST_WORD_49168;
    [__FieldAttribute(FieldType.Constant, 49184, 0, 0, false)]
    public static ushort __CONST_WORD_49184;
    [__FieldAttribute(FieldType.Constant, 49200, 0, 0, false)]
    public static ushort __CONST_WORD_49200;
    [__FieldAttribute(FieldType.Constant, 49216, 0, 0, false)]
    public static ushort __CONST_WORD_49216;
    [__FieldAttribute(FieldType.Constant, 49232, 0, 0, false)]
    public static ushort __CONST_WORD_49232;
    [__FieldAttribute(FieldType.Constant, 49248, 0, 0, false)]
    public static ushort __CONST_WORD_49248;
    [__FieldAttribute(FieldType.Constant, 49264, 0, 0, false)]
    public static ushort __CONST_WORD_49264;
    [__FieldAttribute(FieldType.Constant, 49280, 0, 0, false)]
    public static ushort __CONST_WORD_49280;
    [__FieldAttribute(FieldType.Constant, 49296, 0, 0, false)]
    public static ushort __CONST_WORD_49296;

    /// <summary>
    /// Clears the inputs too, so Activate, MonitoringTime and the rest must be set after it.
    /// </summary>
    public void __coldstart() {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        InternalS_EDM1 = __CONST_BOOL_0;
        InternalS_EDM2 = __CONST_BOOL_0;
        InternalS_OutControl = __CONST_BOOL_0;
        InternalS_StartReset = __CONST_BOOL_0;
        InternalState = __CONST_WORD_0;
        InternalState1 = __CONST_WORD_0;
        InternalState8000Active = __CONST_BOOL_0;
        InternalState8010Active = __CONST_BOOL_0;
        MonitoringTime = __CONST_TIME_0;
        Q_R_TRIG_Reset = __CONST_BOOL_0;
        Q_TON_State_8000 = __CONST_BOOL_0;
        Q_TON_State_8010 = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        Reset = __CONST_BOOL_0;
        S_EDM1 = __CONST_SAFEBOOL_0;
        S_EDM2 = __CONST_SAFEBOOL_0;
        S_EDM_Out = __CONST_SAFEBOOL_0;
        S_OutControl = __CONST_SAFEBOOL_0;
        S_StartReset = __CONST_SAFEBOOL_0;
        R_TRIG_Reset.__coldstart();
        TON_State_8000.__coldstart();
        TON_State_8010.__coldstart();
    }

    /// <summary>
    /// One scan: latch the inputs, take the reset edge, let the branch of the current step pick the
    /// next one, let the two timeouts override it, then derive all outputs from the final step so
    /// they change in the same scan.
    /// </summary>
    public void __SF_EDM_V1_00() {
        // Read once so that every condition in the scan sees the same values; Reset itself is read
        // directly.
        InternalS_OutControl = S_OutControl;
        InternalS_EDM1 = S_EDM1;
        InternalS_EDM2 = S_EDM2;
        InternalS_StartReset = S_StartReset;
        // The edge lasts one scan whatever the step: with Reset on from activation it falls in the
        // scan that leaves 0, so 0x8001 sees just the level.
        R_TRIG_Reset.CLK = Reset;
        R_TRIG_Reset.__R_TRIG();
        Q_R_TRIG_Reset = R_TRIG_Reset.Q;
        // Set only in the branch of the state held at the start of the cycle, so its timer still
        // counts in the cycle in which that state is left.
        InternalState8000Active = __CONST_BOOL_0;
        InternalState8010Active = __CONST_BOOL_0;
        // In each chain below the last ACTF call whose condition holds wins.
        InternalState1 = InternalState;
        // Activate off forces 0 before the chain, so no branch runs, both timers get IN off and
        // reset, and every output is off in that scan.
        InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
        if (__CONST_WORD_0 == InternalState) {
            InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
        }
        else if (__CONST_WORD_32769 == InternalState) {
            // S_StartReset or a reset edge goes on to 0x8010; the next call overrides with 0xC001
            // only when Reset is on with neither.
            InternalState = ACTF.__ACTF(Q_R_TRIG_Reset | InternalS_StartReset, __CONST_WORD_32784, __CONST_WORD_32769);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !InternalS_StartReset, __CONST_WORD_49153, InternalState1);
        }
        else if (__CONST_WORD_49153 == InternalState) {
            // Releasing Reset returns to 0x8001, where a new edge is still needed.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49153, __CONST_WORD_32769);
        }
        else if (__CONST_WORD_32784 == InternalState) {
            // Output off: switching on needs both contactors dropped out.
            InternalState = ACTF.__ACTF(InternalS_OutControl & InternalS_EDM1 & InternalS_EDM2, __CONST_WORD_32768, __CONST_WORD_32784);
            InternalState1 = InternalState;
            // Example: S_EDM1 off and S_EDM2 on gives 0xC010; both off runs through 0xC010 and
            // 0xC020 to 0xC030.
            InternalState = ACTF.__ACTF(InternalS_OutControl & !InternalS_EDM1, __CONST_WORD_49168, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_OutControl & !InternalS_EDM2, __CONST_WORD_49184, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_OutControl & !InternalS_EDM1 & !InternalS_EDM2, __CONST_WORD_49200, InternalState1);
            InternalState8010Active = __CONST_BOOL_1;
        }
        else if (__CONST_WORD_32768 == InternalState) {
            // Switching off does not look at the feedback; the drop-out timer checks it in 0x8010.
            InternalState = ACTF.__ACTF(InternalS_OutControl, __CONST_WORD_32768, __CONST_WORD_32784);
            InternalState8000Active = __CONST_BOOL_1;
        }
        else if (__CONST_WORD_49168 <= InternalState & InternalState <= __CONST_WORD_49296) {
            // The feedback errors 0xC010 to 0xC090 wait for a reset edge.
            InternalState = ACTF.__ACTF(Q_R_TRIG_Reset, __CONST_WORD_32784, InternalState);
        }
        // Checked after the transitions above, so a timeout wins over them: the contactor has not
        // dropped out within MonitoringTime after switching off (0xC040 to 0xC060)...
        TON_State_8010.IN = InternalState == __CONST_WORD_32784 | InternalState8010Active;
        TON_State_8010.PT = MonitoringTime;
        TON_State_8010.__TON();
        Q_TON_State_8010 = TON_State_8010.Q;
        InternalState1 = InternalState;
        // Example: S_EDM1 off with S_EDM2 on gives 0xC040, S_EDM2 off alone gives 0xC050, both off
        // give 0xC060.
        InternalState = ACTF.__ACTF(Q_TON_State_8010 & !InternalS_EDM1, __CONST_WORD_49216, InternalState1);
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State_8010 & !InternalS_EDM2, __CONST_WORD_49232, InternalState1);
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State_8010 & !InternalS_EDM1 & !InternalS_EDM2, __CONST_WORD_49248, InternalState1);
        // ...or has not pulled in within MonitoringTime after switching on (0xC070 to 0xC090).
        TON_State_8000.IN = InternalState == __CONST_WORD_32768 | InternalState8000Active;
        TON_State_8000.PT = MonitoringTime;
        TON_State_8000.__TON();
        Q_TON_State_8000 = TON_State_8000.Q;
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State_8000 & InternalS_EDM1, __CONST_WORD_49264, InternalState1);
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State_8000 & InternalS_EDM2, __CONST_WORD_49280, InternalState1);
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State_8000 & InternalS_EDM1 & InternalS_EDM2, __CONST_WORD_49296, InternalState1);
        // == binds before ^, so the zero test is XORed with Main's constant; with that constant
        // true, Ready is on in every step but 0, errors included.
        Ready = InternalState == __CONST_WORD_0 ^ Main.__CONST_BOOL_1;
        // A timeout set in this scan drops the output in the same scan.
        S_EDM_Out = InternalState == __CONST_WORD_32768;
        // 0x8010 AND 0xC000 is 0x8000, no error; 0xC050 AND 0xC000 is 0xC000.
        Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
        DiagCode = InternalState;
    }
}
