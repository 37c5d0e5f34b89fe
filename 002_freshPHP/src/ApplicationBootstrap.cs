/*
 * Starts the program: Main declares Program and freshPHP.Form1 to the default application context,
 * then Run hands Program.Main to ScriptContext.RunApplication as the entry routine.
 */
using System;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;
using PHP.Core.Emit;
using PHP.Library;
using PHP.Library.Data;
using PHP.Library.Xml;
using System.Windows.Forms;
using freshPHP;

internal sealed class ApplicationBootstrap {
internal static readonly NamingContext DefaultNamingContext = new NamingContext(new string[] { "System:::", "System:::Windows:::Forms:::", "freshPHP:::" });
/// <summary>
/// Form1.DBconnect resolves the class name "MySql" through these prefixes; ":::" separates
/// namespace parts, as in "System:::Drawing:::".
/// </summary>
internal static readonly NamingContext LibraryNamingContext = new NamingContext(new string[] { "System:::Windows:::Forms:::", "System:::Diagnostics:::", "System:::ComponentModel:::", "System:::Drawing:::", "freshPHP:::", "PHP:::Library:::Data:::" });
internal static readonly NamingContext FreshPhpNamingContext = new NamingContext(new string[] { "freshPHP:::" });
internal ApplicationBootstrap() {}
static ApplicationBootstrap() {
}
static internal void DeclareTypes(PHP.Core.ApplicationContext context) {
context.DeclareType(Program.TypeDescriptor, "Program");
context.DeclareType(freshPHP.Form1.TypeDescriptor, "freshPHP:::Form1");
}
	/// <summary>Entry point: declares the types to the application context, then runs Program.Main.</summary>
	[STAThread]
static void Main() {
   // Declaring first lets the runtime find "Program" and "freshPHP:::Form1" by name once Run
   // starts.
   DeclareTypes(PHP.Core.ApplicationContext.Default);
   Run();
}
	[STAThread]
static public void Run() {
   PHP.Core.ScriptContext.RunApplication(
      new PHP.Core.RoutineDelegate(Program.Main),
      null,
	  null);
}
}
