/*
 * Drives three safety function blocks, a muting sequence, a testable sensor and a mode selector,
 * one 10 ms cycle at a time. Each class has a helper that loads a fresh block, sets its parameters
 * and runs it into the state noted beside the helper, so every test starts from a known DiagCode.
 * The tests then change inputs between cycles and check the outputs and DiagCode after each one.
 */
using Xunit;

public class MutingSeqTests {
    // Free, the curtain clear: 0x8000.
    static SF_MutingSeq_V1_00 Free() {
        SF_MutingSeq_V1_00 block = PlcHost.Load<SF_MutingSeq_V1_00>();
        block.Activate = true;
        block.S_AOPD_In = true;
        block.S_MutingLamp = true;
        block.MaxMutingTime = 100;
        block.MutingEnable = true;
        block.S_StartReset = true;
        // Three cycles with S_StartReset true reach that state without ever using the Reset input.
        Plc.Run(block.__SF_MutingSeq_V1_00, 30);
        return block;
    }

    /// <summary>
    /// Each string is one cycle, and a switch is on when its number appears in the string, so "11
    /// 12" turns on 11 and 12 only. Each cycle appends O or - for S_AOPD_Out and M or - for
    /// S_MutingActive, then a space.
    /// </summary>
    static string Switches(SF_MutingSeq_V1_00 block, params string[] steps) {
        string seen = "";
        foreach (string on in steps) {
            block.MutingSwitch11 = on.Contains("11");
            block.MutingSwitch12 = on.Contains("12");
            block.MutingSwitch21 = on.Contains("21");
            block.MutingSwitch22 = on.Contains("22");
            Plc.Run(block.__SF_MutingSeq_V1_00);
            seen += (block.S_AOPD_Out ? "O" : "-") + (block.S_MutingActive ? "M" : "-") + " ";
        }
        return seen;
    }

