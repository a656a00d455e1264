/*
 * Runs the Main program end to end through its e-stop and door chains. Its inputs and outputs are
 * static fields of Main, so Start sets every input these tests rely on after loading. Pulse takes
 * a reset field by reference so that it is true for exactly one 10 ms cycle and false again before
 * the next Plc.Run. Each test walks the chains through waiting, reset, release and drop, checking
 * the diagnostic word together with the safe and relay outputs.
 */
using Xunit;

public class MainTests {
    static Main Start(bool eStop, bool modules) {
        Main main = PlcHost.Load<Main>();
        Main.gbSInEStop1Ok = Main.gbSInEStopRobotOk = eStop;
        Main.SM2ModuleOk = Main.SM3ModuleOk = Main.SM4ModuleOk = modules;
        // Doors, bunker and both reset inputs start false, so neither chain can be released until
        // a test changes them.
        Main.gbSInMaintDoor1Ok = Main.gbSInMaintDoor2Ok = Main.gbSInMaintDoor3Ok = false;
        Main.gbSInMaintDoor4Ok = Main.gbSInMaintDoor5Ok = Main.gbSPLCInBunkerNotMounted = false;
        Main.gbSPLCResetEStop = Main.gbSPLCResetDoors = false;
        return main;
    }

    static void Pulse(Main main, ref bool reset) {
        reset = true;
        Plc.Run(main.__Main);
        reset = false;
    }

    static void CloseDoors(bool closed) {
        Main.gbSInMaintDoor1Ok = Main.gbSInMaintDoor2Ok = Main.gbSInMaintDoor3Ok = closed;
        Main.gbSInMaintDoor4Ok = Main.gbSInMaintDoor5Ok = Main.gbSPLCInBunkerNotMounted = closed;
    }

    [Fact]
    public void EStopAndDoorChainsReleaseTheCellAndAPressDropsIt() {
        Main main = Start(eStop: false, modules: true);
        Main.gbSInEStop1Ok = true;
        // With only one of the two e-stop inputs true, the word stays at 0x8002. Both true give
        // 0x8003, still without gbSPLCInEstopOk until a reset pulse.
        Plc.Run(main.__Main, 30);
        Assert.Equal(0x8002, Main.guiSPLCInESTOPDiag);
        Main.gbSInEStopRobotOk = true;
        Plc.Run(main.__Main);
        Assert.Equal(0x8003, Main.guiSPLCInESTOPDiag);
        Assert.False(Main.gbSPLCInEstopOk);

        Pulse(main, ref Main.gbSPLCResetEStop);
        Assert.Equal(0x8000, Main.guiSPLCInESTOPDiag);
        Assert.True(Main.gbSPLCInEstopOk && Main.gbSOuSafetyOk && main.S_ESTOP_OK);
        Assert.True(Main.gbSOuMainAirValve && Main.gbSOuMains8T1_10T1 && Main.gbSOuMainsBunker && Main.gbSOuRobotEstop);
        Assert.False(Main.gbOuRelMainMainAirValve || Main.gbOuRelMains8T1_10T1 || Main.gbSOuSM4Release);
        // The relay outputs lag the safe outputs: they are off for the reset cycle and the four
        // after it, and on in the sixth.
        Plc.Run(main.__Main, 40);
        Assert.False(Main.gbOuRelMainMainAirValve);
        Plc.Run(main.__Main);
        Assert.True(Main.gbOuRelMainMainAirValve && Main.gbOuRelMains8T1_10T1 && Main.gbOuRelMainsBunker && Main.gbSOuSM4Release);

        CloseDoors(true);
        // Closing the doors is not enough; the door chain needs its own reset pulse.
        Plc.Run(main.__Main, 20);
        Assert.False(Main.gbSPLCInDoorsOk);
        Pulse(main, ref Main.gbSPLCResetDoors);
        Assert.True(Main.gbSPLCInDoorsOk && Main.gbSOuRobotAstop && Main.gbSOuEnable8T1 && Main.gbSOuEnable10T1);
        Plc.Run(main.__Main, 50);
        Assert.True(Main.gbOuRelEnable8T1 && Main.gbOuRelEnable10T1);

        // One cycle after the robot e-stop input falls, both chains and every output checked here
        // are off.
        Main.gbSInEStopRobotOk = false;
        Plc.Run(main.__Main);
        Assert.Equal(0x8004, Main.guiSPLCInESTOPDiag);
        Assert.False(Main.gbSPLCInEstopOk || Main.gbSOuSafetyOk || Main.gbSPLCInDoorsOk || Main.gbSOuRobotAstop);
        Assert.False(Main.gbSOuMainAirValve || Main.gbSOuMains8T1_10T1 || Main.gbSOuRobotEstop || Main.gbSOuEnable8T1);
        Assert.False(Main.gbOuRelMainMainAirValve || Main.gbOuRelMainsBunker || Main.gbSOuSM4Release || Main.gbOuRelEnable10T1);

        Main.gbSInEStopRobotOk = true;
        // Restoring the input gives 0x8005, and the outputs stay off until a new reset pulse.
        Plc.Run(main.__Main, 30);
        Assert.Equal(0x8005, Main.guiSPLCInESTOPDiag);
        Assert.False(Main.gbSOuSafetyOk);
        Pulse(main, ref Main.gbSPLCResetEStop);
        Assert.True(Main.gbSOuSafetyOk);
    }

