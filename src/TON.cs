/// <summary>
/// On-delay timer: Q comes on once IN has stayed on for PT, measured as the difference of
/// Main.__timer readings from the scan IN rose, and ET follows the elapsed time up to PT. IN off
/// clears Q and ET at once. LASTIN keeps IN between calls for the rising-edge test, so __TON must
/// run each scan after IN and PT are set.
/// </summary>
public class TON {
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  public bool IN;
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  public int PT;
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  public bool Q;
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  public int ET;
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  private int TSTART;
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  private int ETTIME;
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  private bool LASTIN;
  [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
  private int TICKS;
  [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
  public static bool __CONST_BOOL_0;
  [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
  public static bool __CONST_BOOL_1;
  [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
  public static int __CONST_TIME_0;

  public TON() {
    __CONST_BOOL_0 = false;
    __CONST_BOOL_1 = true;
    __CONST_TIME_0 = 0;
  }

  public void __coldstart() {
    IN = __CONST_BOOL_0;
    PT = __CONST_TIME_0;
    Q = __CONST_BOOL_0;
    ET = __CONST_TIME_0;
    TSTART = __CONST_TIME_0;
    ETTIME = __CONST_TIME_0;
    LASTIN = __CONST_BOOL_0;
    TICKS = __CONST_TIME_0;
  }

  public void __TON() {
    if (IN != LASTIN) {
      LASTIN = IN;
      if (IN == __CONST_BOOL_1) {
        // On-time counts from the scan where IN rose.
        TSTART = Main.__timer;
        ET = __CONST_TIME_0;
      }
    }
    if (IN == __CONST_BOOL_1) {
      TICKS = Main.__timer;
      // Example: IN rising at timer 1000 with PT 100 gives ET 0, 10 up to 90 in 10 ms scans, then
      // Q with ET 100 at timer 1100.
      ETTIME = TICKS - TSTART;
      if (ETTIME < PT) {
        ET = ETTIME;
      } else {
        // Q comes once PT is reached, so PT 0 gives Q on the scan where IN rises.
        Q = __CONST_BOOL_1;
        ET = PT;
      }
    } else {
      Q = __CONST_BOOL_0;
      ET = __CONST_TIME_0;
    }
  }

}
