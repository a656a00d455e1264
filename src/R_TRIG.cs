/// <summary>
/// Detects rising edges: each __R_TRIG call makes Q true only when CLK is true now but was false on
/// the previous call.
/// </summary>
public class R_TRIG {
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool CLK;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    private bool M;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    public R_TRIG() {
        __CONST_BOOL_0 = false;
    }
    public void __coldstart() {
        CLK = __CONST_BOOL_0;
        Q = __CONST_BOOL_0;
        M = __CONST_BOOL_0;
    }
    public void __R_TRIG() {
        // M still holds the previous CLK here, so CLK false, true, true yields Q false, true,
        // false.
        Q = !CLK ? __CONST_BOOL_0 : M == __CONST_BOOL_0;
        M = CLK;
    }
}
