/// <summary>
/// Keeps a latched output Q1 driven by SET1 and RESET: the constructor sets the two static
/// constants, __coldstart clears every field to false, and each __SR call updates Q1.
/// </summary>
public class SR {
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool SET1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool RESET;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q1;    
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
    
    public SR() {
        __CONST_BOOL_0 = false;
        __CONST_BOOL_1 = true;
    }
    
    public void __coldstart() {
        SET1 = __CONST_BOOL_0;
        RESET = __CONST_BOOL_0;
        Q1 = __CONST_BOOL_0;
    }
    
    public void __SR() {
        // Q1 stays true while it is already true and RESET is false; otherwise it copies SET1, so
        // SET1 and RESET both true still yields true.
        Q1 = !RESET && Q1 ? __CONST_BOOL_1 : SET1;
    }
}
