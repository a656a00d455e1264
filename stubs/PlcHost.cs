// Stand-in for the safety controller that loads this program. It does the controller's part and
// no more: it sets each constant from its __FieldAttribute value, creates and cold-starts the
// blocks, and runs Main.__Main() every 10 ms cycle, its inputs read from standard input and its
// outputs written to standard output.
using System;
using System.Linq;
using System.Reflection;

public static class PlcHost {
    const BindingFlags AnyField = BindingFlags.Public | BindingFlags.NonPublic;
    static bool constantsLoaded;

    /// <summary>
    /// Once, before any block runs: every static field of the program that carries
    /// __FieldAttribute gets the attribute's value (const fields are fixed already).
    /// </summary>
    public static void LoadConstants() {
        if (constantsLoaded) return;
        constantsLoaded = true;
        foreach (Type type in typeof(global::Main).Assembly.GetTypes()) {
            foreach (FieldInfo field in type.GetFields(AnyField | BindingFlags.Static)) {
                __FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
                if (attribute != null && !field.IsLiteral) {
                    field.SetValue(null, ToFieldType(attribute.Value, field.FieldType));
                }
            }
        }
    }

    /// <summary>
    /// Creates a block as the controller does: its nested blocks first, each cold-started, then
    /// the block's own __coldstart where it has one.
    /// </summary>
    public static T Load<T>() {
        LoadConstants();
        return (T)Create(typeof(T));
    }

    static object Create(Type type) {
        object block = Activator.CreateInstance(type, true);
        foreach (FieldInfo field in type.GetFields(AnyField | BindingFlags.Instance)) {
            if (field.GetValue(block) == null && field.FieldType.GetMethod("__coldstart") != null) {
                field.SetValue(block, Create(field.FieldType));
            }
        }
        type.GetMethod("__coldstart")?.Invoke(block, null);
        return block;
    }

    /// <summary>Unchecked, as the generated code converts: -2 becomes the uint 4294967294.</summary>
    static object ToFieldType(long value, Type type) {
        switch (Type.GetTypeCode(type)) {
            case TypeCode.Boolean: return value != 0;
            case TypeCode.Byte: return unchecked((byte)value);
            case TypeCode.Int16: return unchecked((short)value);
            case TypeCode.UInt16: return unchecked((ushort)value);
            case TypeCode.UInt32: return unchecked((uint)value);
            default: return unchecked((int)value);
        }
    }

    static int Kind(FieldInfo field) {
        __FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
        return attribute == null ? 0 : (int)attribute.Kind;
    }

    /// <summary>
    /// Each input line sets Main fields as name=value (bools as 1 or 0), runs 10 ms cycles until
    /// its ms=N (default 10) have passed, and prints the outputs to the standard controller (4)
    /// and the safe outputs (5).
    /// </summary>
    public static void Main() {
        global::Main program = Load<global::Main>();
        FieldInfo[] fields = typeof(global::Main).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
        FieldInfo[] outputs = fields.Where(field => Kind(field) is 4 or 5).ToArray();
        string line;
        while ((line = Console.ReadLine()) != null) {
            int ms = 10;
            foreach (string pair in line.Split(' ', StringSplitOptions.RemoveEmptyEntries)) {
                string[] nameValue = pair.Split('=', 2);
                if (nameValue[0] == "ms") {
                    ms = int.Parse(nameValue[1]);
                    continue;
                }
                FieldInfo field = fields.FirstOrDefault(candidate => candidate.Name == nameValue[0]);
                if (field == null) {
                    Console.Error.WriteLine("unknown field: " + nameValue[0]);
                    continue;
                }
                field.SetValue(program, ToFieldType(long.Parse(nameValue[1]), field.FieldType));
            }
            for (int elapsed = 0; elapsed < ms; elapsed += 10) {
                global::Main.__timer += 10;
                program.__Main();
            }
            Console.WriteLine(string.Join(" ", outputs.Select(field => field.Name + "=" + Show(field.GetValue(program)))));
        }
    }

    static string Show(object value) {
        return value is bool on ? (on ? "1" : "0") : value.ToString();
    }
}
