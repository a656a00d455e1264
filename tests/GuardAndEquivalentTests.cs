/*
 * Checks SF_GuardMonitoring_V1_00 and SF_Equivalent_V1_00 with a DiscrepancyTime of 50: the codes
 * while waiting, the errors when only one switch or channel changes for longer than that, and what
 * leaves them. The helpers set the two inputs and run for a given time, 10 ms by default.
 */
using Xunit;

public class GuardMonitoringTests {
    /// <summary>
    /// Activates with both switches as given and settles for 30 ms; autoReset is off unless asked
    /// for.
    /// </summary>
    static SF_GuardMonitoring_V1_00 Active(bool switch1, bool switch2, bool autoReset = false) {
        SF_GuardMonitoring_V1_00 block = PlcHost.Load<SF_GuardMonitoring_V1_00>();
        block.Activate = true;
        block.DiscrepancyTime = 50;
        block.S_AutoReset = autoReset;
        block.S_GuardSwitch1 = switch1;
        block.S_GuardSwitch2 = switch2;
        Plc.Run(block.__SF_GuardMonitoring_V1_00, 30);
        return block;
    }

    static void Switches(SF_GuardMonitoring_V1_00 block, bool switch1, bool switch2, int ms = 10) {
        block.S_GuardSwitch1 = switch1;
        block.S_GuardSwitch2 = switch2;
        Plc.Run(block.__SF_GuardMonitoring_V1_00, ms);
    }

    [Fact]
    public void ClosingBothSwitchesAndAResetEnableTheOutputAndOpeningDropsIt() {
        // With both switches closed it waits in 0x8003 for a reset; opening one drops the output
        // in that scan.
        SF_GuardMonitoring_V1_00 block = Active(true, true);
        Assert.Equal(0x8003, block.DiagCode);
        Assert.False(block.S_GuardMonitoring);
        block.Reset = true;
        Plc.Run(block.__SF_GuardMonitoring_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
        Assert.True(block.S_GuardMonitoring);
        Switches(block, false, true);
        Assert.Equal(0x8002, block.DiagCode);
        Assert.False(block.S_GuardMonitoring);
    }

    [Theory]
    [InlineData(true, false, 0x8004, 0xC011)]
    [InlineData(false, true, 0x8014, 0xC012)]
    public void OneSwitchAlonePastTheDiscrepancyTimeIsAnErrorLeftWithBothOpen(bool switch1, bool switch2, int waiting, int code) {
        SF_GuardMonitoring_V1_00 block = Active(false, false);
        Assert.Equal(0x8012, block.DiagCode);
        // One switch closed for 50 ms is still within DiscrepancyTime; the next scan gives 0xC011
        // or 0xC012 according to the switch.
        Switches(block, switch1, switch2, 50);
        Assert.Equal(waiting, block.DiagCode);
        Plc.Run(block.__SF_GuardMonitoring_V1_00);
        Assert.Equal(code, block.DiagCode);
        Assert.True(block.Error);
        // Closing both keeps the error; only opening both returns to 0x8012.
        Switches(block, true, true);
        Assert.Equal(code, block.DiagCode);
        Switches(block, false, false);
        Assert.Equal(0x8012, block.DiagCode);
    }

    [Fact]
    public void BothClosedInTimeRestartWithAutoResetOrWaitForAResetEdge() {
        SF_GuardMonitoring_V1_00 block = Active(false, false, autoReset: true);
        // The second switch follows after 30 ms, inside the 50 ms, so with S_AutoReset both closed
        // go straight to 0x8000.
        Switches(block, true, false, 30);
        Switches(block, true, true, 20);
        Assert.Equal(0x8000, block.DiagCode);
        block = Active(false, false);
        // Reset is already on when the switches close: 0x8003 first, then 0xC001 on the next scan
        // instead of the output.
        block.Reset = true;
        Switches(block, true, true, 20);
        Assert.Equal(0x8003, block.DiagCode);
        Plc.Run(block.__SF_GuardMonitoring_V1_00);
        Assert.Equal(0xC001, block.DiagCode);
    }
}

public class EquivalentTests {
    static SF_Equivalent_V1_00 Active() {
        SF_Equivalent_V1_00 block = PlcHost.Load<SF_Equivalent_V1_00>();
        block.Activate = true;
        block.DiscrepancyTime = 50;
        Plc.Run(block.__SF_Equivalent_V1_00);
        return block;
    }

    static void Channels(SF_Equivalent_V1_00 block, bool a, bool b, int ms = 10) {
        block.S_ChannelA = a;
        block.S_ChannelB = b;
        Plc.Run(block.__SF_Equivalent_V1_00, ms);
    }

    [Fact]
    public void BothChannelsOnGiveTheOutputAndBothOffDropIt() {
        SF_Equivalent_V1_00 block = Active();
        Channels(block, true, true);
        Assert.True(block.S_EquivalentOut);
        Assert.Equal(0x8000, block.DiagCode);
        Channels(block, false, false);
        Assert.False(block.S_EquivalentOut);
        Assert.Equal(0x8001, block.DiagCode);
    }

    [Theory]
    [InlineData(true, false, 0xC001)]
    [InlineData(false, true, 0xC002)]
    public void OneChannelAlonePastTheDiscrepancyTimeIsAnErrorUntilBothAreOff(bool a, bool b, int code) {
        SF_Equivalent_V1_00 block = Active();
        // 50 ms with one channel is not yet an error; one more scan gives 0xC001 for A alone or
        // 0xC002 for B alone, and only both off clear it.
        Channels(block, a, b, 50);
        Assert.False(block.Error);
        Channels(block, a, b);
        Assert.Equal(code, block.DiagCode);
        Assert.True(block.Error);
        Channels(block, true, true);
        Assert.Equal(code, block.DiagCode);
        Channels(block, false, false);
        Assert.Equal(0x8001, block.DiagCode);
    }

    [Fact]
    public void OneChannelDroppingFromTheOutputDropsItAtOnceAndTimesOutToC003() {
        SF_Equivalent_V1_00 block = Active();
        Channels(block, true, true);
        // One channel going off drops the output at once with 0x8005; both on again do not restore
        // it, and the scan 50 ms after the drop gives 0xC003.
        Channels(block, false, true);
        Assert.Equal(0x8005, block.DiagCode);
        Assert.False(block.S_EquivalentOut);
        Channels(block, true, true, 40);
        Assert.Equal(0x8005, block.DiagCode);
        Plc.Run(block.__SF_Equivalent_V1_00);
        Assert.Equal(0xC003, block.DiagCode);
    }
}
