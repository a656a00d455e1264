/// <summary>
/// Runs one scan of an eight-way mode selector: it copies the mode, unlock and set inputs,
/// edge-detects Reset and SetMode with R_TRIG blocks, and times a no-mode condition with a TON. A
/// state machine held in InternalState then moves between a waiting state (32773), the selected
/// states (32768 with unlock, 32772 without) and error states. Each ACTF call in it reads as a
/// select: its second argument when the first is true, otherwise its third. Outputs are derived
/// from the state after the switch, and __coldstart zeroes everything, including the three nested
/// blocks.
/// </summary>
public class SF_ModeSelector_V1_00{
public bool Activate;
public bool S_Mode0;
public bool S_Mode1;
public bool S_Mode2;
public bool S_Mode3;
public bool S_Mode4;
public bool S_Mode5;
public bool S_Mode6;
public bool S_Mode7;
public bool S_Unlock;
public bool S_SetMode;
public bool AutoSetMode;
public int ModeMonitorTime;
public bool Reset;
public bool Ready;
public bool S_Mode0Sel;
public bool S_Mode1Sel;
public bool S_Mode2Sel;
public bool S_Mode3Sel;
public bool S_Mode4Sel;
public bool S_Mode5Sel;
public bool S_Mode6Sel;
public bool S_Mode7Sel;
public bool S_AnyModeSel;
public bool Error;
public ushort DiagCode;
public bool InternalMode0;
public bool InternalMode1;
public bool InternalMode2;
public bool InternalMode3;
public bool InternalMode4;
public bool InternalMode5;
public bool InternalMode6;
public bool InternalMode7;
public bool InternalUnlock;
public bool InternalSetMode;
public bool Q_R_TRIG_Reset;
public bool Q_R_TRIG_SetMode;
public bool Q_TON_Error2;
public ushort InternalState;
public ushort InternalState1;
public R_TRIG R_TRIG_Reset;
public R_TRIG R_TRIG_SetMode;
public TON TON_Error2;
public bool InternalError1;
public short InternalMode;
public short InternalModeStore;
public bool InternalState8000_8004Active;
    
