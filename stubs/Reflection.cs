// Stand-in for the runtime's type descriptions and object wrappers (PHP.Core.Reflection, PHP.Core.Emit)
// and for the library namespaces the parts import (PHP.Library, PHP.Library.SPL, PHP.Library.Xml).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Reflection;

namespace PHP.Core.Reflection
{
    [Flags]
    public enum PhpMemberAttributes { None = 0, Public = 1, Private = 2, Static = 4, Constructor = 8 }

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class DTypeSpecAttribute : Attribute
    {
        public DTypeSpecAttribute(int kind, int typeId) { }
    }

    /// <summary>Describes a CLR type to late binding; one description a type.</summary>
    public class DTypeDesc
    {
        static readonly Dictionary<Type, DTypeDesc> descriptions = new Dictionary<Type, DTypeDesc>();

        internal DTypeDesc(Type type) { RealType = type; }

        public Type RealType { get; }

        /// <summary>A class compiled from PHP gets the description that its own type initializer creates.</summary>
        public static DTypeDesc Create(RuntimeTypeHandle handle)
        {
            Type type = Type.GetTypeFromHandle(handle);
            if (type.IsDefined(typeof(ImplementsTypeAttribute), false)) RuntimeHelpers.RunClassConstructor(handle);
            lock (descriptions)
            {
                if (!descriptions.TryGetValue(type, out DTypeDesc desc)) descriptions[type] = desc = new DTypeDesc(type);
                return desc;
            }
        }

        internal static void Register(DTypeDesc desc)
        {
            lock (descriptions) descriptions[desc.RealType] = desc;
        }
    }

    /// <summary>A class compiled from PHP, with the routines and properties it registers by PHP name.</summary>
    public sealed class PhpTypeDesc : DTypeDesc
    {
        readonly Dictionary<string, KeyValuePair<PhpMemberAttributes, RoutineDelegate>> methods =
            new Dictionary<string, KeyValuePair<PhpMemberAttributes, RoutineDelegate>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, KeyValuePair<PhpMemberAttributes, GetterDelegate>> getters =
            new Dictionary<string, KeyValuePair<PhpMemberAttributes, GetterDelegate>>();

        PhpTypeDesc(Type type) : base(type) { }

        /// <summary>Creates the description and has the type's private static __PopulateTypeDesc fill it.</summary>
        public static new PhpTypeDesc Create(RuntimeTypeHandle handle)
        {
            var desc = new PhpTypeDesc(Type.GetTypeFromHandle(handle));
            Register(desc);
            desc.RealType.GetMethod("__PopulateTypeDesc", BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, new object[] { desc });
            return desc;
        }

        public void AddMethod(string name, PhpMemberAttributes attributes, RoutineDelegate routine)
        {
            methods[name] = new KeyValuePair<PhpMemberAttributes, RoutineDelegate>(attributes, routine);
        }

        public void AddProperty(string name, PhpMemberAttributes attributes, GetterDelegate getter, SetterDelegate setter)
        {
            getters[name] = new KeyValuePair<PhpMemberAttributes, GetterDelegate>(attributes, getter);
        }

        /// <summary>The routine of this name; a private one only for code of this class.</summary>
        internal RoutineDelegate GetRoutine(string name, DTypeDesc caller)
        {
            if (!methods.TryGetValue(name, out var method)) return null;
            if ((method.Key & PhpMemberAttributes.Private) != 0 && caller != this)
                throw new PhpException("Call to private method " + RealType.Name + "::" + name + "()");
            return method.Value;
        }

        internal GetterDelegate GetGetter(string name, DTypeDesc caller)
        {
            if (!getters.TryGetValue(name, out var property)) return null;
            if ((property.Key & PhpMemberAttributes.Private) != 0 && caller != this)
                throw new PhpException("Cannot access private property " + RealType.Name + "::$" + name);
            return property.Value;
        }
    }

