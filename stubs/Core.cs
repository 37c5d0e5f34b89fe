// Stand-in for the PHP-on-.NET runtime (PHP.Core) that the parts are compiled against: the script
// context with its virtual stack, PHP values and conversions, warnings and late binding. Only the
// members that the parts call are here. PHP source files (001's Fun.php) run in Debian's php-cli.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using PHP.Core.Reflection;

namespace PHP.Core
{
    public delegate object RoutineDelegate(object instance, PhpStack stack);
    public delegate object GetterDelegate(object instance);
    public delegate void SetterDelegate(object instance, object value);

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ImplementsTypeAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PhpHasInitValueAttribute : Attribute { }

    [Flags]
    public enum ResolveTypeFlags { None = 0, UseAutoload = 1, ThrowErrors = 2 }

    public enum CopyReason { Assigned }

    /// <summary>The frames of arguments that callers push and called routines read and remove.</summary>
    public sealed class PhpStack
    {
        readonly List<object[]> frames = new List<object[]>();

        internal PhpStack(ScriptContext context) { Context = context; }

        public ScriptContext Context { get; }
        public string CalleeName { get; set; }
        public int ArgCount => frames.Count == 0 ? 0 : frames[frames.Count - 1].Length;

        public void AddFrame(params object[] args) { frames.Add(args); }

        public void RemoveFrame() { frames.RemoveAt(frames.Count - 1); }

        /// <summary>Argument i (from 1) of the top frame, dereferenced; a missing one is reported.</summary>
        public object PeekValue(int i)
        {
            if (i > ArgCount) PhpException.Warning("Missing argument " + i + " for " + CalleeName + "()");
            return PeekValueUnchecked(i);
        }

        public object PeekValueUnchecked(int i)
        {
            object value = i <= ArgCount ? frames[frames.Count - 1][i - 1] : null;
            return value is PhpReference reference ? reference.value : value;
        }

        internal object[] TakeFrame()
        {
            object[] args = frames[frames.Count - 1];
            RemoveFrame();
            return args;
        }
    }

    /// <summary>One script run: its stack and the PHP files it has included.</summary>
    public sealed class ScriptContext
    {
        [ThreadStatic] static ScriptContext current;
        readonly List<string> includes = new List<string>();

        ScriptContext() { Stack = new PhpStack(this); }

        public static ScriptContext CurrentContext => current ?? (current = new ScriptContext());
        public PhpStack Stack { get; }

        /// <summary>Makes the context current, pushes the entry routine's (empty) frame and runs it.</summary>
        public static void RunApplication(RoutineDelegate mainRoutine, string relativeSourcePath, string sourceRoot)
        {
            ScriptContext context = CurrentContext;
            context.Stack.AddFrame();
            mainRoutine(null, context.Stack);
        }

        /// <summary>Records a PHP file, resolved against the application's base folder, for later calls.</summary>
        public void Include(string path, bool once)
        {
            // PHP's include runs the file at once; this stub only records the path. Each later
            // Call loads the recorded files in a new php-cli process, so their top-level code runs
            // again on every call, and its output is discarded.
            string full = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
            if (!File.Exists(full)) PhpException.Warning("include(" + path + "): Failed to open stream: No such file or directory");
            else if (!once || !includes.Contains(full)) includes.Add(full);
        }

        const string CallScript = "$c=unserialize(stream_get_contents(STDIN));ob_start();foreach($c[0] as $f)require_once $f;" +
            "$r=call_user_func_array($c[1],$c[2]);ob_end_clean();echo serialize($r);";

        /// <summary>Runs a function of the included files in php-cli; a PHP error becomes a PhpException.</summary>
        public PhpReference Call(string functionName, params object[] args)
        {
            var start = new ProcessStartInfo("php", "-d display_errors=stderr -d log_errors=0 -r \"" + CallScript + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (Process php = Process.Start(start))
            {
                var input = new StreamWriter(php.StandardInput.BaseStream, new UTF8Encoding(false));
                input.Write(PhpSerializer.Serialize(new object[] { includes, functionName, args }));
                input.Close();
                var error = php.StandardError.ReadToEndAsync();
                string output = php.StandardOutput.ReadToEnd();
                php.WaitForExit();
                if (php.ExitCode != 0) throw new PhpException(error.Result.Trim());
                return new PhpReference(PhpSerializer.Unserialize(output));
            }
        }
    }

