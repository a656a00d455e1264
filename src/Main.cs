/// <summary>
/// Runs one cycle of safety logic that turns emergency-stop, door, module-health and relay-readback
/// inputs into release and safe outputs. The e-stop function block runs first, and its result
/// S_ESTOP_OK drives three ReleaseDelayed blocks for the air valve, mains and robot outputs. It is
/// also ANDed into the door chain, so the doors can only report OK while the e-stop chain is OK.
/// The door result then drives a fourth release block for the drive enables. Static fields carry
/// I/O values between cycles, while the block instances keep their own state from one __Main call
/// to the next.
/// </summary>
public class Main
{

    [__FieldAttribute((FieldType)11, 0, 0, 0, false)]
    public static int __timer = 0;

    [__FieldAttribute((FieldType)11, 0, 0, 0, false)]
    public static int __error = 0;

    [__FieldAttribute((FieldType)2, 0, 17, 1, false)]
    public static bool gbSInMaintDoor1Ok;

    [__FieldAttribute((FieldType)2, 0, 17, 2, false)]
    public static bool gbSInMaintDoor2Ok;

    [__FieldAttribute((FieldType)2, 0, 17, 3, false)]
    public static bool gbSInMaintDoor3Ok;

    [__FieldAttribute((FieldType)2, 0, 17, 4, false)]
    public static bool gbSInMaintDoor4Ok;

    [__FieldAttribute((FieldType)2, 0, 61, 1, false)]
    public static bool gbSInMaintDoor5Ok;

    [__FieldAttribute((FieldType)4, 0, 0, 1, false)]
    public static bool gbSPLCInEstopOk = false;

    [__FieldAttribute((FieldType)4, 0, 0, 2, false)]
    public static bool gbSPLCInDoorsOk = false;

    /// <summary>
    /// Shared by E_STOP and EDM_ESTOP, so a single reset request acts on both the e-stop block and
    /// its readback monitor.
    /// </summary>
    [__FieldAttribute((FieldType)1, 0, 0, 1, false)]
    public static bool gbSPLCResetEStop = false;

    [__FieldAttribute((FieldType)1, 0, 0, 2, false)]
    public static bool gbSPLCResetDoors = false;

    [__FieldAttribute((FieldType)4, 0, 0, 3, false)]
    public static bool gbSPLCInErrorReadBackEStop = false;

    [__FieldAttribute((FieldType)1, 0, 0, 3, false)]
    public static bool gbInReadbackEstop = false;

    [__FieldAttribute((FieldType)2, 0, 61, 5, false)]
    public static bool gbSInEStop1Ok;

    [__FieldAttribute((FieldType)2, 0, 61, 3, false)]
    public static bool gbSInEStopRobotOk;

    [__FieldAttribute((FieldType)2, 0, 68, 3, false)]
    public static bool gbSPLCInBunkerNotMounted = false;

    /// <summary>
    /// Written from E_STOP's output early in each __Main call and read later in the same call by
    /// the three e-stop release blocks and by the door chain.
    /// </summary>
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool S_ESTOP_OK = false;

    /// <summary>
    /// Written from E_STOP_DOORS's output and read by the door release block and the robot Astop
    /// output.
    /// </summary>
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool S_DOORS_OK = false;

    [__FieldAttribute((FieldType)2, 0, 24, 1, false)]
    public static bool SM2ModuleOk = false;

    [__FieldAttribute((FieldType)2, 0, 24, 2, false)]
    public static bool SM3ModuleOk = false;

    [__FieldAttribute((FieldType)2, 0, 24, 3, false)]
    public static bool SM4ModuleOk = false;

    /// <summary>
    /// Each block instance is called once per __Main and reads only the input fields assigned just
    /// before its call, so those assignments must stay ahead of the call.
    /// </summary>
    public SF_EmergencyStop_V1_00 E_STOP;

    public SF_EmergencyStop_V1_00 E_STOP_DOORS;

    public SF_EDM_V1_00 EDM_ESTOP;

    public ReleaseDelayed Release_ESTOPSM2;

    public ReleaseDelayed Release_ESTOPSM3;

    public ReleaseDelayed Release_ESTOPSM4;

    public ReleaseDelayed ReleaseDelayed_DOORSSM3;

