/// <summary>
/// PLCopen emergency stop: the SF_ESPE_V1_00 state machine under its e-stop names. S_EStopIn and
/// S_EStopOut are S_ESPE_In and S_ESPE_Out, so the block keeps one copy of its state.
/// </summary>
public class SF_EmergencyStop_V1_00 : SF_ESPE_V1_00 {
    public bool S_EStopIn {
        get { return S_ESPE_In; }
        set { S_ESPE_In = value; }
    }
    public bool S_EStopOut {
        get { return S_ESPE_Out; }
    }
    public void __SF_EmergencyStop_V1_00() {
        __SF_ESPE_V1_00();
    }
}