    /// <summary>PHP's serialize() format, for the values handed to and from php-cli.</summary>
    static class PhpSerializer
    {
        public static string Serialize(object value)
        {
            switch (value)
            {
                case null: return "N;";
                case bool b: return b ? "b:1;" : "b:0;";
                case int _:
                case long _: return "i:" + value + ";";
                case double d: return "d:" + d.ToString("R", CultureInfo.InvariantCulture) + ";";
                case string s: return "s:" + Encoding.UTF8.GetByteCount(s) + ":\"" + s + "\";";
                case IEnumerable items:
                    var list = items.Cast<object>().ToList();
                    return "a:" + list.Count + ":{" + string.Concat(list.Select((item, i) => "i:" + i + ";" + Serialize(item))) + "}";
                default: return Serialize(PHP.Core.Convert.ObjectToString(value));
            }
        }

        /// <summary>Reads a serialized scalar; any other value comes back as its serialized text.</summary>
        public static object Unserialize(string text)
        {
            string body = text.Length > 2 ? text.Substring(2).TrimEnd(';') : "";
            switch (text.FirstOrDefault())
            {
                case 'N': return null;
                case 'b': return body == "1";
                case 'i': return long.TryParse(body, out long l) && l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                case 'd': return double.Parse(body, CultureInfo.InvariantCulture);
                case 's': return body.Substring(body.IndexOf('"') + 1, body.Length - body.IndexOf('"') - 2);
                default: return text;
            }
        }
    }

    public class PhpReference
    {
        public object value;

        public PhpReference() { }
        public PhpReference(object value) { this.value = value; }

        public override string ToString() => PHP.Core.Convert.ObjectToString(value);
    }

    public class PhpSmartReference : PhpReference
    {
        public PhpSmartReference(object value) : base(value) { }
    }

    /// <summary>PHP's ordered array of int and string keys.</summary>
    public class PhpArray : IEnumerable<KeyValuePair<object, object>>
    {
        readonly List<object> keys = new List<object>();
        readonly Dictionary<object, object> values = new Dictionary<object, object>();
        int nextIndex;

        public PhpArray() { }
        public PhpArray(int intCapacity, int stringCapacity) { }

        public int Count => keys.Count;

        public object this[object key]
        {
            get => values.TryGetValue(key, out object value) ? value : null;
            set => SetArrayItem(key, value);
        }

        public void SetArrayItem(object value) { SetArrayItem(nextIndex, value); }

        public void SetArrayItem(object key, object value)
        {
            if (!values.ContainsKey(key)) keys.Add(key);
            values[key] = value;
            if (key is int index && index >= nextIndex) nextIndex = index + 1;
        }

        public IEnumerator<KeyValuePair<object, object>> GetEnumerator() =>
            keys.Select(key => new KeyValuePair<object, object>(key, values[key])).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A PHP resource (a link, a result); its number shows in its string form.</summary>
    public class PhpResource
    {
        static int lastId;

        public int Id { get; } = System.Threading.Interlocked.Increment(ref lastId);

        public override string ToString() => "Resource id #" + Id;
    }

    /// <summary>An instance of a PHP class.</summary>
    public abstract class PhpObject : DObject
    {
        protected DTypeDesc typeDesc;

        protected PhpObject() { }
        protected PhpObject(ScriptContext context, bool newInstance) { }
        protected PhpObject(SerializationInfo info, StreamingContext context) { }
    }

    /// <summary>A PHP exception thrown by script code.</summary>
    public class PhpUserException : Exception
    {
        public PhpUserException(DObject userException) { UserException = userException; }

        public DObject UserException { get; }
    }

    /// <summary>A PHP fatal error; the static members report PHP warnings, which let the script go on.</summary>
    public class PhpException : Exception
    {
        public PhpException(string message) : base(message) { }

