/// <summary>
/// Each cycle ANDs the hardware-ok and safe-control inputs, writes the result directly to
/// bSOuSafeOut, and feeds it into TONDelay with preset __CONST_TIME_50, copying the timer's Q into
/// bOuRelease; __coldstart resets all four signals and the timer.
/// </summary>
public class ReleaseDelayed {
    // Input signals
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool bSInHwOk;

    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool bSInSafeCtrl;

    // Output signals
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool bOuRelease;

    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool bSOuSafeOut;

    // Instanced functions
    public TON TONDelay;

    // coldstart
    public void __coldstart() {
        this.bOuRelease = ReleaseDelayed.__CONST_BOOL_0;
        this.bSInHwOk = ReleaseDelayed.__CONST_SAFEBOOL_0;
        this.bSInSafeCtrl = ReleaseDelayed.__CONST_SAFEBOOL_0;
        this.bSOuSafeOut = ReleaseDelayed.__CONST_SAFEBOOL_0;
        this.TONDelay.__coldstart();
    }

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;

    [__FieldAttribute(FieldType.Constant, 50, 0, 0, false)]
    public static int __CONST_TIME_50;
    // cyclic execution
    public void __ReleaseDelayed() {
        bool safeOut;
        // safeOut is true only when both inputs are true, so a false on either one drops it.
        safeOut = (this.bSInSafeCtrl & this.bSInHwOk);
        this.bSOuSafeOut = safeOut;
        this.TONDelay.IN = safeOut;
        this.TONDelay.PT = ReleaseDelayed.__CONST_TIME_50;
        // IN and PT are assigned first so this call evaluates the current cycle's values, and Q is
        // read only afterwards.
        this.TONDelay.__TON();
        this.bOuRelease = this.TONDelay.Q;
    }
}