    [Fact]
    public void AForwardSequenceMutesTheCurtainAndKeepsTheOutput() {
        SF_MutingSeq_V1_00 block = Free();
        Assert.Equal(0x8000, block.DiagCode);
        // Switch 11 alone does not mute, while 11 together with 12 does.
        Assert.Equal("O- OM ", Switches(block, "11", "11 12"));
        block.S_AOPD_In = false;
        // While muting is active, the interrupted curtain does not drop the output as the sequence
        // moves through 21 and 22 and releases 11 and 12.
        Assert.Equal("OM OM OM OM ", Switches(block, "11 12 21", "11 12 21 22", "12 21 22", "21 22"));
        block.S_AOPD_In = true;
        // With the curtain clear again, muting ends once only 22 is left.
        Assert.Equal("O- O- ", Switches(block, "22", ""));
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void AWrongOrderIsASequenceErrorThatResetsOnlyWithAllSwitchesOff() {
        SF_MutingSeq_V1_00 block = Free();
        // Starting with 12 instead of 11 drops both the output and muting at once.
        Assert.Equal("-- ", Switches(block, "12"));
        Assert.Equal(0xC004 | 0x20, block.DiagCode);
        Assert.True(block.Error);
        block.Reset = true;
        // A reset while 12 is still on leaves the error in place.
        Switches(block, "12");
        Assert.Equal(0xC024, block.DiagCode);
        // Reset is first released with every switch off and then raised again, giving a fresh
        // edge. That edge yields 0x8005, and the following cycle returns to 0x8000.
        block.Reset = false;
        Switches(block, "");
        block.Reset = true;
        Switches(block, "");
        Assert.Equal(0x8005, block.DiagCode);
        Switches(block, "");
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void TheCurtainInterruptedWithoutMutingOrMutingPastItsTimeDropsTheOutput() {
        SF_MutingSeq_V1_00 block = Free();
        block.S_AOPD_In = false;
        Assert.Equal("-- ", Switches(block, ""));
        Assert.Equal(0x8002, block.DiagCode);
        block = Free();
        Switches(block, "11", "11 12");
        // Counting the cycle that turned on 11 and 12, muting holds for nine cycles and the tenth
        // ends it with 0xC006.
        Plc.Run(block.__SF_MutingSeq_V1_00, 80);
        Assert.True(block.S_MutingActive);
        Plc.Run(block.__SF_MutingSeq_V1_00);
        Assert.Equal(0xC006, block.DiagCode);
        Assert.False(block.S_AOPD_Out);
    }
}

public class TestableSafetySensorTests {
    // Running, test possible: 0x8010.
    static SF_TestableSafetySensor_V1_00 Running() {
        SF_TestableSafetySensor_V1_00 block = PlcHost.Load<SF_TestableSafetySensor_V1_00>();
        block.Activate = true;
        block.S_OSSD_In = true;
        block.TestTime = 100;
        block.S_StartReset = true;
        Plc.Run(block.__SF_TestableSafetySensor_V1_00, 20);
        return block;
    }

    [Fact]
    public void ATestThatSeesTheSensorDropAndReturnIsExecuted() {
        SF_TestableSafetySensor_V1_00 block = Running();
        Assert.Equal(0x8010, block.DiagCode);
        Assert.True(block.TestPossible && block.S_OSSD_Out && block.S_TestOut);
        // Starting the test drops S_TestOut at once, and the block waits at 0x8020 for the sensor
        // to respond.
        block.StartTest = true;
        Plc.Run(block.__SF_TestableSafetySensor_V1_00);
        Assert.Equal(0x8020, block.DiagCode);
        Assert.False(block.S_TestOut);
        // During the test, the sensor input falling does not drop S_OSSD_Out, and S_TestOut is
        // restored.
        block.S_OSSD_In = false;
        Plc.Run(block.__SF_TestableSafetySensor_V1_00);
        Assert.Equal(0x8030, block.DiagCode);
        Assert.True(block.S_TestOut && block.S_OSSD_Out);
        block.S_OSSD_In = true;
        Plc.Run(block.__SF_TestableSafetySensor_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
        Assert.True(block.TestExecuted && block.S_OSSD_Out);
    }

    [Fact]
    public void NoResponseWithinTestTimeIsAnErrorAndTooLongATestTimeAParameterError() {
        SF_TestableSafetySensor_V1_00 block = Running();
        block.StartTest = true;
        // Counting the cycle in which StartTest is first seen, ten cycles stay at 0x8020 and the
        // eleventh reports 0xC010.
        Plc.Run(block.__SF_TestableSafetySensor_V1_00, 100);
        Assert.Equal(0x8020, block.DiagCode);
        Plc.Run(block.__SF_TestableSafetySensor_V1_00);
        Assert.Equal(0xC010, block.DiagCode);
        Assert.True(block.Error);
        Assert.False(block.S_OSSD_Out || block.TestExecuted);
        block = PlcHost.Load<SF_TestableSafetySensor_V1_00>();
        block.Activate = true;
        block.S_OSSD_In = true;
        // A TestTime of 160 yields 0xC000, where 100 in Running did not.
        block.TestTime = 160;
        block.S_StartReset = true;
        Plc.Run(block.__SF_TestableSafetySensor_V1_00, 20);
        Assert.Equal(0xC000, block.DiagCode);
    }
}

public class ModeSelectorTests {
    static SF_ModeSelector_V1_00 Waiting() {
        SF_ModeSelector_V1_00 block = PlcHost.Load<SF_ModeSelector_V1_00>();
        block.Activate = true;
        block.ModeMonitorTime = 100;
        block.S_Mode1 = true;
        block.S_Unlock = true;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        return block;
    }

    [Fact]
    public void OneModeWithUnlockAndSetModeIsSelectedAndStaysSelectedWhenLocked() {
        SF_ModeSelector_V1_00 block = Waiting();
        Assert.Equal(0x8005, block.DiagCode);
        Assert.False(block.S_AnyModeSel);
        block.S_SetMode = true;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        Assert.Equal(0x8000, block.DiagCode);
        Assert.True(block.S_Mode1Sel && block.S_AnyModeSel);
        Assert.False(block.S_Mode0Sel || block.S_Mode2Sel);
        block.S_Unlock = false;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        // Once the block is locked, a second mode input gives 0x8004 and the selection stays on
        // mode 1.
        block.S_Mode2 = true;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        Assert.Equal(0x8004, block.DiagCode);
        Assert.True(block.S_Mode1Sel);
    }

    [Fact]
    public void TwoModesAreC001AndNoModeForTheMonitorTimeIsC002() {
        SF_ModeSelector_V1_00 block = Waiting();
        block.S_Mode3 = true;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        Assert.Equal(0xC001, block.DiagCode);
        Assert.True(block.Error);
        block.S_Mode1 = block.S_Mode3 = false;
        block.Reset = true;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        Assert.Equal(0x8005, block.DiagCode);
        // With no mode input and counting the reset cycle, ten cycles stay at 0x8005 and the
        // eleventh gives 0xC002.
        Plc.Run(block.__SF_ModeSelector_V1_00, 90);
        Assert.Equal(0x8005, block.DiagCode);
        Plc.Run(block.__SF_ModeSelector_V1_00);
        Assert.Equal(0xC002, block.DiagCode);
    }

    [Fact]
    public void ASetModeHeldFromBeforeBlocksTheSelectionUntilReleased() {
        SF_ModeSelector_V1_00 block = Waiting();
        // S_SetMode is raised while the block is locked, so it is already true when S_Unlock
        // comes. The block then reports 0xC100 until S_SetMode is released.
        block.S_SetMode = true;
        block.S_Unlock = false;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        block.S_Unlock = true;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        Assert.Equal(0xC100, block.DiagCode);
        Assert.True(block.Error);
        block.S_SetMode = false;
        Plc.Run(block.__SF_ModeSelector_V1_00);
        Assert.Equal(0x8005, block.DiagCode);
    }
}