    [Fact]
    public void AResetHeldWhileTheEStopWaitsIsAStaticResetError() {
        Main main = Start(eStop: true, modules: true);
        // The reset input is true before the first cycle runs, so after 40 ms the word is 0xC001.
        // Releasing it returns the chain to waiting at 0x8003.
        Main.gbSPLCResetEStop = true;
        Plc.Run(main.__Main, 40);
        Assert.Equal(0xC001, Main.guiSPLCInESTOPDiag);
        Assert.False(Main.gbSOuSafetyOk);
        Main.gbSPLCResetEStop = false;
        Plc.Run(main.__Main);
        Assert.Equal(0x8003, Main.guiSPLCInESTOPDiag);
    }

    [Fact]
    public void AModuleGatesOnlyItsOutputsAndAMountedBunkerBlocksTheDoorChain() {
        Main main = Start(eStop: true, modules: true);
        // With SM2 off, gbSOuMainAirValve stays off while gbSOuSafetyOk and gbSOuMains8T1_10T1
        // still come on.
        Main.SM2ModuleOk = false;
        CloseDoors(true);
        // Setting the bunker input false after CloseDoors keeps the door chain from releasing
        // despite its reset pulse.
        Main.gbSPLCInBunkerNotMounted = false;
        Plc.Run(main.__Main, 30);
        Pulse(main, ref Main.gbSPLCResetEStop);
        Plc.Run(main.__Main, 20);
        Pulse(main, ref Main.gbSPLCResetDoors);
        Assert.True(Main.gbSOuSafetyOk && Main.gbSOuMains8T1_10T1);
        Assert.False(Main.gbSOuMainAirValve);
        Assert.False(Main.gbSPLCInDoorsOk || Main.gbSOuRobotAstop || Main.gbSOuEnable8T1);
    }

    [Fact]
    public void AContactorThatDoesNotPullInWithTheEStopIsAReadbackError() {
        Main main = Start(eStop: true, modules: true);
        Main.gbInReadbackEstop = true;
        Plc.Run(main.__Main, 30);
        Pulse(main, ref Main.gbSPLCResetEStop);
        // With the readback input held true, no error shows for 24 cycles after the reset cycle,
        // and the 25th sets it.
        Plc.Run(main.__Main, 240);
        Assert.False(Main.gbSPLCInErrorReadBackEStop);
        Plc.Run(main.__Main);
        Assert.True(Main.gbSPLCInErrorReadBackEStop);
    }
}
