// Основно програмно преобразование
public class SF_Equivalent_V1_00
{
    // Входни променливи
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate; // Флаг за активиране на функционалния блок
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_ChannelA; // Състояние на канал (А)
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_ChannelB; // Състояние на канал (В)
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public int DiscrepancyTime; // Време за дискрепанс

    // Изходни променливи
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_EquivalentOut;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;

    // Вътрешни променливи
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_ChannelA;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalS_ChannelB;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public ushort InternalState1;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8004Active;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8014Active;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool InternalState8005Active;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State8004;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State8014;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public bool Q_TON_State8005;

    // Extern функционални блокове
    public TON TON_State8004;
    public TON TON_State8005;
    public TON TON_State8014;

    // Константи
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1 = true;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static int __CONST_TIME_0 = 0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0 = 0;
    /// <summary>
    /// 0x8000 is the state in which both channels are on; S_EquivalentOut is true only here.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
    public static ushort __CONST_WORD_32768 = 0x8000;
    [__FieldAttribute(FieldType.Constant, 32769, 0, 0, false)]
    public static ushort __CONST_WORD_32769 = 0x8001;
    [__FieldAttribute(FieldType.Constant, 32772, 0, 0, false)]
    public static ushort __CONST_WORD_32772 = 0x8004;
    [__FieldAttribute(FieldType.Constant, 32773, 0, 0, false)]
    public static ushort __CONST_WORD_32773 = 0x8005;
    [__FieldAttribute(FieldType.Constant, 32788, 0, 0, false)]
    public static ushort __CONST_WORD_32788 = 0x8014;
    /// <summary>
    /// The 0xC000 mask matches the three codes 0xC001 to 0xC003, which are reached only through
    /// timer expiry and set Error.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
    public static ushort __CONST_WORD_49152 = 0xC000;
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153 = 0xC001;
    [__FieldAttribute(FieldType.Constant, 49154, 0, 0, false)]
    public static ushort __CONST_WORD_49154 = 0xC002;
    [__FieldAttribute(FieldType.Constant, 49155, 0, 0, false)]
    public static ushort __CONST_WORD_49155 = 0xC003;

    // Подготовка за работа / начално състояние
    public void __coldstart()
    {
        // Cold start sets every input, output and internal variable to false or zero, so the next
        // call begins in state 0.
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        DiscrepancyTime = __CONST_TIME_0;
        Error = __CONST_BOOL_0;
        InternalS_ChannelA = __CONST_BOOL_0;
        InternalS_ChannelB = __CONST_BOOL_0;
        InternalState = __CONST_WORD_0;
        InternalState1 = __CONST_WORD_0;
        InternalState8004Active = __CONST_BOOL_0;
        InternalState8005Active = __CONST_BOOL_0;
        InternalState8014Active = __CONST_BOOL_0;
        Q_TON_State8004 = __CONST_BOOL_0;
        Q_TON_State8005 = __CONST_BOOL_0;
        Q_TON_State8014 = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_ChannelA = __CONST_SAFEBOOL_0;
        S_ChannelB = __CONST_SAFEBOOL_0;
        S_EquivalentOut = __CONST_SAFEBOOL_0;
        // Each timer gets its own cold start as well, so no elapsed time carries over.
        TON_State8004.__coldstart();
        TON_State8005.__coldstart();
        TON_State8014.__coldstart();
    }

