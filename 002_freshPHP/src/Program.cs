using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.Emit;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.Xml;
using System.Windows.Forms;
using freshPHP;

[Serializable]
[ImplementsType]
public class Program : PhpObject {
#region Declarations

    /// <summary>Type descriptor of the <see cref="Program"/> class.</summary>
[EditorBrowsable( EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc TypeDescriptor = PhpTypeDesc.Create( typeof( Program).TypeHandle);

#endregion

#region Generated Code

	#region PHP Methods

	/// <summary>Wrapper for PHP class Program static method Main.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[SpecialName]
	public static object Main(object instance, PhpStack stack)
	{

		// set the name of the invoked routine:
		stack.CalleeName = "Main";

		// the context instance passed to the call routine (always stack.Context):
		ScriptContext context = stack.Context;

		// removes routine arguments & locals from the virtual stack:
		stack.RemoveFrame();
		// The stack wrapper has already removed its frame, so the typed overload pushes fresh
		// frames for each call it makes.
		return Program.Main(context);
	}

	/// <summary>Wrapper for PHP class Program static method Main.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static object Main(ScriptContext @__ctx)
	{
		// Pushes an empty argument frame, because EnableVisualStyles takes no arguments. Visual
		// styles must be enabled before any control is created.
		@__ctx.Stack.AddFrame();
		Operators.InvokeStaticMethod(
			DTypeDesc.Create(typeof(global::System.Windows.Forms.Application).TypeHandle),
			"EnableVisualStyles",
			(DObject)null,
			TypeDescriptor,
			@__ctx);

		PhpStack runStack = @__ctx.Stack;
		// Every late-bound call takes its arguments from the top frame. This empty frame is
		// consumed by __construct.
		@__ctx.Stack.AddFrame();
		freshPHP.Form1 form = new freshPHP.Form1(@__ctx, true);
		freshPHP.Form1.__construct(form, @__ctx.Stack);
		// The form is pushed onto the frame captured before construction and becomes the single
		// argument of Application.Run. It must be pushed only after __construct has taken its own
		// frame off the stack.
		runStack.AddFrame(ClrObject.Wrap(form));
		Operators.InvokeStaticMethod(
			DTypeDesc.Create(typeof(global::System.Windows.Forms.Application).TypeHandle),
			"Run",
			(DObject)null,
			TypeDescriptor,
			@__ctx);
		return null;
	}

	/// <summary>Wrapper for synthetic static constructor.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) {
	}

	#endregion

	#region PHP Type

	/// <summary>Late bound constructor.</summary>
	/// <param name="context"/>
	/// <param name="newInstance">True to alloc the instance.</param>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Program(ScriptContext context, bool newInstance)
		: base(context, newInstance)
	{
		// Sets the descriptor only for the exact type, so a subclass keeps the descriptor its own
		// constructor assigns.
		if (base.GetType() == typeof(Program)) this.typeDesc = TypeDescriptor;

		// initializes instance fields (w/o inherited ones), nonscalars, and statics:
		__InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

		/// <summary>Untyped version of the late bound constructor.</summary>
		/// <param name="context"/>
		/// <param name="caller">The currently called class context.</param>
		/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
		public Program(ScriptContext context, DTypeDesc caller)
			: this(context, true)
		{
			// No arguments are consumed here, so the frame the caller pushed is dropped to keep
			// the virtual stack balanced.
			context.Stack.RemoveFrame();
		}

		/// <summary>Serialization constructor.</summary>
		/// <exclude/>
	protected Program(SerializationInfo info, StreamingContext context)
	:
	base(info,context)
{
		// Deserialization bypasses the normal constructors, so static fields are initialised here
		// against the current context.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}

private void __InitializeInstanceFields(ScriptContext context) {
	}

private static void __PopulateTypeDesc(PhpTypeDesc tdesc) {
	// Makes Main callable by name from PHP as a public static method.
	tdesc.AddMethod("Main", PhpMemberAttributes.Static | PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(Main));
	}

	#endregion
#endregion
}
