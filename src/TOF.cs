/// <summary>
/// Off-delay timer: a rising edge of IN sets Q at once, a falling edge stores Main.__timer in
/// TSTART, and each later __TOF call with IN still false raises ET toward PT, clearing Q when ET
/// reaches PT. Edge detection depends on LASTIN persisting between calls.
/// </summary>
public class TOF {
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

  public TOF() {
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

  public void __TOF() {
    // Only a change of IN since the previous call enters here.
    if (IN != LASTIN) {
      LASTIN = IN;
      if (IN == __CONST_BOOL_1) {
        TSTART = __CONST_TIME_0;
      } else {
        TSTART = Main.__timer;
      }
      ET = __CONST_TIME_0;
      Q = __CONST_BOOL_1;
    } else {
      // Once Q drops, this branch is skipped, so ET stays at PT.
      if (IN != __CONST_BOOL_1 && Q != __CONST_BOOL_0) {
        TICKS = Main.__timer;
        ETTIME = TICKS - TSTART;
        // E.g. TSTART 100, timer 130, PT 50 gives ET 30; at timer 150 ETTIME equals PT, so Q
        // clears.
        if (ETTIME < PT) {
          ET = ETTIME;
        } else {
          Q = __CONST_BOOL_0;
          ET = PT;
        }
      }
    }
  }

}