        /// <summary>
        /// Every warning goes straight to standard error in this stub. PHP would first apply
        /// error_reporting and any handler set with set_error_handler, either of which can silence
        /// or replace the warning.
        /// </summary>
        internal static void Warning(string message) { Console.Error.WriteLine("PHP Warning:  " + message); }

        internal static string TypeName(object value)
        {
            switch (value)
            {
                case null: return "null";
                case bool _: return "bool";
                case int _:
                case long _: return "int";
                case double _: return "float";
                case string _: return "string";
                case PhpArray _: return "array";
                case PhpResource _: return "resource";
                default: return "object";
            }
        }

        public static void InvalidImplicitCast(object value, string typeName, string functionName)
        {
            Warning(functionName + "(): Argument must be of type " + typeName + ", " + TypeName(value) + " given");
        }

        public static void InvalidArgumentCount(string typeName, string functionName)
        {
            Warning("Wrong parameter count for " + (typeName == null ? "" : typeName + "::") + functionName + "()");
        }

        public static void InvalidArgumentType(string argName, string typeName)
        {
            Warning("Argument $" + argName + " must be of type " + typeName);
        }

        public static void PropertyTypeMismatch(string className, string propertyName)
        {
            Warning("Cannot assign a value of another type to property " + className + "::$" + propertyName);
        }
    }

    /// <summary>PHP's conversions of values.</summary>
    public static class Convert
    {
        static readonly Regex Number = new Regex(@"^\s*[+-]?(\d+(\.\d*)?|\.\d+)([eE][+-]?\d+)?");

        public static string ObjectToString(object value)
        {
            switch (value)
            {
                case null: return "";
                case PhpReference reference: return ObjectToString(reference.value);
                case bool b: return b ? "1" : "";
                case double d:
                    string text = d.ToString("G14", CultureInfo.InvariantCulture);
                    return text.Contains("E") && !text.Contains(".") ? text.Replace("E", ".0E") : text;
                case PhpArray _: return "Array";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        public static bool ObjectToBoolean(object value)
        {
            switch (value)
            {
                case null: return false;
                case PhpReference reference: return ObjectToBoolean(reference.value);
                case bool b: return b;
                case int i: return i != 0;
                case long l: return l != 0;
                case double d: return d != 0.0;
                case string s: return s != "" && s != "0";
                case PhpArray a: return a.Count != 0;
                default: return true;
            }
        }

        /// <summary>A string gives its leading number (0 if none); a float is truncated.</summary>
        public static int ObjectToInteger(object value)
        {
            switch (value)
            {
                case null: return 0;
                case PhpReference reference: return ObjectToInteger(reference.value);
                case bool b: return b ? 1 : 0;
                case int i: return i;
                case long l: return unchecked((int)l);
                case double d: return double.IsNaN(d) || double.IsInfinity(d) ? 0 : unchecked((int)(long)d);
                case string s:
                    Match number = Number.Match(s);
                    if (!number.Success) return 0;
                    return int.TryParse(number.Value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int parsed)
                        ? parsed : ObjectToInteger(double.Parse(number.Value, NumberStyles.Float, CultureInfo.InvariantCulture));
                case PhpArray a: return a.Count == 0 ? 0 : 1;
                default: return 1;
            }
        }

        /// <summary>
        /// Resolves a class name: the name under each prefix of the naming context (":::" standing for
        /// "."), then the name itself; declared types first, then the CLR types loaded.
        /// </summary>
        public static DTypeDesc ObjectToTypeDesc(object name, ResolveTypeFlags flags, DTypeDesc caller, ScriptContext context,
            NamingContext namingContext, object[] genericArgs)
        {
            string typeName = ObjectToString(name);
            var names = (namingContext?.Prefixes ?? new string[0]).Select(prefix => prefix + typeName).Concat(new[] { typeName });
            foreach (string candidate in names)
            {
                DTypeDesc declared = ApplicationContext.Default.GetDeclaredType(candidate);
                if (declared != null) return declared;
                string clrName = candidate.Replace(":::", ".");
                Type type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(clrName, false)).FirstOrDefault(t => t != null);
                if (type != null) return DTypeDesc.Create(type.TypeHandle);
            }
            // ResolveTypeFlags.UseAutoload is not acted on in this stub, so no autoloader is tried
            // for a class that is not found. In PHP, a missing class is first offered to the
            // registered autoloaders before the lookup fails.
            if ((flags & ResolveTypeFlags.ThrowErrors) != 0) throw new PhpException("Class '" + typeName + "' not found");
            return null;
        }
    }