    public void __SF_ModeSelector_V1_00()
    {
        InternalMode0 = S_Mode0;
        InternalMode1 = S_Mode1;
        InternalMode2 = S_Mode2;
        InternalMode3 = S_Mode3;
        InternalMode4 = S_Mode4;
        InternalMode5 = S_Mode5;
        InternalMode6 = S_Mode6;
        InternalMode7 = S_Mode7;
        InternalUnlock = S_Unlock;
        InternalSetMode = S_SetMode;

        R_TRIG_Reset.CLK = Reset;
        R_TRIG_Reset.__R_TRIG();
        Q_R_TRIG_Reset = R_TRIG_Reset.Q;


        R_TRIG_SetMode.CLK = InternalSetMode;
        R_TRIG_SetMode.__R_TRIG();
        Q_R_TRIG_SetMode = R_TRIG_SetMode.Q;

        // Counts the mode inputs that are on. Any two or more, such as Mode1 and Mode4 together,
        // flag a multi-selection error.
        InternalError1 = (ACTF.__ACTF( InternalMode0, 1, 0) + ACTF.__ACTF( InternalMode1, 1, 0) + ACTF.__ACTF( InternalMode2, 1, 0) + ACTF.__ACTF( InternalMode3, 1, 0) + ACTF.__ACTF( InternalMode4, 1, 0) + ACTF.__ACTF( InternalMode5, 1, 0) + ACTF.__ACTF( InternalMode6, 1, 0) + ACTF.__ACTF( InternalMode7, 1, 0)) > 1;
        // The timer runs only while no mode input is on, so Q_TON_Error2 rises once none has been
        // selected for ModeMonitorTime.
        TON_Error2.IN = !(InternalMode0 | InternalMode1 | InternalMode2 | InternalMode3 | InternalMode4 | InternalMode5 | InternalMode6 | InternalMode7);
        TON_Error2.PT = ModeMonitorTime;
        TON_Error2.__TON();
        Q_TON_Error2 = TON_Error2.Q;
        // Each mode adds its own weight: 1, 12, 23 … 78. One active mode yields its weight, and no
        // mode yields 0. Two modes give a sum such as 1+12=13, which matches no Sel output below.
        InternalMode = (short)(ACTF.__ACTF( InternalMode0, 1, 0) + ACTF.__ACTF( InternalMode1, 12, 0) + ACTF.__ACTF( InternalMode2, 23, 0) + ACTF.__ACTF( InternalMode3, 34, 0) + ACTF.__ACTF( InternalMode4, 45, 0) + ACTF.__ACTF( InternalMode5, 56, 0) + ACTF.__ACTF( InternalMode6, 67, 0) + ACTF.__ACTF( InternalMode7, 78, 0));
        InternalState1 = InternalState;
        // Dropping Activate forces state 0 at once from any state. With Activate on, the previous
        // state carries over, and state 0 moves on to 32773 in this same scan.
        InternalState = (ushort)ACTF.__ACTF( Activate, InternalState1, 0);
        switch(InternalState)
        {
            case 0:
                InternalState = (ushort)ACTF.__ACTF( Activate, 32773, 0);
                InternalModeStore = 0;
                break;
                
            case 32773:
                // Each later check is fed the result of the earlier one, so it overrides it.
                // Priority therefore runs multi-mode error, then timeout, then held SetMode, then
                // a valid set.
                InternalState = (ushort)ACTF.__ACTF( ((Q_R_TRIG_SetMode | AutoSetMode) & (InternalUnlock) & (InternalMode != 0)), 32768, 32773);
                InternalState1 = InternalState;
                // SetMode that is high without a fresh rising edge, for example already held on
                // entering this state, is treated as an error rather than a request.
                InternalState = (ushort)ACTF.__ACTF( (InternalSetMode & !(Q_R_TRIG_SetMode) & (InternalUnlock)), 49408, InternalState1);
                InternalState1 = InternalState;
                InternalState = (ushort)ACTF.__ACTF( Q_TON_Error2, 49154, InternalState1);
                InternalState1 = InternalState;
                InternalState = (ushort)ACTF.__ACTF( InternalError1, 49153, InternalState1);
                // The mode is latched on every scan spent here. On entering 32768 it holds the
                // mode that was confirmed.
                InternalModeStore = InternalMode;
                break;
                
            case 49154:
                // Only a new rising edge of Reset clears the error. A Reset that is already held
                // moves to 49156, which waits for its release and then returns here. The operator
                // must release and press it again.
                InternalState = (ushort)ACTF.__ACTF( Q_R_TRIG_Reset, 32773, 49154);
                InternalState1 = InternalState;
                InternalState = (ushort)ACTF.__ACTF( (Reset & !(Q_R_TRIG_Reset)), 49156, InternalState1);
                break;
                
            case 49153:
                InternalState = (ushort)ACTF.__ACTF( Q_R_TRIG_Reset, 32773, 49153);
                InternalState1 = InternalState;
                InternalState = (ushort)ACTF.__ACTF( (Reset & !(Q_R_TRIG_Reset)), 49155, InternalState1);
                break;
                
            case 49155:
                // Returns to 49153 once Reset is released.
                InternalState = (ushort)ACTF.__ACTF( Reset, 49155, 49153);
                break;
                
            case 49156:
                InternalState = (ushort)ACTF.__ACTF( Reset, 49156, 49154);
                break;
                
            case 49408:
                // Leaves this error on its own once SetMode is released.
                InternalState = (ushort)ACTF.__ACTF( InternalSetMode, 49408, 32773);
                break;
                
            case 32768:
                // Losing unlock keeps the selection but moves to the locked state 32772. Any
                // change of the mode inputs drops back to waiting, and a multi-selection is an
                // error.
                InternalState = (ushort)ACTF.__ACTF( InternalUnlock, 32768, 32772);
                InternalState1 = InternalState;
                InternalState = (ushort)ACTF.__ACTF( (InternalMode != InternalModeStore), 32773, InternalState1);
                InternalState1 = InternalState;
                InternalState = (ushort)ACTF.__ACTF( InternalError1, 49153, InternalState1);
                break;
                
            case 32772:
                InternalState = (ushort)ACTF.__ACTF( InternalUnlock, 32768, 32772);
                InternalState1 = InternalState;
                // While locked, mode changes and multi-selections are ignored until unlock
                // returns.
                InternalState = (ushort)ACTF.__ACTF( (InternalMode != InternalModeStore) & (InternalUnlock), 32773, InternalState1);
                InternalState1 = InternalState;
                InternalState = (ushort)ACTF.__ACTF( InternalError1 & (InternalUnlock), 49153, InternalState1);
                break;
                
            default:
                break;
                
        }
        
        Ready = InternalState != 0;
        // Both selected states, locked or unlocked, report the latched mode.
        InternalState8000_8004Active = InternalState == 32768 | InternalState == 32772;
        S_Mode0Sel = (InternalModeStore == 1) & InternalState8000_8004Active;
        S_Mode1Sel = (InternalModeStore == 12) & InternalState8000_8004Active;
        S_Mode2Sel = (InternalModeStore == 23) & InternalState8000_8004Active;
        S_Mode3Sel = (InternalModeStore == 34) & InternalState8000_8004Active;
        S_Mode4Sel = (InternalModeStore == 45) & InternalState8000_8004Active;
        S_Mode5Sel = (InternalModeStore == 56) & InternalState8000_8004Active;
        S_Mode6Sel = (InternalModeStore == 67) & InternalState8000_8004Active;
        S_Mode7Sel = (InternalModeStore == 78) & InternalState8000_8004Active;
        S_AnyModeSel = InternalState8000_8004Active;
        // Masks the top four bits, so 49153–49156 and 49408 all count as errors, while 32768–32773
        // do not.
        Error = (InternalState & 61440) == 49152;
        // Exposes the raw state number, so a nonzero DiagCode with Error false means active but
        // not faulted.
        DiagCode = InternalState;
    }
public void __coldstart() {
Activate = false;
AutoSetMode = false;
DiagCode = 0;
Error = false;
InternalError1 = false;
InternalMode = 0;
InternalMode0 = false;
InternalMode1 = false;
InternalMode2 = false;
InternalMode3 = false;
InternalMode4 = false;
InternalMode5 = false;
InternalMode6 = false;
InternalMode7 = false;
InternalModeStore = 0;
InternalSetMode = false;
InternalState = 0;
InternalState1 = 0;
InternalState8000_8004Active = false;
InternalUnlock = false;
ModeMonitorTime = 0;
Q_R_TRIG_Reset = false;
Q_R_TRIG_SetMode = false;
Q_TON_Error2 = false;
Ready = false;
Reset = false;
S_AnyModeSel = false;
S_Mode0 = false;
S_Mode0Sel = false;
S_Mode1 = false;
S_Mode1Sel = false;
S_Mode2 = false;
S_Mode2Sel = false;
S_Mode3 = false;
S_Mode3Sel = false;
S_Mode4 = false;
S_Mode4Sel = false;
S_Mode5 = false;
S_Mode5Sel = false;
S_Mode6 = false;
S_Mode6Sel = false;
S_Mode7 = false;
S_Mode7Sel = false;
S_SetMode = false;
S_Unlock = false;
// The edge detectors and timer keep their own state, so they are cold-started too. Otherwise an
// old edge or elapsed time could fire on the first scan.
R_TRIG_Reset.__coldstart();
R_TRIG_SetMode.__coldstart();
TON_Error2.__coldstart();
}
}
