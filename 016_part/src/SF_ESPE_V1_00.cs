/// <summary>
/// Function block state for the protective-device safety function; every field has a defined value
/// only after __coldstart has run.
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
    /// Puts the block into its de-energized state: every flag false and every word zero, so the
    /// safe output and Ready start off and DiagCode reads 0 until the block runs.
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
        // The stored trigger output is cleared together with the trigger itself, so no reset edge
        // carries over from before the start.
        Q_R_TRIG_Reset = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        Reset = __CONST_BOOL_0;
        // The S_ inputs and S_ESPE_Out take the SAFEBOOL zero constant rather than the plain BOOL
        // one, which keeps safe and standard data on their own typed constants.
        S_AutoReset = __CONST_SAFEBOOL_0;
        S_ESPE_In = __CONST_SAFEBOOL_0;
        S_ESPE_Out = __CONST_SAFEBOOL_0;
        S_StartReset = __CONST_SAFEBOOL_0;
        // The edge detector is cleared as well; if it kept an old input, a reset held high through
        // a cold start could be seen as a fresh rising edge.
        R_TRIG_Reset.__coldstart();
    }
}
