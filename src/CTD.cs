/// <summary>
/// Implements a down counter that is evaluated once per call to __CTD, counting CV down from a
/// loaded preset. Each rising edge of CD takes one off CV, and it never goes below zero. Q reports
/// when the count is exhausted. The constructor fills the static constants that __coldstart and
/// __CTD read.
/// </summary>
public class CTD
{
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool LOAD;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool CD;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public short PV;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public short CV;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool CD_LASTCYCLE;

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static short __CONST_INT_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static short __CONST_INT_1;

    public CTD()
    {
        __CONST_BOOL_0 = false;
        __CONST_BOOL_1 = true;
        __CONST_INT_0 = 0;
        __CONST_INT_1 = 1;
    }

    public void __coldstart()
    {
        LOAD = __CONST_BOOL_0;
        Q = __CONST_BOOL_0;
        CD = __CONST_BOOL_0;
        PV = __CONST_INT_0;
        CV = __CONST_INT_0;
        CD_LASTCYCLE = __CONST_BOOL_0;
    }

    public void __CTD()
    {
        // LOAD wins over counting: while it is true, CV follows PV and CD edges are ignored.
        if (LOAD == CTD.__CONST_BOOL_1)
        {
            CV = PV;
        }
        else if (CD == CTD.__CONST_BOOL_1 && CD_LASTCYCLE == CTD.__CONST_BOOL_0 && CV > CTD.__CONST_INT_0)
        {
            CV -= CTD.__CONST_INT_1;
        }
        // Q is true when CV is at most zero. For example, with PV 2 loaded, two CD edges give CV 1
        // and then 0 with Q true.
        Q = CV > CTD.__CONST_INT_0 == CTD.__CONST_BOOL_0;
        // Saving CD here lets the next call see only a false-to-true change as a count.
        CD_LASTCYCLE = CD;
    }
}
