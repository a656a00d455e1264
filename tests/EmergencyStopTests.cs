/*
 * Checks the emergency-stop block through its S_EStopIn and S_EStopOut names, and the same state
 * machine under SF_ESPE_V1_00's own names, by the DiagCode and outputs that each input sequence
 * leads to.
 */
using Xunit;

public class EmergencyStopTests {
    /// <summary>
    /// Loads, sets the inputs and runs 20 ms, the state every test here starts from.
    /// </summary>
    static SF_EmergencyStop_V1_00 Active(bool startReset, bool autoReset, bool input) {
        SF_EmergencyStop_V1_00 block = PlcHost.Load<SF_EmergencyStop_V1_00>();
        block.Activate = true;
        block.S_StartReset = startReset;
        block.S_AutoReset = autoReset;
        block.S_EStopIn = input;
        Plc.Run(block.__SF_EmergencyStop_V1_00, 20);
        return block;
    }

    [Fact]
    public void AStartResetStartsStraightIntoTheSafeOutputOrIntoTheStopState() {
        SF_EmergencyStop_V1_00 block = Active(startReset: true, autoReset: false, input: true);
        Assert.Equal(0x8000, block.DiagCode);
        Assert.True(block.S_EStopOut && block.Ready && !block.Error);
        block = Active(startReset: true, autoReset: false, input: false);
        // With S_StartReset the input alone decides: on gives 0x8000 with the output, off gives
        // 0x8004.
        Assert.Equal(0x8004, block.DiagCode);
        Assert.False(block.S_EStopOut);
    }

    [Fact]
    public void AutoResetRestartsWithoutAResetAndDeactivationGoesToZero() {
        SF_EmergencyStop_V1_00 block = Active(startReset: true, autoReset: true, input: true);
        block.S_EStopIn = false;
        // With S_AutoReset the input coming back restarts the output from 0x8004 without any
        // Reset, and Activate off gives 0 with Ready off.
        Plc.Run(block.__SF_EmergencyStop_V1_00);
        Assert.Equal(0x8004, block.DiagCode);
        block.S_EStopIn = true;
        Plc.Run(block.__SF_EmergencyStop_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
        block.Activate = false;
        Plc.Run(block.__SF_EmergencyStop_V1_00);
        Assert.Equal(0, block.DiagCode);
        Assert.False(block.Ready || block.S_EStopOut);
    }

    [Fact]
    public void AResetHeldAfterAStopIsAStaticResetErrorUntilReleased() {
        SF_EmergencyStop_V1_00 block = Active(startReset: true, autoReset: false, input: false);
        block.S_EStopIn = true;
        block.Reset = true;
        // Reset is already on when the input returns: 0x8005 first, then 0xC002 a scan later;
        // releasing it goes back to 0x8005, and only a new edge gives 0x8000.
        Plc.Run(block.__SF_EmergencyStop_V1_00);
        Assert.Equal(0x8005, block.DiagCode);
        Plc.Run(block.__SF_EmergencyStop_V1_00);
        Assert.Equal(0xC002, block.DiagCode);
        Assert.True(block.Error);
        block.Reset = false;
        Plc.Run(block.__SF_EmergencyStop_V1_00);
        Assert.Equal(0x8005, block.DiagCode);
        block.Reset = true;
        Plc.Run(block.__SF_EmergencyStop_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void TheProtectiveEquipmentBlockRunsTheSameStateMachineUnderItsOwnNames() {
        SF_ESPE_V1_00 block = PlcHost.Load<SF_ESPE_V1_00>();
        block.Activate = true;
        block.S_ESPE_In = true;
        // Without S_StartReset it waits in 0x8003 after activation; taking the input away gives
        // 0x8002, and after it returns a reset is still needed for S_ESPE_Out.
        Plc.Run(block.__SF_ESPE_V1_00, 30);
        Assert.Equal(0x8003, block.DiagCode);
        block.S_ESPE_In = false;
        Plc.Run(block.__SF_ESPE_V1_00);
        Assert.Equal(0x8002, block.DiagCode);
        block.S_ESPE_In = true;
        Plc.Run(block.__SF_ESPE_V1_00);
        block.Reset = true;
        Plc.Run(block.__SF_ESPE_V1_00);
        Assert.True(block.S_ESPE_Out);
    }
}
