// Stand-in for the code generator's support library (namespace geml): only the attribute, the
// field kinds and the ACTF selector that the generated files use.
using System;

namespace geml {
    /// <summary>
    /// Marks a generated field with its kind and, for constants, its value. The controller reads
    /// Kind and Value; the optional byte, bit and flag give the I/O address.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class __FieldAttribute : Attribute {
        public readonly FieldType Kind;
        public readonly int Value;

        public __FieldAttribute(FieldType kind, int value, int byteNo = 0, int bitNo = 0, bool flag = false) {
            Kind = kind;
            Value = value;
        }
    }

    /// <summary>
    /// Field kinds. Names of one kind share its number: 9 variable, 10 constant, 18 input,
    /// 19 output.
    /// </summary>
    public enum FieldType {
        Var = 9, Variable = 9, Internal = 9, FunctionBlock = 9, VAR_TEMP = 9,
        Constant = 10, Const = 10, CONST = 10, CONSTANT = 10, CONST_WORD = 10, CLASS_VALUE = 10,
        Static = 10, WORD = 10, Word = 10,
        Input = 18, VarInput = 18, VAR_INPUT = 18, VarInputSafeWord = 18,
        Output = 19, VarOutput = 19, VAR_OUTPUT = 19, VarOutputSafeByte = 19,
    }

    public static class ACTF {
        /// <summary>IEC SEL with the operands in the generator's order: ifTrue when condition holds.</summary>
        public static T __ACTF<T>(bool condition, T ifTrue, T ifFalse) {
            return condition ? ifTrue : ifFalse;
        }
    }
}
