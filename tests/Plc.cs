using System;

// The program's clock Main.__timer and its I/O are static, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Passes time as the controller does: 10 ms a cycle, the clock first.</summary>
static class Plc {
    public static void Run(Action cycle, int ms = 10) {
        for (int elapsed = 0; elapsed < ms; elapsed += 10) {
            Main.__timer += 10;
            cycle();
        }
    }
}
