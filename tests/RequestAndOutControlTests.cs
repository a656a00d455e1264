/*
 * Tests the safety request and output control blocks one 10 ms cycle at a time. The helpers load a
 * fresh block and bring it to a known DiagCode. Each test then changes inputs between cycles and
 * checks DiagCode, Error and the safe outputs, mostly around reset edges and timeouts.
 */
using Xunit;

public class SafetyRequestTests {
    // Running, no request: 0x8002.
    static SF_SafetyRequest_V1_00 Running() {
        SF_SafetyRequest_V1_00 block = PlcHost.Load<SF_SafetyRequest_V1_00>();
        block.Activate = true;
        block.S_OpMode = true;
        block.MonitoringTime = 50;
        Plc.Run(block.__SF_SafetyRequest_V1_00);
        // The cycle with Reset true brings the block to 0x8002. Reset is cleared again so that a
        // test can make a fresh edge.
        block.Reset = true;
        Plc.Run(block.__SF_SafetyRequest_V1_00);
        block.Reset = false;
        return block;
    }

    [Fact]
    public void ARequestAcknowledgedWithinTheMonitoringTimeActivatesTheSafeState() {
        SF_SafetyRequest_V1_00 block = Running();
        Assert.Equal(0x8002, block.DiagCode);
        Assert.True(block.S_SafetyRequest);
        block.S_OpMode = false;
        // Dropping S_OpMode clears S_SafetyRequest, and the block waits at 0x8003 for
        // S_Acknowledge.
        Plc.Run(block.__SF_SafetyRequest_V1_00, 40);
        Assert.Equal(0x8003, block.DiagCode);
        Assert.False(block.S_SafetyRequest || block.S_SafetyActive);
        block.S_Acknowledge = true;
        Plc.Run(block.__SF_SafetyRequest_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
        Assert.True(block.S_SafetyActive);
        // Losing the acknowledge after S_SafetyActive has come on gives 0xC002.
        block.S_Acknowledge = false;
        Plc.Run(block.__SF_SafetyRequest_V1_00);
        Assert.Equal(0xC002, block.DiagCode);
    }

    [Fact]
    public void NoAcknowledgeWithinTheMonitoringTimeIsC003UntilAResetEdge() {
        SF_SafetyRequest_V1_00 block = Running();
        block.S_OpMode = false;
        // With MonitoringTime 50, five cycles without an acknowledge stay at 0x8003 and the sixth
        // gives 0xC003.
        Plc.Run(block.__SF_SafetyRequest_V1_00, 50);
        Assert.Equal(0x8003, block.DiagCode);
        Plc.Run(block.__SF_SafetyRequest_V1_00);
        Assert.Equal(0xC003, block.DiagCode);
        Assert.True(block.Error);
        block.Reset = true;
        Plc.Run(block.__SF_SafetyRequest_V1_00);
        Assert.Equal(0x8005, block.DiagCode);
        // After the reset, S_OpMode coming back gives 0x8012.
        block.S_OpMode = true;
        Plc.Run(block.__SF_SafetyRequest_V1_00);
        Assert.Equal(0x8012, block.DiagCode);
    }
}

public class OutControlTests {
    static SF_OutControl_V1_00 Active() {
        SF_OutControl_V1_00 block = PlcHost.Load<SF_OutControl_V1_00>();
        block.Activate = true;
        block.S_SafeControl = true;
        Plc.Run(block.__SF_OutControl_V1_00);
        return block;
    }

    /// <summary>
    /// Sets both inputs for one cycle. Consecutive calls with different values therefore make
    /// edges, while equal values keep a level.
    /// </summary>
    static void Step(SF_OutControl_V1_00 block, bool reset, bool processControl) {
        block.Reset = reset;
        block.ProcessControl = processControl;
        Plc.Run(block.__SF_OutControl_V1_00);
    }

    [Fact]
    public void AResetAndAProcessControlEdgeSwitchTheOutputAndLosingSafeControlDropsIt() {
        SF_OutControl_V1_00 block = Active();
        // A reset gives 0x8010, and a rising ProcessControl then turns S_OutControl on.
        Step(block, true, false);
        Assert.Equal(0x8010, block.DiagCode);
        Step(block, false, true);
        Assert.True(block.S_OutControl);
        // Losing S_SafeControl drops the output at once. When it returns, the block waits at
        // 0x8003 for a new reset.
        block.S_SafeControl = false;
        Step(block, false, false);
        Assert.Equal(0x8002, block.DiagCode);
        Assert.False(block.S_OutControl);
        block.S_SafeControl = true;
        Step(block, false, false);
        Assert.Equal(0x8003, block.DiagCode);
        Step(block, true, false);
        Step(block, false, true);
        Assert.True(block.S_OutControl);
        // ProcessControl falling takes the block back to 0x8010.
        Step(block, false, false);
        Assert.Equal(0x8010, block.DiagCode);
    }

    [Fact]
    public void AProcessControlLevelWithoutAnEdgeIsAnErrorUnlessStatic() {
        SF_OutControl_V1_00 block = Active();
        // ProcessControl already high during the reset gives 0xC111, and dropping the reset then
        // leaves 0x8001.
        Step(block, true, true);
        Assert.Equal(0xC111, block.DiagCode);
        Step(block, false, true);
        Assert.Equal(0x8001, block.DiagCode);
        // A second reset with ProcessControl still high is accepted at 0x8010. However, the level
        // held after it without a new edge gives 0xC010, which clears once ProcessControl goes
        // low.
        Step(block, true, true);
        Assert.Equal(0x8010, block.DiagCode);
        Step(block, false, true);
        Assert.Equal(0xC010, block.DiagCode);
        Assert.True(block.Error);
        Step(block, false, false);
        Assert.Equal(0x8010, block.DiagCode);
        block = Active();
        // With StaticControl set, the held level is accepted: the reset gives 0x8010 and the next
        // cycle turns the output on.
        block.StaticControl = true;
        Step(block, false, true);
        Step(block, true, true);
        Assert.Equal(0x8010, block.DiagCode);
        Step(block, false, true);
        Assert.True(block.S_OutControl);
    }

    [Fact]
    public void AResetHeldFromBeforeIsAnErrorUntilReleased() {
        SF_OutControl_V1_00 block = PlcHost.Load<SF_OutControl_V1_00>();
        block.Activate = true;
        // Reset is true from the block's first cycle, without S_SafeControl. The second held cycle
        // therefore reports 0xC001, and releasing it gives 0x8001.
        Step(block, true, false);
        Step(block, true, false);
        Assert.Equal(0xC001, block.DiagCode);
        Step(block, false, false);
        Assert.Equal(0x8001, block.DiagCode);
    }
}