    // Тяло на операторa
    public void __SF_Equivalent_V1_00()
    {
        // Copying the inputs first means a change during the call cannot split one cycle's
        // decisions.
        InternalS_ChannelA = S_ChannelA;
        InternalS_ChannelB = S_ChannelB;
        InternalState8004Active = __CONST_BOOL_0;
        InternalState8014Active = __CONST_BOOL_0;
        InternalState8005Active = __CONST_BOOL_0;
        // ACTF is called with Activate, the stored state and zero before any branch runs. With
        // Activate false the switch then sees state 0 from any state, including the error codes.
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
        // Only one branch runs per call, so the switch makes at most one state step per cycle. The
        // timer stages below can then replace that result.
        if (__CONST_WORD_0 == InternalState)
        {
            // Изчакване на активиране
            InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
        }
        else if (__CONST_WORD_32769 == InternalState)
        {
            // Оценка на двата канала
            InternalState = ACTF.__ACTF(InternalS_ChannelA & InternalS_ChannelB, __CONST_WORD_32768, __CONST_WORD_32769);
            // The three conditions exclude one another, and when neither channel is on the state
            // stays 0x8001. Example: A on and B off gives 0x8004.
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_ChannelB & !InternalS_ChannelA, __CONST_WORD_32788, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_ChannelA & !InternalS_ChannelB, __CONST_WORD_32772, InternalState1);
        }
        else if (__CONST_WORD_32772 == InternalState)
        {
            // Разминаване: активен е само канал (А)
            InternalState = ACTF.__ACTF(InternalS_ChannelB, __CONST_WORD_32768, __CONST_WORD_32772);
            InternalState1 = InternalState;
            // While only A is on, B arriving moves the state to 0x8000. A dropping sends it back
            // to 0x8001 regardless of B, because this call runs last.
            InternalState = ACTF.__ACTF(InternalS_ChannelA, InternalState1, __CONST_WORD_32769);
            InternalState8004Active = __CONST_BOOL_1;
        }
        else if (__CONST_WORD_32788 == InternalState)
        {
            // Разминаване: активен е само канал (В)
            InternalState = ACTF.__ACTF(InternalS_ChannelA, __CONST_WORD_32768, __CONST_WORD_32788);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_ChannelB, InternalState1, __CONST_WORD_32769);
            InternalState8014Active = __CONST_BOOL_1;
        }
        else if (__CONST_WORD_49153 == InternalState)
        {
            // The error codes here and at 0xC002 and 0xC003 are left only when both channels are
            // off, and then return to 0x8001.
            InternalState = ACTF.__ACTF(!InternalS_ChannelA & !InternalS_ChannelB, __CONST_WORD_32769, __CONST_WORD_49153);
        }
        else if (__CONST_WORD_49154 == InternalState)
        {
            InternalState = ACTF.__ACTF(!InternalS_ChannelA & !InternalS_ChannelB, __CONST_WORD_32769, __CONST_WORD_49154);
        }
        else if (__CONST_WORD_32768 == InternalState)
        {
            // Двата канала са активни
            InternalState = ACTF.__ACTF(!InternalS_ChannelA & !InternalS_ChannelB, __CONST_WORD_32769, __CONST_WORD_32768);
            InternalState1 = InternalState;
            // If exactly one channel drops after both were on, the state becomes 0x8005. That
            // timer then requires the other channel to drop within DiscrepancyTime.
            InternalState = ACTF.__ACTF(InternalS_ChannelA ^ InternalS_ChannelB, __CONST_WORD_32773, InternalState1);
        }
        else if (__CONST_WORD_32773 == InternalState)
        {
            // Only both channels being off leaves 0x8005. Regaining agreement with both on does
            // not return to 0x8000.
            InternalState = ACTF.__ACTF(!InternalS_ChannelA & !InternalS_ChannelB, __CONST_WORD_32769, __CONST_WORD_32773);
            InternalState8005Active = __CONST_BOOL_1;
        }
        else if (__CONST_WORD_49155 == InternalState)
        {
            InternalState = ACTF.__ACTF(!InternalS_ChannelA & !InternalS_ChannelB, __CONST_WORD_32769, __CONST_WORD_49155);
        }

        // The timer runs while the state is 0x8004 or while the flag from this call is set. Once Q
        // is true, the state is replaced by 0xC001.
        TON_State8004.IN = ((InternalState == __CONST_WORD_32772) | InternalState8004Active);
        TON_State8004.PT = DiscrepancyTime;
        TON_State8004.__TON();
        Q_TON_State8004 = TON_State8004.Q;
        InternalState1 = InternalState;
        // The three timers are evaluated in order, and each one tests the state as updated by the
        // one before it.
        InternalState = ACTF.__ACTF(Q_TON_State8004, __CONST_WORD_49153, InternalState1);
        TON_State8014.IN = ((InternalState == __CONST_WORD_32788) | InternalState8014Active);
        TON_State8014.PT = DiscrepancyTime;
        TON_State8014.__TON();
        Q_TON_State8014 = TON_State8014.Q;
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State8014, __CONST_WORD_49154, InternalState1);
        // A 0x8005 discrepancy lasting DiscrepancyTime turns into 0xC003.
        TON_State8005.IN = ((InternalState == __CONST_WORD_32773) | InternalState8005Active);
        TON_State8005.PT = DiscrepancyTime;
        TON_State8005.__TON();
        Q_TON_State8005 = TON_State8005.Q;
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_State8005, __CONST_WORD_49155, InternalState1);
        // The outputs are all derived from the final state of this call. Ready tests that state
        // against zero, combined with the constant from Main.
        Ready = (InternalState == __CONST_WORD_0 ^ Main.__CONST_BOOL_1);
        S_EquivalentOut = InternalState == __CONST_WORD_32768;
        // Example: 0xC002 & 0xC000 = 0xC000, so Error is true, while 0x8004 & 0xC000 = 0x8000, so
        // Error is false.
        Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
        DiagCode = InternalState;
    }
}
