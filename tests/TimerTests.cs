/*
 * Tests the timers, the pulse generator and ReleaseDelayed through Plc.Run, which adds 10 ms to
 * Main.__timer before each cycle. The first cycle after IN rises reads ET 0, so ET trails the time
 * run by one cycle; for example, 50 ms of runs give ET 40.
 */
using Xunit;

public class TimerTests {
    [Fact]
    public void TonSwitchesOnAfterPtAndRestartsWhenInDrops() {
        TON timer = PlcHost.Load<TON>();
        timer.PT = 50;
        timer.IN = true;
        Plc.Run(timer.__TON, 50);
        Assert.False(timer.Q);
        Assert.Equal(40, timer.ET);
        // The sixth cycle reaches PT and turns Q on, and ET then stays at 50.
        Plc.Run(timer.__TON);
        Assert.True(timer.Q);
        Assert.Equal(50, timer.ET);
        Plc.Run(timer.__TON, 30);
        Assert.Equal(50, timer.ET);
        timer.IN = false;
        // Dropping IN clears Q and ET in one cycle, and timing then restarts from 0.
        Plc.Run(timer.__TON);
        Assert.False(timer.Q);
        Assert.Equal(0, timer.ET);
        timer.IN = true;
        Plc.Run(timer.__TON, 30);
        Assert.False(timer.Q);
        Assert.Equal(20, timer.ET);
    }

    [Fact]
    public void TonWithPtZeroSwitchesOnAtOnce() {
        TON timer = PlcHost.Load<TON>();
        timer.IN = true;
        Plc.Run(timer.__TON);
        Assert.True(timer.Q);
    }

    [Fact]
    public void ReleaseDelayedGivesTheSafeOutputAtOnceAndTheReleaseAfter50Ms() {
        ReleaseDelayed release = PlcHost.Load<ReleaseDelayed>();
        release.bSInHwOk = true;
        Plc.Run(release.__ReleaseDelayed, 30);
        Assert.False(release.bSOuSafeOut || release.bOuRelease);
        release.bSInSafeCtrl = true;
        // After these five cycles the safe output is on while the release is still off; it comes
        // on in the sixth cycle.
        Plc.Run(release.__ReleaseDelayed, 50);
        Assert.True(release.bSOuSafeOut);
        Assert.False(release.bOuRelease);
        Plc.Run(release.__ReleaseDelayed);
        Assert.True(release.bOuRelease);
        release.bSInHwOk = false;
        // Losing bSInHwOk drops both outputs in the same cycle, and losing bSInSafeCtrl below does
        // the same.
        Plc.Run(release.__ReleaseDelayed);
        Assert.False(release.bSOuSafeOut || release.bOuRelease);
        release.bSInHwOk = true;
        Plc.Run(release.__ReleaseDelayed, 60);
        release.bSInSafeCtrl = false;
        Plc.Run(release.__ReleaseDelayed);
        Assert.False(release.bSOuSafeOut || release.bOuRelease);
    }

    [Fact]
    public void TofHoldsQForPtAfterInFalls() {
        TOF timer = PlcHost.Load<TOF>();
        timer.PT = 30;
        timer.IN = true;
        Plc.Run(timer.__TOF);
        Assert.True(timer.Q);
        timer.IN = false;
        // After IN falls, Q stays on through ET 20 and goes off in the cycle where ET reaches PT
        // 30.
        Plc.Run(timer.__TOF, 30);
        Assert.True(timer.Q);
        Assert.Equal(20, timer.ET);
        Plc.Run(timer.__TOF);
        Assert.False(timer.Q);
        Assert.Equal(30, timer.ET);
        timer.IN = true;
        Plc.Run(timer.__TOF);
        Assert.True(timer.Q);
        Assert.Equal(0, timer.ET);
    }

    [Fact]
    public void TpGivesOnePulseOfPtThatAnotherEdgeDoesNotRestart() {
        TP timer = PlcHost.Load<TP>();
        timer.PT = 40;
        timer.IN = true;
        Plc.Run(timer.__TP, 20);
        Assert.True(timer.Q);
        // IN falls and rises again during the pulse, yet ET keeps counting from the first edge and
        // Q ends at ET 40.
        timer.IN = false;
        Plc.Run(timer.__TP);
        timer.IN = true;
        Plc.Run(timer.__TP);
        Assert.True(timer.Q);
        Assert.Equal(30, timer.ET);
        Plc.Run(timer.__TP);
        Assert.False(timer.Q);
        Assert.Equal(40, timer.ET);
        timer.IN = false;
        // ET returns to 0 only once the pulse is over and IN is false.
        Plc.Run(timer.__TP);
        Assert.Equal(0, timer.ET);
    }

    [Fact]
    public void PulseGenAlternatesOnAndOffPhasesWhileIn() {
        PULSE_GEN generator = PlcHost.Load<PULSE_GEN>();
        generator.PTH = 30;
        generator.PTL = 20;
        generator.IN = true;
        string seen = "";
        for (int cycle = 0; cycle < 10; cycle++) {
            Plc.Run(generator.__PULSE_GEN);
            seen += generator.Q ? "1" : "0";
        }
        // Q is high for three cycles, low for three, then high again for the last four.
        Assert.Equal("1110001111", seen);
        generator.IN = false;
        Plc.Run(generator.__PULSE_GEN);
        Assert.False(generator.Q);
        Assert.Equal(0, generator.ETH + generator.ETL);
    }
}
