/// <summary>
/// Drives a muting sequence state machine: each call to __SF_MutingSeq_V1_00 is one scan, and
/// __coldstart must run first to clear every field and each edge and timer block. A scan copies the
/// inputs, updates rising and falling edge detectors for Reset and the four muting switches, and
/// then steps the numeric state held in InternalState. It steps that state through a chain of
/// ACTF.__ACTF selections, and each later selection in a branch can replace the value an earlier
/// one chose. A TON limits how long the four muting states may last, and the outputs Ready,
/// S_AOPD_Out, S_MutingActive, Error and DiagCode all come from the final state.
/// </summary>
public class SF_MutingSeq_V1_00
{
    [__Field(FieldType.Input,0,0,0,false)]
    public bool Activate;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool S_AOPD_In;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool MutingSwitch11;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool MutingSwitch12;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool MutingSwitch21;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool MutingSwitch22;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool S_MutingLamp;
    [__Field(FieldType.Input,0,0,0,false)]
    public int MaxMutingTime;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool MutingEnable;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool S_StartReset;
    [__Field(FieldType.Input,0,0,0,false)]
    public bool Reset;
    [__Field(FieldType.Output,0,0,0,false)]
    public bool Ready;
    [__Field(FieldType.Output,0,0,0,false)]
    public bool S_AOPD_Out;
    [__Field(FieldType.Output,0,0,0,false)]
    public bool S_MutingActive;
    [__Field(FieldType.Output,0,0,0,false)]
    public bool Error;
    [__Field(FieldType.Output,0,0,0,false)]
    public ushort DiagCode;
    /// <summary>
    /// The Internal copies are filled at the start of each scan, so every state branch in the scan
    /// tests the same input values.
    /// </summary>
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalS_AOPD_In;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalS_MutingSwitch11;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalS_MutingSwitch12;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalS_MutingSwitch21;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalS_MutingSwitch22;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalS_MutingLamp;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalS_StartReset;
    /// <summary>
    /// InternalState holds the current state code and is also copied to DiagCode. InternalState1
    /// holds the value picked by the previous selection, so the next ACTF.__ACTF call can fall back
    /// to it. InternalState2 keeps the exact fault code to return to after a held Reset.
    /// </summary>
    [__Field(FieldType.Var,0,0,0,false)]
    public ushort InternalState;
    [__Field(FieldType.Var,0,0,0,false)]
    public ushort InternalState1;
    [__Field(FieldType.Var,0,0,0,false)]
    public ushort InternalState2;
    [__Field(FieldType.Var,0,0,0,false)]
    public ushort InternalDiagCodeX;
    /// <summary>
    /// Set only by the four muting-state branches and cleared at the start of every scan. It is one
    /// of the inputs that keeps the muting timer running.
    /// </summary>
    [__Field(FieldType.Var,0,0,0,false)]
    public bool InternalStateActiveStoreMaxMut;
    /// <summary>
    /// The Q_ fields hold the results copied out of the edge detectors and the timer, for use later
    /// in the same scan.
    /// </summary>
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_R_TRIG_Reset;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_R_TRIG_S_MutingSwitch11;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_R_TRIG_S_MutingSwitch12;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_R_TRIG_S_MutingSwitch21;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_R_TRIG_S_MutingSwitch22;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_F_TRIG_S_MutingSwitch11;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_F_TRIG_S_MutingSwitch12;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_F_TRIG_S_MutingSwitch21;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_F_TRIG_S_MutingSwitch22;
    [__Field(FieldType.Var,0,0,0,false)]
    public bool Q_TON_MaxMutingTime;
    /// <summary>
    /// Four falling-edge detectors, five rising-edge detectors and one on-delay timer. Each of
    /// these keeps its own history between scans and is cold-started in __coldstart.
    /// </summary>
    public F_TRIG F_TRIG_S_MutingSwitch11 = new F_TRIG();
    public F_TRIG F_TRIG_S_MutingSwitch12 = new F_TRIG();
    public F_TRIG F_TRIG_S_MutingSwitch21 = new F_TRIG();
    public F_TRIG F_TRIG_S_MutingSwitch22 = new F_TRIG();
    public R_TRIG R_TRIG_Reset = new R_TRIG();
    public R_TRIG R_TRIG_S_MutingSwitch11 = new R_TRIG();
    public R_TRIG R_TRIG_S_MutingSwitch12 = new R_TRIG();
    public R_TRIG R_TRIG_S_MutingSwitch21 = new R_TRIG();
    public R_TRIG R_TRIG_S_MutingSwitch22 = new R_TRIG();
    public TON TON_MaxMutingTime = new TON();
    /// <summary>
    /// The constants are named after the value given in each attribute. The state branches compare
    /// InternalState against the WORD constants.
    /// </summary>
    [__Field(FieldType.Constant,0,0,0,false)]
    public static bool __CONST_BOOL_0;
    [__Field(FieldType.Constant,1,0,0,false)]
    public static bool __CONST_BOOL_1;
    [__Field(FieldType.Constant,0,0,0,false)]
    public static bool __CONST_SAFEBOOL_0;
    [__Field(FieldType.Constant,0,0,0,false)]
    public static int __CONST_TIME_0;
    [__Field(FieldType.Constant,600000,0,0,false)]
    public static int __CONST_TIME_600000;
    [__Field(FieldType.Constant,0,0,0,false)]
    public static ushort __CONST_WORD_0;
    [__Field(FieldType.Constant,128,0,0,false)]
    public static ushort __CONST_WORD_128;
    [__Field(FieldType.Constant,16,0,0,false)]
    public static ushort __CONST_WORD_16;
    [__Field(FieldType.Constant,32,0,0,false)]
    public static ushort __CONST_WORD_32;
    [__Field(FieldType.Constant,32768,0,0,false)]
    public static ushort __CONST_WORD_32768;
    [__Field(FieldType.Constant,32769,0,0,false)]
    public static ushort __CONST_WORD_32769;
    [__Field(FieldType.Constant,32770,0,0,false)]
    public static ushort __CONST_WORD_32770;
    [__Field(FieldType.Constant,32773,0,0,false)]
    public static ushort __CONST_WORD_32773;
    [__Field(FieldType.Constant,32785,0,0,false)]
    public static ushort __CONST_WORD_32785;
    [__Field(FieldType.Constant,32786,0,0,false)]
    public static ushort __CONST_WORD_32786;
    [__Field(FieldType.Constant,33042,0,0,false)]
    public static ushort __CONST_WORD_33042;
    [__Field(FieldType.Constant,33058,0,0,false)]
    public static ushort __CONST_WORD_33058;
    [__Field(FieldType.Constant,49152,0,0,false)]
    public static ushort __CONST_WORD_49152;
    [__Field(FieldType.Constant,49153,0,0,false)]
    public static ushort __CONST_WORD_49153;
    [__Field(FieldType.Constant,49155,0,0,false)]
    public static ushort __CONST_WORD_49155;
    [__Field(FieldType.Constant,49156,0,0,false)]
    public static ushort __CONST_WORD_49156;
    [__Field(FieldType.Constant,49157,0,0,false)]
    public static ushort __CONST_WORD_49157;
    [__Field(FieldType.Constant,49158,0,0,false)]
    public static ushort __CONST_WORD_49158;
    [__Field(FieldType.Constant,49167,0,0,false)]
    public static ushort __CONST_WORD_49167;
    [__Field(FieldType.Constant,49168,0,0,false)]
    public static ushort __CONST_WORD_49168;
    [__Field(FieldType.Constant,49184,0,0,false)]
    public static ushort __CONST_WORD_49184;
    [__Field(FieldType.Constant,49200,0,0,false)]
    public static ushort __CONST_WORD_49200;
    [__Field(FieldType.Constant,49216,0,0,false)]
    public static ushort __CONST_WORD_49216;
    [__Field(FieldType.Constant,49412,0,0,false)]
    public static ushort __CONST_WORD_49412;
    [__Field(FieldType.Constant,49668,0,0,false)]
    public static ushort __CONST_WORD_49668;
    [__Field(FieldType.Constant,49924,0,0,false)]
    public static ushort __CONST_WORD_49924;
    [__Field(FieldType.Constant,50180,0,0,false)]
    public static ushort __CONST_WORD_50180;
    [__Field(FieldType.Constant,52996,0,0,false)]
    public static ushort __CONST_WORD_52996;
    [__Field(FieldType.Constant,64,0,0,false)]
    public static ushort __CONST_WORD_64;
    public void __coldstart()
    {
        // Sets state 0 and sets every output, input, internal copy and edge result to false or
        // zero. It then cold-starts the nine edge detectors and the timer, because they keep their
        // own history between calls.
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        InternalDiagCodeX = __CONST_WORD_0;
        InternalS_AOPD_In = __CONST_BOOL_0;
        InternalS_MutingLamp = __CONST_BOOL_0;
        InternalS_MutingSwitch11 = __CONST_BOOL_0;
        InternalS_MutingSwitch12 = __CONST_BOOL_0;
        InternalS_MutingSwitch21 = __CONST_BOOL_0;
        InternalS_MutingSwitch22 = __CONST_BOOL_0;
        InternalS_StartReset = __CONST_BOOL_0;
        InternalState = __CONST_WORD_0;
        InternalState1 = __CONST_WORD_0;
        InternalState2 = __CONST_WORD_0;
        InternalStateActiveStoreMaxMut = __CONST_BOOL_0;
        MaxMutingTime = __CONST_TIME_0;
        MutingEnable = __CONST_BOOL_0;
        MutingSwitch11 = __CONST_BOOL_0;
        MutingSwitch12 = __CONST_BOOL_0;
        MutingSwitch21 = __CONST_BOOL_0;
        MutingSwitch22 = __CONST_BOOL_0;
        Q_F_TRIG_S_MutingSwitch11 = __CONST_BOOL_0;
        Q_F_TRIG_S_MutingSwitch12 = __CONST_BOOL_0;
        Q_F_TRIG_S_MutingSwitch21 = __CONST_BOOL_0;
        Q_F_TRIG_S_MutingSwitch22 = __CONST_BOOL_0;
        Q_R_TRIG_Reset = __CONST_BOOL_0;
        Q_R_TRIG_S_MutingSwitch11 = __CONST_BOOL_0;
        Q_R_TRIG_S_MutingSwitch12 = __CONST_BOOL_0;
        Q_R_TRIG_S_MutingSwitch21 = __CONST_BOOL_0;
        Q_R_TRIG_S_MutingSwitch22 = __CONST_BOOL_0;
        Q_TON_MaxMutingTime = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        Reset = __CONST_BOOL_0;
        S_AOPD_In = __CONST_SAFEBOOL_0;
        S_AOPD_Out = __CONST_SAFEBOOL_0;
        S_MutingActive = __CONST_SAFEBOOL_0;
        S_MutingLamp = __CONST_SAFEBOOL_0;
        S_StartReset = __CONST_SAFEBOOL_0;
        F_TRIG_S_MutingSwitch11.__coldstart();
        F_TRIG_S_MutingSwitch12.__coldstart();
        F_TRIG_S_MutingSwitch21.__coldstart();
        F_TRIG_S_MutingSwitch22.__coldstart();
        R_TRIG_Reset.__coldstart();
        R_TRIG_S_MutingSwitch11.__coldstart();
        R_TRIG_S_MutingSwitch12.__coldstart();
        R_TRIG_S_MutingSwitch21.__coldstart();
        R_TRIG_S_MutingSwitch22.__coldstart();
        TON_MaxMutingTime.__coldstart();
    }

