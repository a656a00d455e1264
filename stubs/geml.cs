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

    /// <summary>Field kinds: 9 variable, 10 constant, 18 input, 19 output.</summary>
    public enum FieldType {
        Var = 9,
        Constant = 10,
        Input = 18,
        Output = 19,
    }

    public static class ACTF {
        /// <summary>IEC SEL with the operands in the generator's order: ifTrue when condition holds.</summary>
        public static T __ACTF<T>(bool condition, T ifTrue, T ifFalse) {
            return condition ? ifTrue : ifFalse;
        }
    }
}
