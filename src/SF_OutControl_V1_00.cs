/*
 * Runs a per-call state machine that gates the single output S_OutControl on a safety input, a
 * process input and a reset. Each call to __SF_OutControl_V1_00 copies the inputs, updates three
 * edge detectors and makes at most one state transition. It then derives Ready, S_OutControl,
 * Error and DiagCode from the new state. InternalState and the edge detectors are the only memory
 * kept between calls, and __coldstart clears them so the machine starts in state 0.
 */
using System;

public class SF_OutControl_V1_00
{
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_SafeControl;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool ProcessControl;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool StaticControl;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_StartReset;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_AutoReset;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Reset;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_OutControl;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public UInt16 DiagCode;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Internal_S_StartReset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Internal_S_AutoReset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_Reset;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_ProcessControl;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_R_TRIG_S_SafeControl;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public UInt16 InternalState;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public UInt16 InternalState1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Internal_S_SafeControl;
    /// <summary>
    /// Edge detectors for Reset, ProcessControl and the safety input. Their outputs are copied into
    /// the Q_R_TRIG_* fields on each call.
    /// </summary>
    public R_TRIG R_TRIG_ProcessControl;
    public R_TRIG R_TRIG_Reset;
    public R_TRIG R_TRIG_S_SafeControl;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public const bool __CONST_BOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public const bool __CONST_BOOL_1 = true;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public const bool __CONST_SAFEBOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public const UInt16 __CONST_WORD_0 = 0;
    [__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
    public const UInt16 __CONST_WORD_32768 = 32768;
    [__FieldAttribute(FieldType.Constant, 32769, 0, 0, false)]
    public const UInt16 __CONST_WORD_32769 = 32769;
    [__FieldAttribute(FieldType.Constant, 32770, 0, 0, false)]
    public const UInt16 __CONST_WORD_32770 = 32770;
    [__FieldAttribute(FieldType.Constant, 32771, 0, 0, false)]
    public const UInt16 __CONST_WORD_32771 = 32771;
    [__FieldAttribute(FieldType.Constant, 32784, 0, 0, false)]
    public const UInt16 __CONST_WORD_32784 = 32784;
    [__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
    public const UInt16 __CONST_WORD_49152 = 49152;
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public const UInt16 __CONST_WORD_49153 = 49153;
    [__FieldAttribute(FieldType.Constant, 49154, 0, 0, false)]
    public const UInt16 __CONST_WORD_49154 = 49154;
    [__FieldAttribute(FieldType.Constant, 49168, 0, 0, false)]
    public const UInt16 __CONST_WORD_49168 = 49168;
    [__FieldAttribute(FieldType.Constant, 49425, 0, 0, false)]
    public const UInt16 __CONST_WORD_49425 = 49425;
    [__FieldAttribute(FieldType.Constant, 49681, 0, 0, false)]
    public const UInt16 __CONST_WORD_49681 = 49681;

    /// <summary>
    /// Returns every field to its cleared value and cold-starts the edge detectors, so the next
    /// cycle begins in state 0 with all outputs false and DiagCode 0.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Internal_S_AutoReset = __CONST_BOOL_0;
        Internal_S_SafeControl = __CONST_BOOL_0;
        Internal_S_StartReset = __CONST_BOOL_0;
        InternalState = __CONST_WORD_0;
        InternalState1 = __CONST_WORD_0;
        ProcessControl = __CONST_BOOL_0;
        Q_R_TRIG_ProcessControl = __CONST_BOOL_0;
        Q_R_TRIG_Reset = __CONST_BOOL_0;
        Q_R_TRIG_S_SafeControl = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        Reset = __CONST_BOOL_0;
        S_AutoReset = __CONST_SAFEBOOL_0;
        S_OutControl = __CONST_SAFEBOOL_0;
        S_SafeControl = __CONST_SAFEBOOL_0;
        S_StartReset = __CONST_SAFEBOOL_0;
        StaticControl = __CONST_BOOL_0;
        R_TRIG_ProcessControl.__coldstart();
        R_TRIG_Reset.__coldstart();
        R_TRIG_S_SafeControl.__coldstart();
        return;
    }

    /// <summary>
    /// One scan cycle. Inputs and edges are latched first so every branch of the switch sees the
    /// same values, and outputs are computed last from the final state.
    /// </summary>
    public void __SF_OutControl_V1_00()
    {
        Internal_S_SafeControl = S_SafeControl;
        Internal_S_StartReset = S_StartReset;
        Internal_S_AutoReset = S_AutoReset;
        R_TRIG_Reset.CLK = Reset;
        R_TRIG_Reset.__R_TRIG();
        Q_R_TRIG_Reset = R_TRIG_Reset.Q;
        R_TRIG_ProcessControl.CLK = ProcessControl;
        R_TRIG_ProcessControl.__R_TRIG();
        Q_R_TRIG_ProcessControl = R_TRIG_ProcessControl.Q;
        R_TRIG_S_SafeControl.CLK = Internal_S_SafeControl;
        R_TRIG_S_SafeControl.__R_TRIG();
        Q_R_TRIG_S_SafeControl = R_TRIG_S_SafeControl.Q;
        InternalState1 = InternalState;
        // ACTF is called as (condition, value if true, value if false). Here, if
        // Activate is false, InternalState falls back to 0, whatever state it held before.
        InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
        // Each case picks the next state from the current one. Inside a case, chained ACTF calls
        // pass the previous choice through InternalState1 as the else value, so a later true
        // condition overrides an earlier one.
        switch (InternalState)
        {
            case __CONST_WORD_0:
                // A false Activate already forced state 0 above, so this step only leaves 0 when
                // Activate is true, and then it moves straight to 32769.
                InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
                break;
            case __CONST_WORD_32769:
                // A Reset edge or S_StartReset moves to 32784. If the Reset edge coincides with a
                // ProcessControl edge, 49425 overrides that. A Reset held high without an edge and
                // without S_StartReset gives 49153.
                InternalState = ACTF.__ACTF(Q_R_TRIG_Reset | Internal_S_StartReset, __CONST_WORD_32784, __CONST_WORD_32769);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(Q_R_TRIG_Reset & Q_R_TRIG_ProcessControl, __CONST_WORD_49425, InternalState1);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !Internal_S_StartReset, __CONST_WORD_49153, InternalState1);
                break;
            case __CONST_WORD_49153:
                // The error states 49153 and 49425 hold while Reset stays high and return to 32769
                // once it drops.
                InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49153, __CONST_WORD_32769);
                break;
            case __CONST_WORD_49425:
                InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49425, __CONST_WORD_32769);
                break;
            case __CONST_WORD_32784:
                // The output is enabled (32768) when the safety input is true and ProcessControl
                // has an edge, or when StaticControl and ProcessControl are both true. Next, 49168
                // wins when ProcessControl is high without an edge and StaticControl is false.
                // Last, 32770 wins whenever the safety input is false. Example: with SafeControl
                // true, StaticControl false and ProcessControl held high, the steps give 32784 and
                // then 49168, which stays.
                InternalState = ACTF.__ACTF(Internal_S_SafeControl & (Q_R_TRIG_ProcessControl | StaticControl & ProcessControl), __CONST_WORD_32768, __CONST_WORD_32784);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(!Q_R_TRIG_ProcessControl & ProcessControl & !StaticControl, __CONST_WORD_49168, InternalState1);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(Internal_S_SafeControl, InternalState1, __CONST_WORD_32770);
                break;
            case __CONST_WORD_32770:
                // Once the safety input returns, this moves to 32771 rather than back to 32784, so
                // a reset is needed again.
                InternalState = ACTF.__ACTF(Internal_S_SafeControl, __CONST_WORD_32771, __CONST_WORD_32770);
                break;
            case __CONST_WORD_32771:
                // Mirrors state 32769, with S_AutoReset in place of S_StartReset and error codes
                // 49681 and 49154. A false safety input still sends it to 32770 with top priority.
                InternalState = ACTF.__ACTF(Q_R_TRIG_Reset | Internal_S_AutoReset, __CONST_WORD_32784, __CONST_WORD_32771);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(Q_R_TRIG_Reset & Q_R_TRIG_ProcessControl, __CONST_WORD_49681, InternalState1);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !Internal_S_AutoReset, __CONST_WORD_49154, InternalState1);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(Internal_S_SafeControl, InternalState1, __CONST_WORD_32770);
                break;
            case __CONST_WORD_49154:
                // These error states clear to 32771 when Reset drops, not to 32769.
                InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49154, __CONST_WORD_32771);
                break;
            case __CONST_WORD_49681:
                InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49681, __CONST_WORD_32771);
                break;
            case __CONST_WORD_49168:
                // This clears to 32784 only once ProcessControl is false, so ProcessControl has to
                // drop before a new edge can enable the output.
                InternalState = ACTF.__ACTF(ProcessControl, __CONST_WORD_49168, __CONST_WORD_32784);
                break;
            case __CONST_WORD_32768:
                // While the output is enabled, a false ProcessControl returns to 32784 and a false
                // safety input goes to 32770. The safety input wins if both happen.
                InternalState = ACTF.__ACTF(ProcessControl, __CONST_WORD_32768, __CONST_WORD_32784);
                InternalState1 = InternalState;
                InternalState = ACTF.__ACTF(Internal_S_SafeControl, InternalState1, __CONST_WORD_32770);
                break;
            // Any code not listed keeps its value until Activate goes false or __coldstart runs.
            default:
                break;
        }
        // The state-is-0 test is XORed with Main.__CONST_BOOL_1. If that constant is true, Ready
        // is set in every state except 0.
        Ready = (InternalState == __CONST_WORD_0) ^ Main.__CONST_BOOL_1;
        S_OutControl = InternalState == __CONST_WORD_32768;
        // Masks bits 15 and 14 (49152 = 0xC000). For example, 49153 = 0xC001 gives true, while
        // 32770 = 0x8002 gives false.
        Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
        DiagCode = InternalState;
        return;
    }
}