    public void __SF_MutingSeq_V1_00()
    {
        // The inputs are copied once per scan. Reset, Activate, MutingEnable and MaxMutingTime are
        // read straight from the input fields instead of from copies.
        InternalS_AOPD_In = S_AOPD_In;
        InternalS_MutingSwitch11 = MutingSwitch11;
        InternalS_MutingSwitch12 = MutingSwitch12;
        InternalS_MutingSwitch21 = MutingSwitch21;
        InternalS_MutingSwitch22 = MutingSwitch22;
        InternalS_MutingLamp = S_MutingLamp;
        InternalS_StartReset = S_StartReset;
        // Cleared on every scan, so the flag never carries over from one scan to the next. Only
        // the four muting-state branches can set it again before the timer input is computed.
        InternalStateActiveStoreMaxMut = __CONST_BOOL_0;
        {
            // Each edge detector is clocked exactly once per scan, before the state logic. Its Q
            // result therefore compares this scan's input with the value the detector kept from
            // its previous call.
            R_TRIG_Reset.CLK = Reset;
            R_TRIG_Reset.__R_TRIG();
            Q_R_TRIG_Reset = R_TRIG_Reset.Q;
        }
        {
            R_TRIG_S_MutingSwitch11.CLK = InternalS_MutingSwitch11;
            R_TRIG_S_MutingSwitch11.__R_TRIG();
            Q_R_TRIG_S_MutingSwitch11 = R_TRIG_S_MutingSwitch11.Q;
        }
        {
            R_TRIG_S_MutingSwitch12.CLK = InternalS_MutingSwitch12;
            R_TRIG_S_MutingSwitch12.__R_TRIG();
            Q_R_TRIG_S_MutingSwitch12 = R_TRIG_S_MutingSwitch12.Q;
        }
        {
            R_TRIG_S_MutingSwitch21.CLK = InternalS_MutingSwitch21;
            R_TRIG_S_MutingSwitch21.__R_TRIG();
            Q_R_TRIG_S_MutingSwitch21 = R_TRIG_S_MutingSwitch21.Q;
        }
        {
            R_TRIG_S_MutingSwitch22.CLK = InternalS_MutingSwitch22;
            R_TRIG_S_MutingSwitch22.__R_TRIG();
            Q_R_TRIG_S_MutingSwitch22 = R_TRIG_S_MutingSwitch22.Q;
        }
        {
            // The falling-edge results are used only by the exit tests and fault expressions of
            // the muting states 32786 and 33042.
            F_TRIG_S_MutingSwitch11.CLK = InternalS_MutingSwitch11;
            F_TRIG_S_MutingSwitch11.__F_TRIG();
            Q_F_TRIG_S_MutingSwitch11 = F_TRIG_S_MutingSwitch11.Q;
        }
        {
            F_TRIG_S_MutingSwitch12.CLK = InternalS_MutingSwitch12;
            F_TRIG_S_MutingSwitch12.__F_TRIG();
            Q_F_TRIG_S_MutingSwitch12 = F_TRIG_S_MutingSwitch12.Q;
        }
        {
            F_TRIG_S_MutingSwitch21.CLK = InternalS_MutingSwitch21;
            F_TRIG_S_MutingSwitch21.__F_TRIG();
            Q_F_TRIG_S_MutingSwitch21 = F_TRIG_S_MutingSwitch21.Q;
        }
        {
            F_TRIG_S_MutingSwitch22.CLK = InternalS_MutingSwitch22;
            F_TRIG_S_MutingSwitch22.__F_TRIG();
            Q_F_TRIG_S_MutingSwitch22 = F_TRIG_S_MutingSwitch22.Q;
        }
        // Builds the switch bit pattern for diagnostics, reading ACTF.__ACTF as picking its second
        // argument when its first is true and its third otherwise. Switch 11 adds 16, 12 adds 32,
        // 21 adds 64 and 22 adds 128. For example, switches 11 and 22 active give 16 | 128 = 144,
        // which the fault branches OR into their error code.
        InternalDiagCodeX = (ushort)(ACTF.__ACTF(InternalS_MutingSwitch11, __CONST_WORD_16, __CONST_WORD_0)
            | ACTF.__ACTF(InternalS_MutingSwitch12, __CONST_WORD_32, __CONST_WORD_0)
            | ACTF.__ACTF(InternalS_MutingSwitch21, __CONST_WORD_64, __CONST_WORD_0)
            | ACTF.__ACTF(InternalS_MutingSwitch22, __CONST_WORD_128, __CONST_WORD_0));
        InternalState1 = InternalState;
        // A false Activate forces the state to 0 before any branch runs, so deactivating from any
        // state, error states included, lands in the state-0 branch on the same scan. With
        // Activate true, the state passes through unchanged.
        InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);