    public static class PhpVariable
    {
        /// <summary>An array is copied on assignment; objects and resources are handles and stay shared.</summary>
        public static object Copy(object value, CopyReason reason)
        {
            if (!(value is PhpArray array)) return value;
            var copy = new PhpArray();
            foreach (var item in array) copy.SetArrayItem(item.Key, Copy(item.Value, reason));
            return copy;
        }
    }

    /// <summary>Namespace prefixes (with ":::" separators) under which unqualified class names are looked up.</summary>
    public sealed class NamingContext
    {
        public NamingContext(string[] prefixes) { Prefixes = prefixes; }

        internal string[] Prefixes { get; }
    }

    /// <summary>The application's declared PHP types, by name.</summary>
    public sealed class ApplicationContext
    {
        readonly Dictionary<string, DTypeDesc> declaredTypes = new Dictionary<string, DTypeDesc>(StringComparer.OrdinalIgnoreCase);

        public static ApplicationContext Default { get; } = new ApplicationContext();

        public void DeclareType(DTypeDesc typeDesc, string fullName)
        {
            lock (declaredTypes) declaredTypes[fullName] = typeDesc;
        }

        internal DTypeDesc GetDeclaredType(string fullName)
        {
            lock (declaredTypes) return declaredTypes.TryGetValue(fullName, out DTypeDesc typeDesc) ? typeDesc : null;
        }
    }

    /// <summary>Late binding: each call takes its arguments from the top frame of the context's stack.</summary>
    public static class Operators
    {
        public static PhpReference InvokeStaticMethod(DTypeDesc type, object methodName, DObject self, DTypeDesc caller, ScriptContext context)
        {
            return Invoke(type, null, PHP.Core.Convert.ObjectToString(methodName), caller, context);
        }

        public static PhpReference InvokeMethod(object obj, string methodName, DTypeDesc caller, ScriptContext context)
        {
            object target = obj is DObject wrapper ? wrapper.RealObject : obj;
            return Invoke(DTypeDesc.Create(target.GetType().TypeHandle), target, methodName, caller, context);
        }

        /// <summary>
        /// A routine registered on the type gets the real object and removes its frame itself;
        /// otherwise the frame is taken here and the CLR method is chosen by name and argument count.
        /// </summary>
        static PhpReference Invoke(DTypeDesc type, object target, string name, DTypeDesc caller, ScriptContext context)
        {
            RoutineDelegate routine = (type as PhpTypeDesc)?.GetRoutine(name, caller);
            if (routine != null) return new PhpReference(routine(target, context.Stack));
            object[] args = context.Stack.TakeFrame();
            var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            MethodBase method = ChooseOverload(type.RealType.GetMethods(flags).Where(m => m.Name == name), args);
            if (method == null) throw new PhpException("Call to undefined method " + type.RealType.Name + "::" + name + "()");
            return new PhpReference(method.Invoke(target, Bind(method, args)));
        }

        /// <summary>Among the overloads taking this many arguments, the one that takes most of them as they are.</summary>
        static MethodBase ChooseOverload(IEnumerable<MethodBase> overloads, object[] args)
        {
            object[] values = args.Select(Unwrap).ToArray();
            return overloads.Where(m => m.GetParameters().Length == values.Length)
                .OrderByDescending(m => m.GetParameters().Count(p => values[p.Position] == null || p.ParameterType.IsInstanceOfType(values[p.Position])))
                .FirstOrDefault();
        }

