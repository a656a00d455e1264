/*
 * Checks the bit, byte and word conversion blocks and functions by their results: packing blocks
 * put IN_n into bit or byte n of OUT, unpacking blocks do the reverse, and then the static bit and
 * byte functions follow. Blocks come from PlcHost.Load so that nested blocks and constants are set
 * up first.
 */
using Xunit;

public class ConversionTests {
    [Fact]
    public void PackingPutsBitsAndBytesInTheirPlaces() {
        BITS_TO_BYTE bits = PlcHost.Load<BITS_TO_BYTE>();
        bits.IN_0 = bits.IN_2 = bits.IN_7 = true;
        bits.__BITS_TO_BYTE();
        // Bits 0, 2 and 7 are 1 + 4 + 128 = 133, which is 0x85.
        Assert.Equal(0x85, bits.OUT);
        SAFEBITS_TO_SAFEBYTE safeBits = PlcHost.Load<SAFEBITS_TO_SAFEBYTE>();
        safeBits.IN_1 = safeBits.IN_4 = safeBits.IN_6 = true;
        safeBits.__SAFEBITS_TO_SAFEBYTE();
        // Bits 1, 4 and 6 are 2 + 16 + 64 = 82, which is 0x52.
        Assert.Equal(0x52, safeBits.OUT);
        SAFEBITS_TO_SAFEWORD safeWord = PlcHost.Load<SAFEBITS_TO_SAFEWORD>();
        safeWord.IN_0 = safeWord.IN_9 = safeWord.IN_15 = true;
        safeWord.__SAFEBITS_TO_SAFEWORD();
        // Bit 15 is 0x8000, bit 9 is 0x0200 and bit 0 is 0x0001.
        Assert.Equal(0x8201, safeWord.OUT);
        BYTES_TO_WORD bytes = PlcHost.Load<BYTES_TO_WORD>();
        bytes.IN_0 = 0x34;
        bytes.IN_1 = 0x12;
        bytes.__BYTES_TO_WORD();
        // IN_0 is the low byte and IN_1 the high one; the words below join the same way into
        // 0x1234ABCD.
        Assert.Equal(0x1234, bytes.OUT);
        SAFEBYTES_TO_SAFEWORD safeBytes = PlcHost.Load<SAFEBYTES_TO_SAFEWORD>();
        safeBytes.IN_0 = 0xCD;
        safeBytes.IN_1 = 0xAB;
        safeBytes.__SAFEBYTES_TO_SAFEWORD();
        Assert.Equal(0xABCD, safeBytes.OUT);
        WORDS_TO_DWORD words = PlcHost.Load<WORDS_TO_DWORD>();
        words.IN_0 = 0xABCD;
        words.IN_1 = 0x1234;
        words.__WORDS_TO_DWORD();
        Assert.Equal(0x1234ABCDu, words.OUT);
    }