        // True when any muting switch is active. The reset-wait fault states accept a reset only
        // when this is false.
        bool anySwitch = InternalS_MutingSwitch11 | InternalS_MutingSwitch12 | InternalS_MutingSwitch21 | InternalS_MutingSwitch22;

        if (InternalState == __CONST_WORD_0)
        {
            // A true Activate moves the state to 32769 on this scan. Otherwise the state stays 0.
            InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
        }
        else if (InternalState == __CONST_WORD_32768)
        {
            // In state 32768, S_AOPD_Out is true and S_MutingActive is false. A rising switch 22
            // with the other switches off starts the backward path at 33058, and a rising switch
            // 11 alone starts the forward path at 32785. A dark lamp then gives 49155, and a false
            // AOPD input gives 32770. If the lamp and AOPD input are both false, the AOPD check
            // comes last, so the state ends at 32770.
            InternalState = ACTF.__ACTF(MutingEnable & !InternalS_MutingSwitch11 & !InternalS_MutingSwitch12 & !InternalS_MutingSwitch21 & Q_R_TRIG_S_MutingSwitch22, __CONST_WORD_33058, __CONST_WORD_32768);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(MutingEnable & Q_R_TRIG_S_MutingSwitch11 & !InternalS_MutingSwitch12 & !InternalS_MutingSwitch21 & !InternalS_MutingSwitch22, __CONST_WORD_32785, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
            InternalState1 = InternalState;
            // A sequence fault is any of these: a rising switch 11 or 22 while muting is disabled,
            // switch 12 or 21 active at all, or switches 11 and 22 active together. The fault
            // overrides every selection above. With MutingEnable true the code is 49156 plus the
            // switch bits; otherwise it is 52996 plus the bits. For example, switch 12 alone with
            // muting enabled gives 49156 | 32 = 49188.
            bool sequenceFault = (!MutingEnable & Q_R_TRIG_S_MutingSwitch11)
                | (!MutingEnable & Q_R_TRIG_S_MutingSwitch22)
                | InternalS_MutingSwitch12 | InternalS_MutingSwitch21
                | (InternalS_MutingSwitch11 & InternalS_MutingSwitch22);
            InternalState = ACTF.__ACTF(sequenceFault, ACTF.__ACTF(MutingEnable, (ushort)(__CONST_WORD_49156 | InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | InternalDiagCodeX)), InternalState1);
        }
        else if (InternalState == __CONST_WORD_32769)
        {
            // State 32769 waits for a start: a Reset rising edge or S_StartReset leads to 32773. A
            // MaxMutingTime above 600000 overrides this with 49157. A Reset held high with no new
            // edge and no S_StartReset overrides it with 49153, so a Reset already high at
            // activation does not count. For example, MaxMutingTime 700000 together with a Reset
            // edge ends in 49157, not 32773.
            InternalState = ACTF.__ACTF(Q_R_TRIG_Reset | InternalS_StartReset, __CONST_WORD_32773, __CONST_WORD_32769);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(MaxMutingTime > __CONST_TIME_600000, __CONST_WORD_49157, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !InternalS_StartReset, __CONST_WORD_49153, InternalState1);
        }
        else if (InternalState == __CONST_WORD_32770)
        {
            // Only a Reset rising edge while the AOPD input is back to true leads on to 32773. A
            // Reset held high with no new edge while AOPD is true gives 49168.
            InternalState = ACTF.__ACTF(InternalS_AOPD_In & Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_32770);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & InternalS_AOPD_In, __CONST_WORD_49168, InternalState1);
        }
        else if (InternalState == __CONST_WORD_32773)
        {
            // Moves to 32768 once the AOPD input is true. The lamp check can then replace that
            // with 49155. The AOPD check runs last, so a false AOPD input gives 32770 even when
            // the lamp is also off.
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, __CONST_WORD_32768, __CONST_WORD_32773);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
        }
        else if (InternalState == __CONST_WORD_32785)
        {
            // Forward start: the state goes to 32786 when switch 12 rises while 11 is still held
            // and 21 and 22 are off. The lamp and AOPD checks follow in the same order as in
            // 32768.
            InternalState = ACTF.__ACTF(MutingEnable & InternalS_MutingSwitch11 & Q_R_TRIG_S_MutingSwitch12 & !InternalS_MutingSwitch21 & !InternalS_MutingSwitch22, __CONST_WORD_32786, __CONST_WORD_32785);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
            InternalState1 = InternalState;
            // The forward start fails if muting is disabled, switch 11 is released, or switch 21
            // or 22 becomes active. The error code is 49412 plus the switch bits, or 52996 plus
            // the bits when muting is disabled.
            bool forwardStartFault = !MutingEnable | !InternalS_MutingSwitch11 | InternalS_MutingSwitch21 | InternalS_MutingSwitch22;
            // Set true when no fault was found. The muting timer then keeps running on this scan
            // even if the lamp or AOPD check moved the state out of the muting states.
            InternalStateActiveStoreMaxMut = !forwardStartFault;
            InternalState = ACTF.__ACTF(forwardStartFault, ACTF.__ACTF(MutingEnable, (ushort)(__CONST_WORD_49412 | InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | InternalDiagCodeX)), InternalState1);
        }
        else if (InternalState == __CONST_WORD_32786)
        {
            // In 32786, S_MutingActive is true and no AOPD check is made. Muting ends and the
            // state returns to 32768 when 11 and 12 are off, 21 falls and 22 is still held. A dark
            // lamp can replace this with 49155.
            InternalState = ACTF.__ACTF(!InternalS_MutingSwitch11 & !InternalS_MutingSwitch12 & Q_F_TRIG_S_MutingSwitch21 & InternalS_MutingSwitch22, __CONST_WORD_32768, __CONST_WORD_32786);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            // Flags switch changes that depart from the forward exit order. Examples are a new
            // rise of 11 or 12, a falling 22, all switches off together, or 21 and 22 rising in
            // the same scan. Any fault gives 49668 plus the switch bits. MutingEnable is not
            // tested in this state, so the separate 52996 code is never chosen here.
            bool forwardMutingFault = Q_R_TRIG_S_MutingSwitch11 | Q_R_TRIG_S_MutingSwitch12 | Q_F_TRIG_S_MutingSwitch22
                | (InternalS_MutingSwitch11 & Q_F_TRIG_S_MutingSwitch12)
                | ((InternalS_MutingSwitch11 | InternalS_MutingSwitch12) & Q_F_TRIG_S_MutingSwitch21)
                | ((!InternalS_MutingSwitch11 | !InternalS_MutingSwitch12) & InternalS_MutingSwitch21 & !InternalS_MutingSwitch22)
                | ((!InternalS_MutingSwitch11 | !InternalS_MutingSwitch12 | !InternalS_MutingSwitch21) & Q_R_TRIG_S_MutingSwitch22)
                | (!InternalS_MutingSwitch11 & !InternalS_MutingSwitch12 & !InternalS_MutingSwitch21 & !InternalS_MutingSwitch22)
                | (InternalS_MutingSwitch11 & InternalS_MutingSwitch22 & (!InternalS_MutingSwitch12 | !InternalS_MutingSwitch21))
                | (!InternalS_MutingSwitch11 & InternalS_MutingSwitch12 & !InternalS_MutingSwitch21 & InternalS_MutingSwitch22)
                | (Q_R_TRIG_S_MutingSwitch21 & Q_R_TRIG_S_MutingSwitch22)
                | (Q_F_TRIG_S_MutingSwitch11 & Q_F_TRIG_S_MutingSwitch12)
                | (Q_F_TRIG_S_MutingSwitch11 & Q_F_TRIG_S_MutingSwitch12 & Q_F_TRIG_S_MutingSwitch21)
                | (Q_F_TRIG_S_MutingSwitch12 & Q_F_TRIG_S_MutingSwitch21)
                | (!InternalS_MutingSwitch11 & InternalS_MutingSwitch12 & !InternalS_MutingSwitch21);
            InternalStateActiveStoreMaxMut = !forwardMutingFault;
            InternalState = ACTF.__ACTF(forwardMutingFault, (ushort)(__CONST_WORD_49668 | InternalDiagCodeX), InternalState1);
        }
        else if (InternalState == __CONST_WORD_33058)
        {
            // Backward start mirrors the forward one: switch 21 rising while 22 is held, with 11
            // and 12 off, leads to the muting state 33042.
            InternalState = ACTF.__ACTF(MutingEnable & !InternalS_MutingSwitch11 & !InternalS_MutingSwitch12 & Q_R_TRIG_S_MutingSwitch21 & InternalS_MutingSwitch22, __CONST_WORD_33042, __CONST_WORD_33058);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
            InternalState1 = InternalState;
            // The backward start fails if muting is disabled, switch 22 is released, or switch 11
            // or 12 becomes active. The code is 49924 plus the switch bits, or 52996 plus the bits
            // when muting is disabled.
            bool backwardStartFault = !MutingEnable | !InternalS_MutingSwitch22 | InternalS_MutingSwitch11 | InternalS_MutingSwitch12;
            InternalStateActiveStoreMaxMut = !backwardStartFault;
            InternalState = ACTF.__ACTF(backwardStartFault, ACTF.__ACTF(MutingEnable, (ushort)(__CONST_WORD_49924 | InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | InternalDiagCodeX)), InternalState1);
        }
        else if (InternalState == __CONST_WORD_33042)
        {
            // In 33042, S_MutingActive is true and, as in 32786, no AOPD check is made. Muting
            // ends at 32768 when 12 falls with 11 held and 21 and 22 off.
            InternalState = ACTF.__ACTF(InternalS_MutingSwitch11 & Q_F_TRIG_S_MutingSwitch12 & !InternalS_MutingSwitch21 & !InternalS_MutingSwitch22, __CONST_WORD_32768, __CONST_WORD_33042);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            // Mirrors the forward fault expression, with the roles of switches 11 and 22, and of
            // 12 and 21, exchanged. Any fault gives 50180 plus the switch bits.
            bool backwardMutingFault = Q_R_TRIG_S_MutingSwitch22 | Q_R_TRIG_S_MutingSwitch21 | Q_F_TRIG_S_MutingSwitch11
                | (InternalS_MutingSwitch22 & Q_F_TRIG_S_MutingSwitch21)
                | ((InternalS_MutingSwitch22 | InternalS_MutingSwitch21) & Q_F_TRIG_S_MutingSwitch12)
                | ((!InternalS_MutingSwitch22 | !InternalS_MutingSwitch21) & InternalS_MutingSwitch12 & !InternalS_MutingSwitch11)
                | ((!InternalS_MutingSwitch22 | !InternalS_MutingSwitch21 | !InternalS_MutingSwitch12) & Q_R_TRIG_S_MutingSwitch11)
                | (!InternalS_MutingSwitch11 & !InternalS_MutingSwitch12 & !InternalS_MutingSwitch21 & !InternalS_MutingSwitch22)
                | (InternalS_MutingSwitch11 & InternalS_MutingSwitch22 & (!InternalS_MutingSwitch12 | !InternalS_MutingSwitch21))
                | (!InternalS_MutingSwitch22 & InternalS_MutingSwitch21 & !InternalS_MutingSwitch12 & InternalS_MutingSwitch11)
                | (Q_R_TRIG_S_MutingSwitch11 & Q_R_TRIG_S_MutingSwitch12)
                | (Q_F_TRIG_S_MutingSwitch22 & Q_F_TRIG_S_MutingSwitch21)
                | (Q_F_TRIG_S_MutingSwitch22 & Q_F_TRIG_S_MutingSwitch21 & Q_F_TRIG_S_MutingSwitch12)
                | (Q_F_TRIG_S_MutingSwitch21 & Q_F_TRIG_S_MutingSwitch12)
                | (!InternalS_MutingSwitch12 & InternalS_MutingSwitch21 & !InternalS_MutingSwitch22);
            InternalStateActiveStoreMaxMut = !backwardMutingFault;
            InternalState = ACTF.__ACTF(backwardMutingFault, (ushort)(__CONST_WORD_50180 | InternalDiagCodeX), InternalState1);
        }
        else if (InternalState == __CONST_WORD_49153)
        {
            // Waits while Reset stays high, then returns to 32769, so a fresh rising edge is
            // needed to start.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49153, __CONST_WORD_32769);
        }
        else if (InternalState == __CONST_WORD_49155)
        {
            // After a lamp fault, a Reset rising edge once the lamp input is true again resumes at
            // 32773. A Reset held with no new edge while the lamp is true gives 49184, which waits
            // for Reset to drop.
            InternalState = ACTF.__ACTF(InternalS_MutingLamp & Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & InternalS_MutingLamp, __CONST_WORD_49184, InternalState1);
        }
        else if ((InternalState & __CONST_WORD_49167) == __CONST_WORD_49156)
        {
            // The mask 49167 keeps the top two bits and the low four, so every fault code built as
            // a base plus switch bits lands in this branch. For example, 49156 | 144 = 49300, and
            // 49300 masks back to 49156. The exact code is saved in InternalState2 so that a held
            // Reset can return to it through 49200. Leaving for 32773 needs a Reset edge with all
            // switches released.
            InternalState2 = InternalState;
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(!anySwitch & Q_R_TRIG_Reset, __CONST_WORD_32773, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !anySwitch, __CONST_WORD_49200, InternalState1);
        }
        else if (InternalState == __CONST_WORD_49157)
        {
            // Leaves the time-limit error for 32769 only on a Reset rising edge, gated by the
            // MaxMutingTime comparison combined with Main.__CONST_BOOL_1.
            InternalState = ACTF.__ACTF((MaxMutingTime > __CONST_TIME_600000 ^ Main.__CONST_BOOL_1) & Q_R_TRIG_Reset, __CONST_WORD_32769, __CONST_WORD_49157);
        }
        else if (InternalState == __CONST_WORD_49158)
        {
            // Entered when the muting timer expires. Leaving needs all switches released and a
            // Reset edge. A held Reset parks the state in 49216 until Reset drops.
            InternalState = ACTF.__ACTF(!anySwitch & Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_49158);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !anySwitch, __CONST_WORD_49216, InternalState1);
        }
        else if (InternalState == __CONST_WORD_49168)
        {
            // Waits while Reset is held, then returns to 32770 so that a new rising edge can be
            // seen.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49168, __CONST_WORD_32770);
        }
        else if (InternalState == __CONST_WORD_49184)
        {
            // Waits while Reset is held, then returns to the lamp-fault state 49155.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49184, __CONST_WORD_49155);
        }
        else if (InternalState == __CONST_WORD_49200)
        {
            // Returns to the exact fault code saved in InternalState2, switch bits included, once
            // Reset drops.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49200, InternalState2);
        }
        else if (InternalState == __CONST_WORD_49216)
        {
            // Waits while Reset is held, then returns to the timer-expiry state 49158.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49216, __CONST_WORD_49158);
        }

        // The timer input is on while the state is one of the four muting states, or while a
        // muting branch found no fault on this scan. MaxMutingTime is passed in as the preset on
        // every scan.
        TON_MaxMutingTime.IN = InternalState == __CONST_WORD_32785 | InternalState == __CONST_WORD_32786 | InternalState == __CONST_WORD_33058 | InternalState == __CONST_WORD_33042 | InternalStateActiveStoreMaxMut;
        TON_MaxMutingTime.PT = MaxMutingTime;
        TON_MaxMutingTime.__TON();
        Q_TON_MaxMutingTime = TON_MaxMutingTime.Q;
        InternalState1 = InternalState;
        // Timer expiry overrides whatever state the branches chose this scan, so 49158 is entered
        // even in the middle of muting.
        InternalState = ACTF.__ACTF(Q_TON_MaxMutingTime, __CONST_WORD_49158, InternalState1);
        Ready = InternalState == __CONST_WORD_0 ^ Main.__CONST_BOOL_1;
        // S_AOPD_Out is on in 32768 and the four muting states, and off in every other state,
        // including 32773 and 32770.
        S_AOPD_Out = InternalState == __CONST_WORD_32768 | InternalState == __CONST_WORD_32785 | InternalState == __CONST_WORD_32786 | InternalState == __CONST_WORD_33058 | InternalState == __CONST_WORD_33042;
        S_MutingActive = InternalState == __CONST_WORD_32786 | InternalState == __CONST_WORD_33042;
        // 49152 is 0xC000, so every state from 49153 up counts as an error, while 32768 to 33058
        // do not. DiagCode exposes the raw state, including the switch bits in fault codes.
        Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
        DiagCode = InternalState;
    }
}
