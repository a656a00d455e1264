/*
 * Detects a falling edge: each __F_TRIG call sets Q true only when CLK was true on the previous
 * call and is false now.
 */
using geml;

public class F_TRIG {
    [__Field(FieldType.Var, 0, 0, 0, false)]
    public bool CLK;
    [__Field(FieldType.Var, 0, 0, 0, false)]
    public bool Q;
    [__Field(FieldType.Var, 0, 0, 0, false)]
    private bool M;

    [__Field(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;

    public F_TRIG() {
        __CONST_BOOL_0 = false;
    }

    public void __coldstart() {
        CLK = __CONST_BOOL_0;
        Q = __CONST_BOOL_0;
        M = __CONST_BOOL_0;
    }

    public void __F_TRIG() {
        // M holds the previous CLK, so M true with CLK false gives Q true for one call.
        Q = (CLK ? __CONST_BOOL_0 : M);
        M = CLK;
    }
}