    /// <summary>An object as PHP code sees it: a PHP object itself, or a wrapper of a CLR object.</summary>
    public abstract class DObject
    {
        /// <summary>Fields set at run time, such as the columns of a fetched row object.</summary>
        internal readonly PhpArray RuntimeFields = new PhpArray();

        public virtual object RealObject => this;

        /// <summary>Runs the PHP constructor with the frame that the caller pushed.</summary>
        public void InvokeConstructor(ScriptContext context, DTypeDesc caller)
        {
            RoutineDelegate constructor = (DTypeDesc.Create(RealObject.GetType().TypeHandle) as PhpTypeDesc)?.GetRoutine("__construct", caller);
            if (constructor != null) constructor(RealObject, context.Stack);
            else context.Stack.RemoveFrame();
        }
    }

    public sealed class ClrObject : DObject
    {
        readonly object realObject;

        ClrObject(object realObject) { this.realObject = realObject; }

        public override object RealObject => realObject;

        /// <summary>Wraps a CLR object; PHP values (null, scalars, strings, arrays, resources, objects) stay as they are.</summary>
        public static object Wrap(object obj)
        {
            bool phpValue = obj == null || obj is string || obj.GetType().IsPrimitive || obj is PhpArray || obj is PhpResource || obj is DObject;
            return phpValue ? obj : new ClrObject(obj);
        }

        public static ClrObject WrapRealObject(object obj) => new ClrObject(obj);
    }

    /// <summary>A CLR event as a PHP object; Add attaches a handler.</summary>
    public sealed class EventClass<T> where T : class
    {
        public delegate void HookDelegate(T handler);

        readonly HookDelegate addHook;

        EventClass(HookDelegate addHook) { this.addHook = addHook; }

        public static EventClass<T> Wrap(ScriptContext context, string name, HookDelegate addHook, HookDelegate removeHook)
        {
            return new EventClass<T>(addHook);
        }

        public void Add(T handler) { addHook(handler); }
    }
}

namespace PHP.Core.Emit
{
    /// <summary>Conversions of PHP values to CLR types when compiled code assigns CLR properties.</summary>
    public static class ConvertToClr
    {
        public enum ConversionStrictness { Failed, Implicit, ExactMatch }

        public static T TryObjectToStruct<T>(object obj, out ConversionStrictness strictness) where T : struct
        {
            object value = obj is DObject wrapper ? wrapper.RealObject : obj;
            strictness = value is T ? ConversionStrictness.ExactMatch : ConversionStrictness.Failed;
            return value is T result ? result : default(T);
        }

        public static int TryObjectToInt32(object obj, out ConversionStrictness strictness)
        {
            strictness = obj is int ? ConversionStrictness.ExactMatch
                : obj is bool || obj is long || obj is double || obj is string ? ConversionStrictness.Implicit : ConversionStrictness.Failed;
            return strictness == ConversionStrictness.Failed ? 0 : PHP.Core.Convert.ObjectToInteger(obj);
        }

        public static string TryObjectToString(object obj, out ConversionStrictness strictness)
        {
            strictness = obj is string ? ConversionStrictness.ExactMatch
                : obj == null || obj is bool || obj is int || obj is long || obj is double ? ConversionStrictness.Implicit : ConversionStrictness.Failed;
            return strictness == ConversionStrictness.Failed ? null : PHP.Core.Convert.ObjectToString(obj);
        }
    }
}

namespace PHP.Library
{
    /// <summary>PHP's plain object, whose fields are all set at run time.</summary>
    public sealed class stdClass : PhpObject
    {
        internal void SetField(string name, object value) { RuntimeFields.SetArrayItem(name, value); }
    }
}

namespace PHP.Library.SPL
{
    /// <summary>The base class of PHP exceptions.</summary>
    public class Exception : PhpObject { }
}

namespace PHP.Library.Xml
{
    /// <summary>Marks the wrappers that compiled PHP routines get (they take the instance and the stack).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SpecialNameAttribute : Attribute { }
}
