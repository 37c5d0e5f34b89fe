/*
 * Implements a Windows Forms window as a PHP class whose methods run on the PHP runtime's virtual
 * stack. The late-bound constructor wraps the form in ClrWrapper and seeds the PHP fields;
 * Program.Main then calls __construct, which runs InitializeComponent to set size, names and a
 * Load handler pointing at Form1_Load. On load, Form1_Load checks its arguments and calls
 * DBconnect, which shows the server in a message box, calls MySql::Connect and stores the result
 * in dbcon. Each PHP method has a static stub that reads arguments off the stack, drops the frame
 * and calls the instance overload; callers push arguments with AddFrame first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.Emit;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.Xml;
namespace freshPHP {
[Serializable]
[ImplementsType]
public partial class Form1 : global::System.Windows.Forms.Form {
	/// <summary>
	/// The one public PHP field; DBconnect writes the MySql::Connect result here, and the "dbcon"
	/// property exposes it.
	/// </summary>
	[PhpHasInitValue]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public PhpReference dbcon;

	/// <summary>
	/// DBconnect reads this only to build its message text; the value is not passed to Connect.
	/// </summary>
	[PhpHasInitValue]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference server;

	[PhpHasInitValue]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference dbname;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[PhpHasInitValue]
	private PhpReference username;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[PhpHasInitValue]
	private PhpReference password;

	[PhpHasInitValue]
	[EditorBrowsable(EditorBrowsableState.Never)]
	private PhpReference components;
#region Declarations

    /// <summary>Type descriptor of the <see cref="Form1"/> class.</summary>
[EditorBrowsable( EditorBrowsableState.Never)]
    public static readonly PhpTypeDesc TypeDescriptor = PhpTypeDesc.Create( typeof( Form1).TypeHandle);

    /// <summary>Wrapper of the <see cref="System.Windows.Forms.Form"/> instance.</summary>
	/// <exclude/>
	[EditorBrowsable( EditorBrowsableState.Never)]
    protected readonly ClrObject ClrWrapper;

#endregion

#region Generated Code

	#region PHP Methods

	/// <summary>Wrapper for PHP class Form1 method DBconnect.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[SpecialName]
	public static object DBconnect(object instance, PhpStack stack)
	{

		// set the name of the invoked routine:
		stack.CalleeName = "DBconnect";

		// the context instance passed to the call routine (always stack.Context):
		ScriptContext context = stack.Context;

		// removes routine arguments & locals from the virtual stack:
		stack.RemoveFrame();
		// The cast expects the runtime to pass a Form1 as instance; any other object makes it
		// throw InvalidCastException.
		return ((freshPHP.Form1)instance).DBconnect(context);
	}

	/// <summary>Wrapper for PHP class Form1 method DBconnect.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object DBconnect(ScriptContext @__ctx)
	{

		PhpReference localServer = new PhpReference();
PhpReference localUsername = new PhpReference();
PhpReference localPassword = new PhpReference();
	
		// Nothing assigns ret, so DBconnect returns null on success and after a handled exception
		// alike.
		object ret = null;
try{
		{
			// Pushes one argument for MessageBox.Show, e.g. with server at its initial value the
			// text reads "About to start connection to db-server.example" plus a newline.
			@__ctx.Stack.AddFrame(Operators.Concat(new object[] {
				"About to start connection to ",
				Operators.GetObjectFieldDirect(ClrWrapper, server, "server", Form1.TypeDescriptor, false),
				"\n" }));
			// Show consumes the frame pushed just above; ClrWrapper is passed as the calling
			// instance.
			Operators.InvokeStaticMethod(
			DTypeDesc.Create(typeof(global::System.Windows.Forms.MessageBox).TypeHandle),
			"Show",
			ClrWrapper,
			Form1.TypeDescriptor,
			@__ctx);

			// Turns the name "MySql" into a type descriptor, with autoload enabled and
			// LibraryNamingContext supplying the namespaces to try.
			DTypeDesc mySqlType = PHP.Core.Convert.ObjectToTypeDesc(
				"MySql",
				ResolveTypeFlags.UseAutoload | ResolveTypeFlags.ThrowErrors,
				Form1.TypeDescriptor,
				@__ctx,
				ApplicationBootstrap.LibraryNamingContext,
				(object[])null);
			// This frame becomes the argument list of Connect. Its three locals are unset, so Connect
			// takes the server, user and password from the mysql.default_* settings, not the fields.
			@__ctx.Stack.AddFrame(localServer, localUsername, localPassword);
			// The value inside the reference returned by Connect is copied as an assignment and
			// written to dbcon through ClrWrapper, so the stored connection lives on after this
			// call.
			Operators.SetObjectFieldDirect(
				PhpVariable.Copy(
					Operators.InvokeStaticMethod(
						mySqlType,
						"Connect",
						ClrWrapper,
						Form1.TypeDescriptor,
						@__ctx).value,
					CopyReason.Assigned),
				ClrWrapper,
				dbcon,
				"dbcon",
				Form1.TypeDescriptor);
			
		}
	
}catch(PhpUserException _ex) {
		
		// A PHP-level throw arrives as PhpUserException with the thrown object in UserException;
		// only SPL exceptions are handled here.
		object ex = _ex.UserException;
		if (ex is PHP.Library.SPL.Exception) {
			
			// The exception's Message property becomes the single argument of MessageBox.Show.
			@__ctx.Stack.AddFrame(Operators.GetProperty(ex, "Message", Form1.TypeDescriptor, false));
			Operators.InvokeStaticMethod(
			DTypeDesc.Create(typeof(global::System.Windows.Forms.MessageBox).TypeHandle),
			"Show",
			ClrWrapper,
			Form1.TypeDescriptor,
			@__ctx);
			
			// Returning here swallows the exception, so Form1_Load carries on and the form still
			// opens.
			return ret;
		}
		// Exceptions that are not SPL exceptions propagate to the caller unchanged.
		throw;
	
}catch(Exception _ex) {

		// A CLR exception is wrapped as a DObject so the same SPL test and Message lookup used
		// above can apply to it.
		DObject _exSurrogate = ClrObject.WrapRealObject( _ex);
		if (_exSurrogate is PHP.Library.SPL.Exception) {
			object ex = _exSurrogate;
					
			@__ctx.Stack.AddFrame(Operators.GetProperty(ex, "Message", Form1.TypeDescriptor, false));
			Operators.InvokeStaticMethod(
			DTypeDesc.Create(typeof(global::System.Windows.Forms.MessageBox).TypeHandle),
			"Show",
			ClrWrapper,
			Form1.TypeDescriptor,
			@__ctx);
					
			return ret;
		}
		// Any CLR exception whose wrapper is not an SPL exception is rethrown as is.
		throw;
	}
	
		return ret;
}
		/// <summary>Wrapper for PHP class Form1 method __construct.</summary>
		/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
		[SpecialName]
		public new static object __construct(object instance, PhpStack stack)
		{

			// set the name of the invoked routine:
			stack.CalleeName = "__construct";

			// the context instance passed to the call routine (always stack.Context):
			ScriptContext context = stack.Context;

			// removes routine arguments & locals from the virtual stack:
			stack.RemoveFrame();
			// Same stub pattern as DBconnect: the frame is removed before the instance overload
			// runs, so it sees no arguments.
			return ((freshPHP.Form1)instance).__construct(context);
		}

	/// <summary>Wrapper for PHP class Form1 method __construct.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new virtual object __construct(ScriptContext @__ctx)
	{
		// Empty frame because InitializeComponent takes no arguments; the call is made by name
		// through ClrWrapper.
		@__ctx.Stack.AddFrame();
		Operators.InvokeMethod(
			ClrWrapper,
			"InitializeComponent",
			Form1.TypeDescriptor,
			@__ctx);
	
		return null;
	}

		/// <summary>Wrapper for PHP class Form1 method InitializeComponent.</summary>
		/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
		[SpecialName]
		public new static object InitializeComponent(object instance, PhpStack stack)
		{

			// set the name of the invoked routine:
			stack.CalleeName = "InitializeComponent";

			// the context instance passed to the call routine (always stack.Context):
			ScriptContext context = stack.Context;

			// removes routine arguments & locals from the virtual stack:
			stack.RemoveFrame();
			return ((freshPHP.Form1)instance).InitializeComponent(context);
		}

	/// <summary>Wrapper for PHP class Form1 method InitializeComponent.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new virtual object InitializeComponent(ScriptContext @__ctx)
	{

ConvertToClr.ConversionStrictness strict;

		@__ctx.Stack.AddFrame();
		Operators.InvokeMethod(
			ClrWrapper,
			"SuspendLayout",
			Form1.TypeDescriptor,
			@__ctx);
		@__ctx.Stack.AddFrame(6, 13);
		this.AutoScaleDimensions = ConvertToClr.TryObjectToStruct<global::System.Drawing.SizeF>(PHP.Core.Operators.NewClr(PHP.Core.Reflection.DTypeDesc.Create(typeof(global::System.Drawing.SizeF).TypeHandle),
			@__ctx), out strict );
			if ( strict == ConvertToClr.ConversionStrictness.Failed ) PhpException.PropertyTypeMismatch( "System:::Windows:::Forms:::ContainerControl", "AutoScaleDimensions" );
		this.AutoScaleMode = (global::System.Windows.Forms.AutoScaleMode)ConvertToClr.TryObjectToInt32(1, out strict);
			if ( strict == ConvertToClr.ConversionStrictness.Failed ) PhpException.PropertyTypeMismatch( "System:::Windows:::Forms:::ContainerControl", "AutoScaleMode" );
		@__ctx.Stack.AddFrame(292, 266);
		this.ClientSize = ConvertToClr.TryObjectToStruct<global::System.Drawing.Size>(PHP.Core.Operators.NewClr(PHP.Core.Reflection.DTypeDesc.Create(typeof(global::System.Drawing.Size).TypeHandle),
			@__ctx), out strict );
			if ( strict == ConvertToClr.ConversionStrictness.Failed ) PhpException.PropertyTypeMismatch( "System:::Windows:::Forms:::Form", "ClientSize" );
		this.Name = ConvertToClr.TryObjectToString("Form1", out strict);
			if ( strict == ConvertToClr.ConversionStrictness.Failed ) PhpException.PropertyTypeMismatch( "System:::Windows:::Forms:::Control", "Name" );
		this.Text = ConvertToClr.TryObjectToString("Form1", out strict);
			if ( strict == ConvertToClr.ConversionStrictness.Failed ) PhpException.PropertyTypeMismatch( "System:::Windows:::Forms:::Form", "Text" );

		EventClass<EventHandler> loadEvent = EventClass<EventHandler>.Wrap(@__ctx, "Load",
			new EventClass<EventHandler>.HookDelegate(handler => this.Load += handler),
			new EventClass<EventHandler>.HookDelegate(handler => this.Load -= handler));
		PhpArray loadCallback = new PhpArray(2, 0);
		loadCallback.SetArrayItem(PhpVariable.Copy(ClrWrapper, CopyReason.Assigned));
		loadCallback.SetArrayItem("Form1_Load");
		@__ctx.Stack.AddFrame(loadCallback);
		@__ctx.Stack.AddFrame(new PhpReference(Operators.New(
			DTypeDesc.Create(typeof(global::System.EventHandler).TypeHandle),
			Form1.TypeDescriptor,
			@__ctx,
			(NamingContext)null)));
		PHP.Core.Operators.InvokeMethod(
			loadEvent,
			"Add",
			Form1.TypeDescriptor,
			@__ctx);

		@__ctx.Stack.AddFrame(false);
		Operators.InvokeMethod(
			ClrWrapper,
			"ResumeLayout",
			Form1.TypeDescriptor,
			@__ctx);
	
		return null;
	}

		/// <summary>Wrapper for PHP class Form1 method Form1_Load.</summary>
		/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
		[SpecialName]
		private static object Form1_Load(object instance, PhpStack stack)
		{

			// set the name of the invoked routine:
			stack.CalleeName = "Form1_Load";

			// the context instance passed to the call routine (always stack.Context):
			ScriptContext context = stack.Context;

			// retrieves routine arguments from the virtual stack:
			object sender = stack.PeekValue(1);
			// Arguments are read by position in declaration order, sender first and e second,
			// before RemoveFrame discards the frame.
			object e = stack.PeekValue(2);

			// removes routine arguments & locals from the virtual stack:
			stack.RemoveFrame();
			return ((freshPHP.Form1)instance).Form1_Load(context, sender, e);

	}

	/// <summary>Wrapper for PHP class Form1 method Form1_Load.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private object Form1_Load(ScriptContext @__ctx, [DTypeSpec(3, 16777217)]object @sender, [DTypeSpec(3, 16777260)]object @e)
	{

		// A sender that is not a DObject gives null here and is reported on the next check but
		// one; a DObject is replaced by the CLR object it wraps.
		object senderObject = @sender as DObject;
		if (@sender is DObject) senderObject = ((DObject)senderObject).RealObject;
		if (senderObject == null) PhpException.InvalidArgumentType("sender","System:::Object");
		object eventArgs = @e as DObject;
		// The wrapped object must be an EventArgs; otherwise the as-cast gives null and the next
		// line reports the mismatch.
		if (@e is DObject) eventArgs = ((DObject)eventArgs).RealObject as global::System.EventArgs;
		if (eventArgs == null) PhpException.InvalidArgumentType("e","System:::EventArgs");
		// Empty frame since DBconnect takes no arguments; its null result is discarded.
		@__ctx.Stack.AddFrame();
		Operators.InvokeMethod(
			ClrWrapper,
			"DBconnect",
			Form1.TypeDescriptor,
			@__ctx);
	
		return null;
	}

	#endregion

	#region PHP Type

	/// <summary>Wrapper for synthetic static constructor.</summary>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext context) {
	}

	/// <summary>Late bound constructor.</summary>
	/// <param name="context"/>
	/// <param name="newInstance">True to alloc the instance.</param>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Form1(ScriptContext context, bool newInstance)
	{
		// Assigned first because ClrWrapper is readonly and is the handle through which every
		// later PHP-level call on this form is made.
		this.ClrWrapper = ClrObject.WrapRealObject(this);

		// initializes instance fields (w/o inherited ones), nonscalars, and statics:
		__InitializeInstanceFields(context);
		__InitializeStaticFields(context);
	}

	/// <summary>Untyped version of the late bound constructor.</summary>
	/// <param name="context"/>
	/// <param name="caller">The currently called class context.</param>
	/// <exclude/>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public Form1(ScriptContext context, DTypeDesc caller)
		: this(context, true)
	{
		// Chains through the bool constructor, then runs the PHP constructor via the wrapper with
		// the caller's class context; Program.Main uses the bool constructor and calls __construct
		// itself instead.
		this.ClrWrapper.InvokeConstructor(context, caller);
	}

	/// <summary>
	/// Each field gets its own PhpSmartReference holding its initial value; the Get and Set helpers
	/// below hand out and replace these references.
	/// </summary>
	private void __InitializeInstanceFields(ScriptContext context)
	{
		dbcon = new PhpSmartReference(null);
		server = new PhpSmartReference("db-server.example");
		dbname = new PhpSmartReference("torritor");
		username = new PhpSmartReference("root");
		password = new PhpSmartReference("");
		components = new PhpSmartReference(null);
		
	}

	/// <summary>
	/// Method names registered here must match the strings used at run time: "InitializeComponent"
	/// and "DBconnect" in InvokeMethod calls, and "Form1_Load" in the Load callback array.
	/// </summary>
	private static void __PopulateTypeDesc(PhpTypeDesc tdesc)
	{
		tdesc.AddMethod("DBconnect", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(DBconnect));
		// The Constructor attribute marks __construct as the routine the PHP runtime treats as
		// this class's constructor.
		tdesc.AddMethod("__construct", PhpMemberAttributes.Constructor, new PHP.Core.RoutineDelegate(__construct));
		tdesc.AddMethod("InitializeComponent", PhpMemberAttributes.Public, new PHP.Core.RoutineDelegate(InitializeComponent));
		tdesc.AddMethod("Form1_Load", PhpMemberAttributes.Private, new PHP.Core.RoutineDelegate(Form1_Load));
		// Each property name maps to a getter and setter pair below, which read or replace the
		// backing field's reference.
		tdesc.AddProperty("dbcon", PhpMemberAttributes.Public, new PHP.Core.GetterDelegate(GetDbconnection), new PHP.Core.SetterDelegate(SetDbconnection));
		tdesc.AddProperty("server", PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetServer), new PHP.Core.SetterDelegate(SetServer));
		tdesc.AddProperty("dbname", PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetDbname), new PHP.Core.SetterDelegate(SetDbname));
		tdesc.AddProperty("username", PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetUsername), new PHP.Core.SetterDelegate(SetUsername));
		tdesc.AddProperty("password", PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetPassword), new PHP.Core.SetterDelegate(SetPassword));
		tdesc.AddProperty("components", PhpMemberAttributes.Private, new PHP.Core.GetterDelegate(GetComponents), new PHP.Core.SetterDelegate(SetComponents));
	}

	/// <summary>
	/// Getters return the PhpReference itself, not the value it holds.
	/// </summary>
	internal static object GetDbconnection(object instance) { return ((freshPHP.Form1)instance).dbcon; }
	/// <summary>
	/// Setters cast the value to PhpReference, so assigning anything else throws
	/// InvalidCastException.
	/// </summary>
	internal static void SetDbconnection(object instance, object value) { ((freshPHP.Form1)instance).dbcon = (PhpReference)value; }
	internal static object GetServer(object instance) { return ((freshPHP.Form1)instance).server; }
	internal static void SetServer(object instance, object value) { ((freshPHP.Form1)instance).server = (PhpReference)value; }
	internal static object GetDbname(object instance) { return ((freshPHP.Form1)instance).dbname; }
	internal static void SetDbname(object instance, object value) { ((freshPHP.Form1)instance).dbname = (PhpReference)value; }
	internal static object GetUsername(object instance) { return ((freshPHP.Form1)instance).username; }
	internal static void SetUsername(object instance, object value) { ((freshPHP.Form1)instance).username = (PhpReference)value; }
	internal static object GetPassword(object instance) { return ((freshPHP.Form1)instance).password; }
	internal static void SetPassword(object instance, object value) { ((freshPHP.Form1)instance).password = (PhpReference)value; }
	internal static object GetComponents(object instance) { return ((freshPHP.Form1)instance).components; }
	internal static void SetComponents(object instance, object value) { ((freshPHP.Form1)instance).components = (PhpReference)value; }
	#endregion

#endregion
}
}
