/// <summary>
/// Reset-dominant latch: __RS clears Q1 when RESET1 is true, else sets it when SET is true, else
/// keeps it; __coldstart zeroes all three fields using constants the constructor assigns.
/// </summary>
public class RS {
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool RESET1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool SET;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
    public RS() {
        __CONST_BOOL_0 = false;
        __CONST_BOOL_1 = true;
    }
    public void __coldstart() {
        Q1 = __CONST_BOOL_0;
        RESET1 = __CONST_BOOL_0;
        SET = __CONST_BOOL_0;
    }
    public void __RS() {
        // With RESET1 and SET both true, Q1 becomes false.
        Q1 = RESET1 ? __CONST_BOOL_0 : SET ? __CONST_BOOL_1 : Q1;
    }
}