    [Fact]
    public void UnpackingTakesEachOutputFromItsBitOrByte() {
        BYTE_TO_BITS bits = PlcHost.Load<BYTE_TO_BITS>();
        bits.IN = 0x81;
        bits.__BYTE_TO_BITS();
        // 0x81 is 1000 0001, so only bits 0 and 7 are on.
        Assert.True(bits.OUT_0 && bits.OUT_7);
        Assert.False(bits.OUT_1 || bits.OUT_6);
        SAFEBYTE_TO_SAFEBITS safeBits = PlcHost.Load<SAFEBYTE_TO_SAFEBITS>();
        safeBits.IN = 0x24;
        safeBits.__SAFEBYTE_TO_SAFEBITS();
        Assert.True(safeBits.OUT_2 && safeBits.OUT_5);
        Assert.False(safeBits.OUT_0 || safeBits.OUT_3 || safeBits.OUT_7);
        WORD_TO_BITS wordBits = PlcHost.Load<WORD_TO_BITS>();
        wordBits.IN = 0x8102;
        wordBits.__WORD_TO_BITS();
        // 0x8102 sets bits 1, 8 and 15; the bits next to them are checked to be off.
        Assert.True(wordBits.OUT_1 && wordBits.OUT_8 && wordBits.OUT_15);
        Assert.False(wordBits.OUT_0 || wordBits.OUT_2 || wordBits.OUT_9 || wordBits.OUT_14);
        SAFEWORD_TO_SAFEBYTES safeBytes = PlcHost.Load<SAFEWORD_TO_SAFEBYTES>();
        safeBytes.IN = 0x1234;
        safeBytes.__SAFEWORD_TO_SAFEBYTES();
        // The low byte comes out on OUT_0.
        Assert.Equal(0x34, safeBytes.OUT_0);
        Assert.Equal(0x12, safeBytes.OUT_1);
        SAFEDWORD_TO_SAFEWORDS safeWords = PlcHost.Load<SAFEDWORD_TO_SAFEWORDS>();
        safeWords.IN = 0x12345678;
        safeWords.__SAFEDWORD_TO_SAFEWORDS();
        Assert.Equal(0x5678, safeWords.OUT_0);
        Assert.Equal(0x1234, safeWords.OUT_1);
    }

    // The functions are static: no instance sets their constants, the controller's loading does.
    [Fact]
    public void BitFunctionsSetResetAndInvertOneBit() {
        // The loader's flag makes every call after the first return at once.
        PlcHost.LoadConstants();
        Assert.Equal(0x0A, S_BIT_IN_BYTE.__S_BIT_IN_BYTE(0x08, 1));
        // The test expects position 9 to act as 1 in a byte, as it would taken modulo 8.
        Assert.Equal(0x0A, S_BIT_IN_BYTE.__S_BIT_IN_BYTE(0x08, 9));
        Assert.Equal(0x8001, S_BIT_IN_WORD.__S_BIT_IN_WORD(0x0001, 15));
        Assert.Equal(0x80000001u, S_BIT_IN_DWORD.__S_BIT_IN_DWORD(1, 31));
        Assert.Equal(0xFFFFFFF7u, R_BIT_IN_DWORD.__R_BIT_IN_DWORD(0xFFFFFFFF, 3));
        Assert.Equal(0xFFFFFFFEu, R_BIT_IN_DWORD.__R_BIT_IN_DWORD(0xFFFFFFFF, 0));
        Assert.Equal(0x7FFFFFFFu, R_BIT_IN_DWORD.__R_BIT_IN_DWORD(0xFFFFFFFF, 31));
        // Inverting flips only the chosen bit: 0x11 loses bit 4 and 0x00 gains it.
        Assert.Equal(0x01, I_BIT_IN_BYTE.__I_BIT_IN_BYTE(0x11, 4));
        Assert.Equal(0x10, I_BIT_IN_BYTE.__I_BIT_IN_BYTE(0x00, 4));
        Assert.Equal(0x00010000u, I_BIT_IN_DWORD.__I_BIT_IN_DWORD(0, 16));
    }

    [Fact]
    public void ByteFunctionsReplaceOrSwapBytes() {
        PlcHost.LoadConstants();
        // SET_LSB replaces only the low byte, 0xAB by 0x34; SET_MSB replaces the high byte the
        // same way.
        Assert.Equal(0x1234, SET_LSB.__SET_LSB(0x34, 0x12AB));
        Assert.Equal(0x1256, SET_MSB.__SET_MSB(0x12, 0x3456));
        Assert.Equal(0x3412, SWAP.__SWAP(0x1234));
        Assert.Equal(0x3412, SAFEINT_CONVERT_ENDIANNESS.__SAFEINT_CONVERT_ENDIANNESS(0x1234));
        // Also checked with a negative value, cast unchecked so that the bit pattern 0xABCD fits a
        // short.
        Assert.Equal(unchecked((short)0xCDAB), SAFEINT_CONVERT_ENDIANNESS.__SAFEINT_CONVERT_ENDIANNESS(unchecked((short)0xABCD)));
    }
}
