/// <summary>
/// Packs sixteen boolean flags into one 16-bit word, with IN_0 as the lowest bit and IN_15 as the
/// highest. Callers set the IN fields, call __SAFEBITS_TO_SAFEWORD, then read OUT, while
/// __coldstart resets all fields to zero or false. The weights and zero values are public static
/// fields shared by all instances.
/// </summary>
public class SAFEBITS_TO_SAFEWORD {
    /// <summary>
    /// Each IN_n feeds bit n of OUT, weight 2 to the power n.
    /// </summary>
    public bool IN_0 = false;
    public bool IN_1 = false;
    public bool IN_2 = false;
    public bool IN_3 = false;
    public bool IN_4 = false;
    public bool IN_5 = false;
    public bool IN_6 = false;
    public bool IN_7 = false;
    public bool IN_8 = false;
    public bool IN_9 = false;
    public bool IN_10 = false;
    public bool IN_11 = false;
    public bool IN_12 = false;
    public bool IN_13 = false;
    public bool IN_14 = false;
    public bool IN_15 = false;
    /// <summary>
    /// Holds the last packed result and changes only when __SAFEBITS_TO_SAFEWORD or __coldstart
    /// runs.
    /// </summary>
    public ushort OUT = 0;

    /// <summary>
    /// These are static and writable rather than const, so each value is shared across every
    /// instance and a change to one reaches them all.
    /// </summary>
    public static bool __CONST_SAFEBOOL_0 = false;
    public static ushort __CONST_SAFEWORD_0 = 0;
    public static ushort __CONST_SAFEWORD_1 = 1;
    public static ushort __CONST_SAFEWORD_2 = 2;
    public static ushort __CONST_SAFEWORD_4 = 4;
    public static ushort __CONST_SAFEWORD_8 = 8;
    public static ushort __CONST_SAFEWORD_16 = 16;
    public static ushort __CONST_SAFEWORD_32 = 32;
    public static ushort __CONST_SAFEWORD_64 = 64;
    public static ushort __CONST_SAFEWORD_128 = 128;
    public static ushort __CONST_SAFEWORD_256 = 256;
    public static ushort __CONST_SAFEWORD_512 = 512;
    public static ushort __CONST_SAFEWORD_1024 = 1024;
    public static ushort __CONST_SAFEWORD_2048 = 2048;
    public static ushort __CONST_SAFEWORD_4096 = 4096;
    public static ushort __CONST_SAFEWORD_8192 = 8192;
    public static ushort __CONST_SAFEWORD_16384 = 16384;
    public static ushort __CONST_SAFEWORD_32768 = 32768;

    // Constructor
    public SAFEBITS_TO_SAFEWORD() {
        // Each new instance writes these three shared statics back to their starting values; the
        // other weights are left as they are.
        __CONST_SAFEWORD_0 = 0;
        __CONST_SAFEBOOL_0 = false;
        __CONST_SAFEWORD_1 = 1;
    }

    /// <summary>
    /// The reset copies the shared statics' current values, not literals.
    /// </summary>
    public void __coldstart() {
        // Variables are initialized inline, but this function ensures it
        OUT = __CONST_SAFEWORD_0;
        IN_0 = __CONST_SAFEBOOL_0;
        IN_1 = __CONST_SAFEBOOL_0;
        IN_2 = __CONST_SAFEBOOL_0;
        IN_3 = __CONST_SAFEBOOL_0;
        IN_4 = __CONST_SAFEBOOL_0;
        IN_5 = __CONST_SAFEBOOL_0;
        IN_6 = __CONST_SAFEBOOL_0;
        IN_7 = __CONST_SAFEBOOL_0;
        IN_8 = __CONST_SAFEBOOL_0;
        IN_9 = __CONST_SAFEBOOL_0;
        IN_10 = __CONST_SAFEBOOL_0;
        IN_11 = __CONST_SAFEBOOL_0;
        IN_12 = __CONST_SAFEBOOL_0;
        IN_13 = __CONST_SAFEBOOL_0;
        IN_14 = __CONST_SAFEBOOL_0;
        IN_15 = __CONST_SAFEBOOL_0;
    }

    public void __SAFEBITS_TO_SAFEWORD() {
        // Each ACTF.__ACTF call gets one flag, its bit weight and zero, and the results are ORed;
        // the cast is needed because C# widens ushort operands of | to int. If each call yields
        // its weight for true and zero for false, setting IN_0, IN_3 and IN_15 gives 1 | 8 | 32768
        // = 32777.
        OUT = (ushort)(ACTF.__ACTF(IN_0, __CONST_SAFEWORD_1, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_1, __CONST_SAFEWORD_2, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_2, __CONST_SAFEWORD_4, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_3, __CONST_SAFEWORD_8, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_4, __CONST_SAFEWORD_16, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_5, __CONST_SAFEWORD_32, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_6, __CONST_SAFEWORD_64, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_7, __CONST_SAFEWORD_128, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_8, __CONST_SAFEWORD_256, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_9, __CONST_SAFEWORD_512, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_10, __CONST_SAFEWORD_1024, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_11, __CONST_SAFEWORD_2048, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_12, __CONST_SAFEWORD_4096, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_13, __CONST_SAFEWORD_8192, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_14, __CONST_SAFEWORD_16384, __CONST_SAFEWORD_0)
            | ACTF.__ACTF(IN_15, __CONST_SAFEWORD_32768, __CONST_SAFEWORD_0));
    }
}