    [__FieldAttribute((FieldType)5, 0, 14, 1, false)]
    public static bool gbSOuMainAirValve = false;

    [__FieldAttribute((FieldType)5, 0, 16, 3, false)]
    public static bool gbSOuMains8T1_10T1 = false;

    [__FieldAttribute((FieldType)5, 0, 16, 4, false)]
    public static bool gbSOuMainsBunker = false;

    [__FieldAttribute((FieldType)4, 0, 22, 1, false)]
    public static bool gbSOuSM4Release = false;

    [__FieldAttribute((FieldType)5, 0, 18, 6, false)]
    public static bool gbSOuRobotAstop = false;

    [__FieldAttribute((FieldType)5, 0, 18, 3, false)]
    public static bool gbSOuRobotEstop = false;

    [__FieldAttribute((FieldType)5, 0, 19, 1, false)]
    public static bool gbSOuSafetyOk = false;

    [__FieldAttribute((FieldType)5, 0, 16, 1, false)]
    public static bool gbSOuEnable8T1 = false;

    [__FieldAttribute((FieldType)5, 0, 16, 2, false)]
    public static bool gbSOuEnable10T1 = false;

    [__FieldAttribute((FieldType)4, 0, 20, 1, false)]
    public static bool gbOuRelMainMainAirValve = false;

    [__FieldAttribute((FieldType)4, 0, 21, 3, false)]
    public static bool gbOuRelMains8T1_10T1 = false;

    [__FieldAttribute((FieldType)4, 0, 21, 4, false)]
    public static bool gbOuRelMainsBunker = false;

    [__FieldAttribute((FieldType)4, 0, 21, 1, false)]
    public static bool gbOuRelEnable8T1 = false;

    [__FieldAttribute((FieldType)4, 0, 21, 2, false)]
    public static bool gbOuRelEnable10T1 = false;

    [__FieldAttribute((FieldType)4, 0, 2, 0, false)]
    public static ushort guiSPLCInESTOPDiag = 0;

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0 = false;

    /// <summary>
    /// Used for the Activate and S_StartReset inputs, so these blocks are permanently activated.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1 = true;

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0 = false;

    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_1 = true;

    [__FieldAttribute(FieldType.Constant, 250, 0, 0, false)]
    public static int __CONST_TIME_250 = 250;

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0 = 0;

