/*
 * Runs SF_EDM_V1_00 through Plc.Run with MonitoringTime 100 and checks DiagCode and the outputs
 * for normal switching, the drop-out and pull-in timeouts, switching on against bad feedback, and
 * the 0xC001 reset path. Off leaves the block in 0x8010 with both feedbacks on, and On builds on
 * it to reach 0x8000 with the feedback for pulled-in contactors.
 */
using Xunit;

public class EdmTests {
    // Output off, both contactors dropped out (feedback on), 100 ms to follow.
    static SF_EDM_V1_00 Off() {
        SF_EDM_V1_00 block = PlcHost.Load<SF_EDM_V1_00>();
        block.Activate = true;
        block.S_StartReset = true;
        block.MonitoringTime = 100;
        block.S_EDM1 = block.S_EDM2 = true;
        // With S_StartReset the block passes 0 and 0x8001 and ends in 0x8010 without a reset edge.
        Plc.Run(block.__SF_EDM_V1_00, 20);
        return block;
    }

    /// <summary>
    /// Switches on with good feedback, then sets the feedback for pulled-in contactors without
    /// running, so the caller's next run sees it.
    /// </summary>
    static SF_EDM_V1_00 On() {
        SF_EDM_V1_00 block = Off();
        block.S_OutControl = true;
        Plc.Run(block.__SF_EDM_V1_00);
        block.S_EDM1 = block.S_EDM2 = false;
        return block;
    }

    [Fact]
    public void SwitchesOnAndOffWithGoodFeedback() {
        SF_EDM_V1_00 block = Off();
        Assert.Equal(0x8010, block.DiagCode);
        Assert.False(block.S_EDM_Out);
        block.S_OutControl = true;
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
        Assert.True(block.S_EDM_Out && block.Ready);
        block.S_EDM1 = block.S_EDM2 = false;
        // Feedback off keeps the pull-in checks quiet, so 200 ms on still holds the output.
        Plc.Run(block.__SF_EDM_V1_00, 200);
        Assert.True(block.S_EDM_Out);
        block.S_OutControl = false;
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(0x8010, block.DiagCode);
        block.S_EDM1 = block.S_EDM2 = true;
        Plc.Run(block.__SF_EDM_V1_00, 200);
        Assert.Equal(0x8010, block.DiagCode);
        Assert.False(block.Error);
    }

    [Theory]
    [InlineData(false, true, 0xC040)]
    [InlineData(true, false, 0xC050)]
    [InlineData(false, false, 0xC060)]
    public void AContactorThatDoesNotDropOutInTimeIsAnError(bool edm1, bool edm2, int code) {
        SF_EDM_V1_00 block = On();
        Plc.Run(block.__SF_EDM_V1_00, 50);
        block.S_OutControl = false;
        block.S_EDM1 = edm1;
        block.S_EDM2 = edm2;
        // The drop-out timer starts in the switch-off scan, so the 100 ms run ends still in 0x8010
        // and one more scan reaches MonitoringTime.
        Plc.Run(block.__SF_EDM_V1_00, 100);
        Assert.Equal(0x8010, block.DiagCode);
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(code, block.DiagCode);
        Assert.True(block.Error);
    }

    [Theory]
    [InlineData(true, false, 0xC070)]
    [InlineData(false, true, 0xC080)]
    [InlineData(true, true, 0xC090)]
    public void AContactorThatDoesNotPullInInTimeIsAnError(bool edm1, bool edm2, int code) {
        SF_EDM_V1_00 block = On();
        block.S_EDM1 = edm1;
        block.S_EDM2 = edm2;
        // The pull-in timer started in On's switch-on scan, so 90 ms more stays short and the next
        // scan times out, dropping S_EDM_Out in that same scan.
        Plc.Run(block.__SF_EDM_V1_00, 90);
        Assert.Equal(0x8000, block.DiagCode);
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(code, block.DiagCode);
        Assert.False(block.S_EDM_Out);
    }

    [Theory]
    [InlineData(false, true, 0xC010)]
    [InlineData(true, false, 0xC020)]
    [InlineData(false, false, 0xC030)]
    public void SwitchingOnWithAContactorNotDroppedOutIsAnErrorThatAResetEdgeLeaves(bool edm1, bool edm2, int code) {
        SF_EDM_V1_00 block = Off();
        block.S_EDM1 = edm1;
        block.S_EDM2 = edm2;
        block.S_OutControl = true;
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(code, block.DiagCode);
        block.S_EDM1 = block.S_EDM2 = true;
        // Good feedback alone does not leave the error; the reset edge goes to 0x8010, and with
        // S_OutControl still on the next scan switches on.
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(code, block.DiagCode);
        block.Reset = true;
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(0x8010, block.DiagCode);
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void WithoutStartResetAHeldResetIsAnErrorAndAResetEdgeInitialises() {
        SF_EDM_V1_00 block = PlcHost.Load<SF_EDM_V1_00>();
        block.Activate = true;
        block.MonitoringTime = 100;
        block.S_EDM1 = block.S_EDM2 = true;
        // Reset is held from loading: its edge falls while still in 0, so 0x8001 sees only the
        // level and reports 0xC001.
        block.Reset = true;
        Plc.Run(block.__SF_EDM_V1_00, 20);
        Assert.Equal(0xC001, block.DiagCode);
        block.Reset = false;
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(0x8001, block.DiagCode);
        block.Reset = true;
        Plc.Run(block.__SF_EDM_V1_00);
        Assert.Equal(0x8010, block.DiagCode);
    }
}
