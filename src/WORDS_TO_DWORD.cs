/*
 * Packs two 16-bit inputs into one 32-bit output, with IN_1 as the high half and IN_0 as the low
 * half; __coldstart resets all three fields to zero.
 */
using System;

public class WORDS_TO_DWORD 
{
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public ushort IN_0;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public ushort IN_1;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public UInt32 OUT;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static UInt32 __CONST_DWORD_0;
    [__FieldAttribute(FieldType.Constant, 16, 0, 0, false)]
    public static UInt32 __CONST_DWORD_16;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    
    public WORDS_TO_DWORD() 
    {
        __CONST_WORD_0 = 0;
        __CONST_DWORD_0 = 0U;
        __CONST_DWORD_16 = 16U;
    }
    
    public void __coldstart() 
    {
        this.IN_0 = __CONST_WORD_0;
        this.IN_1 = __CONST_WORD_0;
        this.OUT = __CONST_DWORD_0;
    }
    
    public void __WORDS_TO_DWORD() 
    {
        this.OUT = IN_1;
        // Shifting by 16 moves IN_1 into bits 16–31, so IN_1 = 0x1234 and IN_0 = 0xABCD give
        // 0x1234ABCD after the OR below.
        this.OUT = this.OUT << (int)__CONST_DWORD_16;
        this.OUT |= IN_0;
    }
}