    public void __Main()
    {
        this.E_STOP.Activate = __CONST_BOOL_1;
        // Both e-stop contacts must be true; for example, with gbSInEStop1Ok true and
        // gbSInEStopRobotOk false, the input is false.
        this.E_STOP.S_EStopIn = Main.gbSInEStop1Ok & Main.gbSInEStopRobotOk;
        this.E_STOP.Reset = Main.gbSPLCResetEStop;
        this.E_STOP.__SF_EmergencyStop_V1_00();
        // Copied after the call so the diagnostic reflects this cycle's evaluation.
        Main.guiSPLCInESTOPDiag = this.E_STOP.DiagCode;
        bool eStopOk = this.E_STOP.S_EStopOut;
        // Set before any release block runs, so every downstream step in this call sees the
        // current e-stop state.
        this.S_ESTOP_OK = eStopOk;
        Main.gbSPLCInEstopOk = eStopOk;
        bool readbackEstop = Main.gbInReadbackEstop;
        this.EDM_ESTOP.Activate = __CONST_BOOL_1;
        this.EDM_ESTOP.S_OutControl = eStopOk;
        // One readback bit feeds both EDM inputs, so the two channels always see the same value.
        this.EDM_ESTOP.S_EDM1 = readbackEstop;
        this.EDM_ESTOP.S_EDM2 = readbackEstop;
        // Passes the constant 250 as the monitoring time allowed for the readback to follow
        // S_OutControl.
        this.EDM_ESTOP.MonitoringTime = __CONST_TIME_250;
        this.EDM_ESTOP.S_StartReset = __CONST_SAFEBOOL_1;
        this.EDM_ESTOP.Reset = Main.gbSPLCResetEStop;
        this.EDM_ESTOP.__SF_EDM_V1_00();
        // The readback error is reported to this flag; no release block below takes it as an
        // input.
        Main.gbSPLCInErrorReadBackEStop = this.EDM_ESTOP.Error;
        // Each e-stop release block combines a module-health input with S_ESTOP_OK; SM2 drives the
        // main air valve.
        this.Release_ESTOPSM2.bSInHwOk = Main.SM2ModuleOk;
        this.Release_ESTOPSM2.bSInSafeCtrl = this.S_ESTOP_OK;
        this.Release_ESTOPSM2.__ReleaseDelayed();
        Main.gbOuRelMainMainAirValve = this.Release_ESTOPSM2.bOuRelease;
        Main.gbSOuMainAirValve = this.Release_ESTOPSM2.bSOuSafeOut;
        this.Release_ESTOPSM3.bSInHwOk = Main.SM3ModuleOk;
        this.Release_ESTOPSM3.bSInSafeCtrl = this.S_ESTOP_OK;
        this.Release_ESTOPSM3.__ReleaseDelayed();
        // One SM3 result drives both the 8T1_10T1 and bunker mains outputs, so they always switch
        // together.
        bool mainsRelease = this.Release_ESTOPSM3.bOuRelease;
        Main.gbOuRelMains8T1_10T1 = mainsRelease;
        Main.gbOuRelMainsBunker = mainsRelease;
        bool mainsSafeOut = this.Release_ESTOPSM3.bSOuSafeOut;
        Main.gbSOuMains8T1_10T1 = mainsSafeOut;
        Main.gbSOuMainsBunker = mainsSafeOut;
        this.Release_ESTOPSM4.bSInHwOk = Main.SM4ModuleOk;
        this.Release_ESTOPSM4.bSInSafeCtrl = this.S_ESTOP_OK;
        this.Release_ESTOPSM4.__ReleaseDelayed();
        Main.gbSOuSM4Release = this.Release_ESTOPSM4.bOuRelease;
        // SM4's release goes to gbSOuSM4Release and its safe output goes to the robot e-stop.
        Main.gbSOuRobotEstop = this.Release_ESTOPSM4.bSOuSafeOut;
        this.E_STOP_DOORS.Activate = __CONST_BOOL_1;
        // ANDs five door contacts, bunker-not-mounted and S_ESTOP_OK, so any single false input
        // makes this false. For example, with all doors closed but the e-stop chain false, the
        // door block still sees false. The parentheses do not change the result.
        this.E_STOP_DOORS.S_EStopIn = Main.gbSInMaintDoor1Ok & Main.gbSInMaintDoor2Ok & (Main.gbSInMaintDoor3Ok & Main.gbSInMaintDoor4Ok) & (Main.gbSInMaintDoor5Ok & Main.gbSPLCInBunkerNotMounted & this.S_ESTOP_OK);
        // Uses a separate reset from the e-stop chain, so door faults are acknowledged
        // independently.
        this.E_STOP_DOORS.Reset = Main.gbSPLCResetDoors;
        this.E_STOP_DOORS.__SF_EmergencyStop_V1_00();
        bool doorsOk = this.E_STOP_DOORS.S_EStopOut;
        this.S_DOORS_OK = doorsOk;
        Main.gbSPLCInDoorsOk = doorsOk;
        // Reuses the SM3 health bit but in its own instance, so its state stays separate from
        // Release_ESTOPSM3.
        this.ReleaseDelayed_DOORSSM3.bSInHwOk = Main.SM3ModuleOk;
        this.ReleaseDelayed_DOORSSM3.bSInSafeCtrl = this.S_DOORS_OK;
        this.ReleaseDelayed_DOORSSM3.__ReleaseDelayed();
        bool enableRelease = this.ReleaseDelayed_DOORSSM3.bOuRelease;
        Main.gbOuRelEnable8T1 = enableRelease;
        Main.gbOuRelEnable10T1 = enableRelease;
        bool enableSafeOut = this.ReleaseDelayed_DOORSSM3.bSOuSafeOut;
        Main.gbSOuEnable8T1 = enableSafeOut;
        Main.gbSOuEnable10T1 = enableSafeOut;
        // These two outputs follow the door and e-stop states directly, without passing through a
        // release block.
        Main.gbSOuRobotAstop = this.S_DOORS_OK;
        Main.gbSOuSafetyOk = this.S_ESTOP_OK;
    }

}