        static object Unwrap(object value)
        {
            if (value is PhpReference reference) value = reference.value;
            return value is DObject wrapper && !(value is PhpObject) ? wrapper.RealObject : value;
        }

        static object[] Bind(MethodBase method, object[] args)
        {
            return method.GetParameters().Select(p =>
            {
                object value = Unwrap(args[p.Position]);
                Type type = p.ParameterType;
                if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
                if (type.IsInstanceOfType(value)) return value;
                if (type.IsEnum) return Enum.ToObject(type, PHP.Core.Convert.ObjectToInteger(value));
                return type == typeof(string) ? PHP.Core.Convert.ObjectToString(value) : System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }).ToArray();
        }

        /// <summary>new of a CLR type: a delegate type takes a PHP callback [object, "method"]; others a constructor.</summary>
        public static object New(DTypeDesc type, DTypeDesc caller, ScriptContext context, NamingContext nameContext)
        {
            if (!typeof(Delegate).IsAssignableFrom(type.RealType)) return NewClr(type, context);
            var callback = (PhpArray)Unwrap(context.Stack.TakeFrame()[0]);
            return ClrObject.WrapRealObject(CallbackDelegate(type.RealType, callback[0], PHP.Core.Convert.ObjectToString(callback[1]), caller, context));
        }

        /// <summary>
        /// A delegate that, when raised, pushes its arguments wrapped as objects and calls the method,
        /// as the code of the caller's class, which may reach that class's private routines.
        /// </summary>
        static Delegate CallbackDelegate(Type delegateType, object target, string methodName, DTypeDesc caller, ScriptContext context)
        {
            Func<object[], object> call = args =>
            {
                context.Stack.AddFrame(args.Select(ClrObject.Wrap).ToArray());
                return InvokeMethod(target, methodName, caller, context).value;
            };
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression body = Expression.Invoke(Expression.Constant(call),
                Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))));
            body = invoke.ReturnType == typeof(void) ? Expression.Block(typeof(void), body) : (Expression)Expression.Convert(body, invoke.ReturnType);
            return Expression.Lambda(delegateType, body, parameters).Compile();
        }

        /// <summary>Constructs a CLR value (for example a SizeF) from the arguments of the top frame.</summary>
        public static object NewClr(DTypeDesc type, ScriptContext context)
        {
            object[] args = context.Stack.TakeFrame();
            if (args.Length == 0 && type.RealType.IsValueType) return ClrObject.WrapRealObject(Activator.CreateInstance(type.RealType));
            var constructor = (ConstructorInfo)ChooseOverload(type.RealType.GetConstructors(), args);
            if (constructor == null) throw new PhpException("No constructor of " + type.RealType.Name + " takes " + args.Length + " arguments");
            return ClrObject.WrapRealObject(constructor.Invoke(Bind(constructor, args)));
        }

        public static object Concat(object[] values) => string.Concat(values.Select(PHP.Core.Convert.ObjectToString));

        public static object GetObjectFieldDirect(DObject obj, PhpReference field, string name, DTypeDesc caller, bool quiet) => field.value;

        public static void SetObjectFieldDirect(object value, DObject obj, PhpReference field, string name, DTypeDesc caller)
        {
            field.value = value;
        }

        /// <summary>A property registered on the PHP type, then a field set at run time, then a CLR property.</summary>
        public static object GetProperty(object obj, string name, DTypeDesc caller, bool quiet)
        {
            object target = obj is DObject wrapper ? wrapper.RealObject : obj;
            GetterDelegate getter = (DTypeDesc.Create(target.GetType().TypeHandle) as PhpTypeDesc)?.GetGetter(name, caller);
            if (getter != null)
            {
                object value = getter(target);
                return value is PhpReference reference ? reference.value : value;
            }
            if (obj is DObject dobj && dobj.RuntimeFields.Any(field => name.Equals(field.Key))) return dobj.RuntimeFields[name];
            PropertyInfo property = target.GetType().GetProperty(name);
            if (property != null) return property.GetValue(target);
            if (!quiet) PhpException.Warning("Undefined property: " + target.GetType().Name + "::$" + name);
            return null;
        }
    }
}
