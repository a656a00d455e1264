/*
 * Checks the edge-trigger, latch and counter blocks by loading each with PlcHost.Load, setting its
 * inputs and calling its cycle method directly. No Plc.Run is used, so no time passes and only the
 * order of calls matters.
 */
using Xunit;

public class LogicTests {
    [Fact]
    public void EdgeTriggersGiveOneCycleOnTheirEdge() {
        R_TRIG rising = PlcHost.Load<R_TRIG>();
        F_TRIG falling = PlcHost.Load<F_TRIG>();
        string seen = "";
        // In this sequence the rising trigger fires on steps one and five and the falling trigger
        // on step three. Neither fires while a level is held.
        foreach (bool clk in new[] { true, true, false, false, true }) {
            rising.CLK = falling.CLK = clk;
            rising.__R_TRIG();
            falling.__F_TRIG();
            seen += (rising.Q ? "R" : "-") + (falling.Q ? "F" : "-") + " ";
        }
        Assert.Equal("R- -- -F -- R- ", seen);
    }

    [Fact]
    public void RsIsResetDominantAndSrSetDominantAndBothLatch() {
        RS rs = PlcHost.Load<RS>();
        SR sr = PlcHost.Load<SR>();
        rs.SET = sr.SET1 = true;
        rs.__RS();
        sr.__SR();
        Assert.True(rs.Q1 && sr.Q1);
        rs.SET = sr.SET1 = false;
        rs.__RS();
        sr.__SR();
        Assert.True(rs.Q1 && sr.Q1);
        // With both inputs true, the RS block drops Q1 while the SR block keeps it.
        rs.SET = rs.RESET1 = sr.SET1 = sr.RESET = true;
        rs.__RS();
        sr.__SR();
        Assert.False(rs.Q1);
        Assert.True(sr.Q1);
        // Only the reset input is left, so SR now drops too.
        sr.SET1 = false;
        sr.__SR();
        Assert.False(sr.Q1);
    }

    [Fact]
    public void CtdCountsDownFallingEdgesFromTheLoadedValueToZero() {
        CTD counter = PlcHost.Load<CTD>();
        counter.PV = 2;
        // The load cycle already sees CD true, so the first change of CD comes in the loop below.
        counter.LOAD = true;
        counter.CD = true;
        counter.__CTD();
        Assert.Equal(2, counter.CV);
        counter.LOAD = false;
        counter.__CTD();
        Assert.Equal(2, counter.CV);
        // Each pass gives CD one fall and one rise, and three passes starting from 2 end at 0, not
        // -1.
        for (int edge = 0; edge < 3; edge++) {
            counter.CD = false;
            counter.__CTD();
            counter.CD = true;
            counter.__CTD();
        }
        Assert.Equal(0, counter.CV);
        Assert.True(counter.Q);
    }

    [Fact]
    public void CtudCountsUpToPvAndDownToZeroWithResetOverLoad() {
        CTUD counter = PlcHost.Load<CTUD>();
        counter.PV = 2;
        // Three pulses of CU with PV 2 leave CV at 2.
        for (int edge = 0; edge < 3; edge++) {
            counter.CU = true;
            counter.__CTUD();
            counter.CU = false;
            counter.__CTUD();
        }
        Assert.Equal(2, counter.CV);
        Assert.True(counter.QU);
        Assert.False(counter.QD);
        counter.CD = true;
        counter.__CTUD();
        Assert.Equal(1, counter.CV);
        Assert.False(counter.QU);
        // LOAD and RESET together give CV 0, so reset wins. Once RESET drops, the held LOAD copies
        // PV into CV.
        counter.LOAD = true;
        counter.RESET = true;
        counter.__CTUD();
        Assert.Equal(0, counter.CV);
        Assert.True(counter.QD);
        counter.RESET = false;
        counter.__CTUD();
        Assert.Equal(2, counter.CV);
    }
}
