using System;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Library.Data;
using Xunit;

/// <summary>The late-binding rules that the 002 program's emitted code rests on.</summary>
public sealed class LateBindingTests
{
    readonly ScriptContext context = ScriptContext.CurrentContext;

    /// <summary>A class in the form the PHP compiler emits, with a private routine registered by name.</summary>
    [ImplementsType]
    public sealed class Listener : PhpObject
    {
        public static readonly PhpTypeDesc TypeDescriptor = PhpTypeDesc.Create(typeof(Listener).TypeHandle);
        public object[] Received;

        static object Heard(object instance, PhpStack stack)
        {
            ((Listener)instance).Received = new[] { stack.PeekValue(1), stack.PeekValue(2) };
            stack.RemoveFrame();
            return null;
        }

        static void __PopulateTypeDesc(PhpTypeDesc desc)
        {
            desc.AddMethod("Heard", PhpMemberAttributes.Private, new RoutineDelegate(Heard));
        }
    }

    [Fact]
    public void ClassNameResolvesUnderPrefixAndConnectTakesReferencesAsDefaults()
    {
        var naming = new NamingContext(new[] { "System:::Windows:::Forms:::", "PHP:::Library:::Data:::" });
        DTypeDesc mySql = PHP.Core.Convert.ObjectToTypeDesc("MySql", ResolveTypeFlags.UseAutoload | ResolveTypeFlags.ThrowErrors, null, context, naming, null);
        Assert.Equal(typeof(MySql), mySql.RealType);
        context.Stack.AddFrame(new PhpReference(), new PhpReference(), new PhpReference());
        var link = (PhpResource)Operators.InvokeStaticMethod(mySql, "Connect", null, null, context).value;
        Assert.True(MySql.Ping(link));
        MySql.Close(link);
    }

    [Fact]
    public void NameOfNoTypeRaisesAnErrorWhenAsked()
    {
        var naming = new NamingContext(new[] { "PHP:::Library:::Data:::" });
        var error = Assert.Throws<PhpException>(() => PHP.Core.Convert.ObjectToTypeDesc("NoSuchClass", ResolveTypeFlags.ThrowErrors, null, context, naming, null));
        Assert.Equal("Class 'NoSuchClass' not found", error.Message);
        Assert.Null(PHP.Core.Convert.ObjectToTypeDesc("NoSuchClass", ResolveTypeFlags.None, null, context, naming, null));
    }

    [Fact]
    public void DelegateFromCallbackReachesPrivateRoutineOnlyForItsOwnClass()
    {
        var listener = new Listener();
        var callback = new PhpArray(2, 0);
        callback.SetArrayItem(listener);
        callback.SetArrayItem("Heard");
        var eventHandler = DTypeDesc.Create(typeof(EventHandler).TypeHandle);

        context.Stack.AddFrame(callback);
        var handler = (EventHandler)((DObject)Operators.New(eventHandler, Listener.TypeDescriptor, context, null)).RealObject;
        handler("sender", EventArgs.Empty);
        Assert.Equal("sender", listener.Received[0]);
        Assert.Same(EventArgs.Empty, ((DObject)listener.Received[1]).RealObject);

        context.Stack.AddFrame(callback);
        var outsider = (EventHandler)((DObject)Operators.New(eventHandler, null, context, null)).RealObject;
        Assert.Throws<PhpException>(() => outsider("sender", EventArgs.Empty));
    }
}
