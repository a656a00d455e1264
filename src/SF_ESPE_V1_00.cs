/// <summary>
/// Runs a state machine that turns the S_ESPE_In, S_StartReset, S_AutoReset, Activate and Reset
/// fields into the Ready, S_ESPE_Out, Error and DiagCode fields, and keeps its internal fields
/// between calls. __coldstart sets every instance field to its zero constant, which puts
/// InternalState at 0, and cold-starts R_TRIG_Reset. After that, each call of __SF_ESPE_V1_00 is
/// one cycle: it copies the inputs, turns Reset into an edge through R_TRIG_Reset, runs one branch
/// of the chain keyed on InternalState, and writes the outputs from the state that results.
/// </summary>
public class SF_ESPE_V1_00 {
    [__FieldAttribute((FieldType)18, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute((FieldType)18, 0, 0, 0, false)]
    public bool S_ESPE_In;
    [__FieldAttribute((FieldType)18, 0, 0, 0, false)]
    public bool S_StartReset;
    [__FieldAttribute((FieldType)18, 0, 0, 0, false)]
    public bool S_AutoReset;
    [__FieldAttribute((FieldType)18, 0, 0, 0, false)]
    public bool Reset;
    [__FieldAttribute((FieldType)19, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute((FieldType)19, 0, 0, 0, false)]
    public bool S_ESPE_Out;
    [__FieldAttribute((FieldType)19, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute((FieldType)19, 0, 0, 0, false)]
    public ushort DiagCode;
    [__FieldAttribute((FieldType)9, 0, 0, 0, false)]
    public bool InternalS_ESPE_In;
    [__FieldAttribute((FieldType)9, 0, 0, 0, false)]
    public bool InternalS_StartReset;
    [__FieldAttribute((FieldType)9, 0, 0, 0, false)]
    public bool InternalS_AutoReset;
    [__FieldAttribute((FieldType)9, 0, 0, 0, false)]
    public ushort InternalState;
    [__FieldAttribute((FieldType)9, 0, 0, 0, false)]
    public ushort InternalState1;
    [__FieldAttribute((FieldType)9, 0, 0, 0, false)]
    public bool Q_R_TRIG_Reset;
    public R_TRIG R_TRIG_Reset;
    [__FieldAttribute((FieldType)10, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute((FieldType)10, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
    [__FieldAttribute((FieldType)10, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__FieldAttribute((FieldType)10, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    [__FieldAttribute((FieldType)10, 32768, 0, 0, false)]
    public static ushort __CONST_WORD_32768;
    [__FieldAttribute((FieldType)10, 32769, 0, 0, false)]
    public static ushort __CONST_WORD_32769;
    [__FieldAttribute((FieldType)10, 32770, 0, 0, false)]
    public static ushort __CONST_WORD_32770;
    [__FieldAttribute((FieldType)10, 32771, 0, 0, false)]
    public static ushort __CONST_WORD_32771;
    [__FieldAttribute((FieldType)10, 32772, 0, 0, false)]
    public static ushort __CONST_WORD_32772;
    [__FieldAttribute((FieldType)10, 32773, 0, 0, false)]
    public static ushort __CONST_WORD_32773;
    [__FieldAttribute((FieldType)10, 49152, 0, 0, false)]
    public static ushort __CONST_WORD_49152;
    [__FieldAttribute((FieldType)10, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153;
    [__FieldAttribute((FieldType)10, 49154, 0, 0, false)]
    public static ushort __CONST_WORD_49154;
    /// <summary>
    /// Puts InternalState at 0 so that the next cycle starts in the first branch of the chain. The
    /// static constants are left as they are, and R_TRIG_Reset must already hold an instance
    /// because no instance is created here.
    /// </summary>
    public void __coldstart() {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        InternalS_AutoReset = __CONST_BOOL_0;
        InternalS_ESPE_In = __CONST_BOOL_0;
        InternalS_StartReset = __CONST_BOOL_0;
        InternalState = __CONST_WORD_0;
        InternalState1 = __CONST_WORD_0;
        Q_R_TRIG_Reset = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        Reset = __CONST_BOOL_0;
        S_AutoReset = __CONST_SAFEBOOL_0;
        S_ESPE_In = __CONST_SAFEBOOL_0;
        S_ESPE_Out = __CONST_SAFEBOOL_0;
        S_StartReset = __CONST_SAFEBOOL_0;
        // The edge detector keeps its own state, so it is cleared here too; without this a stale
        // stored Reset level could hide or fake the first edge.
        R_TRIG_Reset.__coldstart();
    }
    /// <summary>
    /// One cycle: latches the safe inputs, takes the reset edge, makes one transition from the
    /// state held at the start of the cycle, then derives the outputs from the final state.
    /// </summary>
    public void __SF_ESPE_V1_00() {
        InternalS_ESPE_In = S_ESPE_In;
        InternalS_StartReset = S_StartReset;
        InternalS_AutoReset = S_AutoReset;
        // The trigger is called once per cycle, so the edge in Q is measured against the Reset
        // level seen in the previous call.
        R_TRIG_Reset.CLK = Reset;
        R_TRIG_Reset.__R_TRIG();
        Q_R_TRIG_Reset = R_TRIG_Reset.Q;
        // In each chain below the last ACTF call whose condition holds wins.
        InternalState1 = InternalState;
        // Activate decides whether the state carried over from the last cycle or state 0 goes into
        // the dispatch below.
        InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
        // Only one branch runs per call, because the comparisons use InternalState as it stood
        // before any branch assigned it.
        if (__CONST_WORD_0 == InternalState) {
            InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
        }
        else if (__CONST_WORD_32769 == InternalState) {
            // Without a start reset the block waits for the input and then for a reset.
            InternalState = ACTF.__ACTF(InternalS_StartReset, ACTF.__ACTF(InternalS_ESPE_In, __CONST_WORD_32768, __CONST_WORD_32772), __CONST_WORD_32770);
        }
        else if (__CONST_WORD_32770 == InternalState) {
            InternalState = ACTF.__ACTF(InternalS_ESPE_In, __CONST_WORD_32771, __CONST_WORD_32770);
        }
        else if (__CONST_WORD_32771 == InternalState) {
            InternalState = ACTF.__ACTF(Q_R_TRIG_Reset, __CONST_WORD_32768, __CONST_WORD_32771);
            // The working result is copied into InternalState1 before each call, so that each
            // later ACTF can fall back to the choice made by the earlier one.
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_ESPE_In, InternalState1, __CONST_WORD_32770);
            InternalState1 = InternalState;
            // A Reset held high without a new edge is a static reset (0xC001).
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset, __CONST_WORD_49153, InternalState1);
        }
        else if (__CONST_WORD_49153 == InternalState) {
            // State 49153 is kept while Reset stays high and goes back to 32771 once it drops.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49153, __CONST_WORD_32771);
        }
        else if (__CONST_WORD_32772 == InternalState) {
            InternalState = ACTF.__ACTF(InternalS_ESPE_In, ACTF.__ACTF(InternalS_AutoReset, __CONST_WORD_32768, __CONST_WORD_32773), __CONST_WORD_32772);
        }
        else if (__CONST_WORD_32773 == InternalState) {
            InternalState = ACTF.__ACTF(Q_R_TRIG_Reset | InternalS_AutoReset, __CONST_WORD_32768, __CONST_WORD_32773);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_ESPE_In, InternalState1, __CONST_WORD_32772);
            InternalState1 = InternalState;
            // This repeats the three-step chain of the 32771 branch. A held Reset leads to 49154,
            // and 32773 is the fallback.
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset, __CONST_WORD_49154, InternalState1);
        }
        else if (__CONST_WORD_49154 == InternalState) {
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49154, __CONST_WORD_32773);
        }
        else if (__CONST_WORD_32768 == InternalState) {
            InternalState = ACTF.__ACTF(InternalS_ESPE_In, __CONST_WORD_32768, __CONST_WORD_32772);
        }
        // In C# == binds tighter than ^, so the zero test is XORed with Main.__CONST_BOOL_1; it is
        // not compared with it.
        Ready = InternalState == __CONST_WORD_0 ^ Main.__CONST_BOOL_1;
        S_ESPE_Out = InternalState == __CONST_WORD_32768;
        // Taking the attribute values, 49152 is 0xC000. States 49153 (0xC001) and 49154 (0xC002)
        // have both top bits set and raise Error, while 32768 to 32773 (0x8000 to 0x8005) have
        // only bit 15 set and do not.
        Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
        // The diagnostic code is the raw state number, so every state the code can reach, 0
        // included, shows as itself.
        DiagCode = InternalState;
    }
}
