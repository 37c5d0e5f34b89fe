/*
 * Exposes MySQL operations from PHP.Library.Data.MySql to dynamically dispatched PHP calls. Each
 * static method gets an argument stack and branches on how many arguments the script passed. It
 * reads those arguments from the stack by one-based position and converts them to the CLR types
 * the matching library method takes. Only then does it remove the stack frame and forward the
 * call. Resource arguments are checked with an `as` cast, and non-resources are reported through
 * PhpException.InvalidImplicitCast; an unsupported argument count goes to
 * PhpException.InvalidArgumentCount and yields null. Some wrappers also turn a null library result
 * into boolean false.
 */
namespace PHP.Dynamic
{
	/// <summary>
	/// Functions of library PhpNetMySql.
	/// </summary>
	public sealed class PhpNetMySql
	{
		/// <summary>
		/// Closes a link. With no arguments it calls the parameterless Close overload; with one
		/// argument, that argument must be a PhpResource and is passed on. The bool result comes
		/// back boxed as object, because every wrapper here shares the object return type.
		/// </summary>
		public static object mysql_close(object instance, PHP.Core.PhpStack stack)
		{
			// ArgCount is the number of arguments the script supplied. Each case handles exactly
			// one count, and default catches every count this PHP function does not accept.
			switch (stack.ArgCount)
			{
				case 0:
					{
						// The frame is removed only after all needed arguments have been read.
						// Here there are none, so removal comes first, straight before the library
						// call.
						stack.RemoveFrame();
						bool __result = PHP.Library.Data.MySql.Close();
						return __result;
					}
				case 1:
					{
						// Positions are one-based throughout this class: in a one-argument call,
						// that argument is at position 1.
						object link = stack.PeekValueUnchecked(1);
						// The `as` cast gives null for any value that is not a PhpResource, a null
						// argument included. That null sends the call into the InvalidImplicitCast
						// branch instead of reaching Close.
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							// The message names the expected type and the PHP function name, so
							// the report points at mysql_close rather than at this wrapper.
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_close");
						}
						else
						{
							stack.RemoveFrame();
							bool __result = PHP.Library.Data.MySql.Close(link_typed);
							return __result;
						}
						// Reached when InvalidImplicitCast returns. default(bool) boxes to false,
						// so the caller gets false in that case.
						return default(bool);
					}
				default:
					// Every count other than 0 or 1 lands here. Its result is null, not false,
					// which differs from the value returned for a bad link above.
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_close");
					return null;
			}
		}

		/// <summary>
		/// Accepts zero to five arguments, with each case adding one more positional parameter:
		/// server, username, password, new_link, flags. For example, a three-argument call reads
		/// positions 1 to 3 as server, username and password and calls the three-parameter Connect
		/// overload. Whatever the count, a null resource from Connect is returned as false.
		/// </summary>
		public static object mysql_connect(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						// Without arguments, the parameterless Connect overload is used and
						// nothing is read from the stack.
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Connect();
						// The ternary turns a null PhpResource into a boxed false, so a failed
						// connect gives the script a boolean rather than null.
						return (__result != null) ? __result : (object)false;
					}
				case 1:
					{
						// ObjectToString is applied rather than a cast, so non-string PHP values
						// are accepted and converted before Connect receives them.
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Connect(server);
						return (__result != null) ? __result : (object)false;
					}
				case 2:
					{
						// Every case reads its arguments in the same order. The same position
						// always means the same parameter: position 2 is always username and
						// position 3 always password.
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Connect(server, username);
						return (__result != null) ? __result : (object)false;
					}
				case 3:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						string password = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Connect(server, username, password);
						return (__result != null) ? __result : (object)false;
					}
				case 4:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						string password = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
						// new_link goes through ObjectToBoolean, so any PHP value is accepted and
						// Connect receives the converted bool.
						bool new_link = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Connect(server, username, password, new_link);
						return (__result != null) ? __result : (object)false;
					}
				case 5:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						string password = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
						bool new_link = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
						// flags is converted to int and then cast straight to ConnectFlags with no
						// range check. For example, an argument of 2 reaches Connect as
						// (ConnectFlags)2.
						int flags = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(5));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Connect(server, username, password, new_link, (PHP.Library.Data.MySql.ConnectFlags)flags);
						return (__result != null) ? __result : (object)false;
					}
				default:
					// Six or more arguments end here with a null result.
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_connect");
					return null;
			}
		}

		/// <summary>
		/// Has the same argument positions and conversions as mysql_connect, case for case, but
		/// forwards to the PersistentConnect overloads. A null resource is again returned as false.
		/// </summary>
		public static object mysql_pconnect(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						// As in mysql_connect, the zero-argument case removes the frame at once
						// because there is nothing to read.
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.PersistentConnect();
						return (__result != null) ? __result : (object)false;
					}
				case 1:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.PersistentConnect(server);
						return (__result != null) ? __result : (object)false;
					}
				case 2:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.PersistentConnect(server, username);
						return (__result != null) ? __result : (object)false;
					}
				case 3:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						string password = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.PersistentConnect(server, username, password);
						return (__result != null) ? __result : (object)false;
					}
				case 4:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						string password = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
						// new_link is converted exactly as in mysql_connect and passed on to
						// PersistentConnect.
						bool new_link = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.PersistentConnect(server, username, password, new_link);
						return (__result != null) ? __result : (object)false;
					}
				case 5:
					{
						string server = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						string username = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
						string password = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
						bool new_link = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
						// Uses the same unchecked int-to-ConnectFlags cast as mysql_connect.
						int flags = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(5));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.PersistentConnect(server, username, password, new_link, (PHP.Library.Data.MySql.ConnectFlags)flags);
						return (__result != null) ? __result : (object)false;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_pconnect");
					return null;
			}
		}

		/// <summary>
		/// Accepts exactly one argument, which must be a result resource. Any other count,
		/// including zero, is reported and returns null.
		/// </summary>
		public static object mysql_free_result(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						// A non-resource argument skips FreeResult entirely, and the library never
						// sees it.
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_free_result");
						}
						else
						{
							stack.RemoveFrame();
							bool __result = PHP.Library.Data.MySql.FreeResult(resource_typed);
							return __result;
						}
						// default(bool) boxes to false, which is the value a non-resource argument
						// produces.
						return default(bool);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_free_result");
					return null;
			}
		}

		/// <summary>
		/// The database name is at position 1 and the optional link at position 2. This order
		/// differs from the link-only wrappers, where the link sits at position 1. With one
		/// argument, SelectDb is called without a link.
		/// </summary>
		public static object mysql_select_db(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						// The name goes through ObjectToString, so a numeric PHP value is
						// converted to a string before SelectDb receives it.
						string database = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						bool __result = PHP.Library.Data.MySql.SelectDb(database);
						return __result;
					}
				case 2:
					{
						string database = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						// The link is read from position 2 because position 1 already holds the
						// database name.
						object link = stack.PeekValueUnchecked(2);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_select_db");
						}
						else
						{
							stack.RemoveFrame();
							bool __result = PHP.Library.Data.MySql.SelectDb(database, link_typed);
							return __result;
						}
						// Returned as a boxed false when the second argument is not a resource.
						return default(bool);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_select_db");
					return null;
			}
		}

		/// <summary>
		/// Runs a query string, optionally on a link at position 2. A null resource from Query is
		/// returned as false. When the link argument is not a resource, the wrapper returns null
		/// instead.
		/// </summary>
		public static object mysql_query(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						// The query is converted with ObjectToString before the frame is removed,
						// so whatever PHP value was passed reaches Query as a string.
						string query = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Query(query);
						return (__result != null) ? __result : (object)false;
					}
				case 2:
					{
						string query = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						// The link is at position 2 for the same reason as in mysql_select_db: the
						// string argument comes first.
						object link = stack.PeekValueUnchecked(2);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_query");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpResource __result = PHP.Library.Data.MySql.Query(query, link_typed);
							return (__result != null) ? __result : (object)false;
						}
						// The non-resource path returns null rather than a boxed false.
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_query");
					return null;
			}
		}

		/// <summary>
		/// Returns the int from GetLastInsertedId, for the parameterless overload when called
		/// without arguments or for the given link when called with one. A non-resource link yields
		/// a boxed 0.
		/// </summary>
		public static object mysql_insert_id(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						// The int is boxed on return, so the script receives an integer.
						int __result = PHP.Library.Data.MySql.GetLastInsertedId();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_insert_id");
						}
						else
						{
							stack.RemoveFrame();
							int __result = PHP.Library.Data.MySql.GetLastInsertedId(link_typed);
							return __result;
						}
						// default(int) is 0, so this path returns 0 rather than false.
						return default(int);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_insert_id");
					return null;
			}
		}

		/// <summary>
		/// Has the same shape as mysql_insert_id: an optional link at position 1, an int result
		/// from GetThreadId, and a boxed 0 when the link is not a resource.
		/// </summary>
		public static object mysql_thread_id(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						int __result = PHP.Library.Data.MySql.GetThreadId();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_thread_id");
						}
						else
						{
							stack.RemoveFrame();
							int __result = PHP.Library.Data.MySql.GetThreadId(link_typed);
							return __result;
						}
						return default(int);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_thread_id");
					return null;
			}
		}

		/// <summary>
		/// Returns the PhpArray from FetchRow for a result resource. A null array is returned as
		/// false, and a non-resource argument yields null.
		/// </summary>
		public static object mysql_fetch_row(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_row");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpArray __result = PHP.Library.Data.MySql.FetchRow(resource_typed);
							// The null-to-false mapping applies only once FetchRow has actually
							// been called.
							return (__result != null) ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_fetch_row");
					return null;
			}
		}

		/// <summary>
		/// Unlike mysql_fetch_row, this returns the PhpArray from FetchAssoc as is. A null array
		/// therefore reaches the caller as null, not false.
		/// </summary>
		public static object mysql_fetch_assoc(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_assoc");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpArray __result = PHP.Library.Data.MySql.FetchAssoc(resource_typed);
							return __result;
						}
						// default(PhpArray) is null, so the non-resource path also returns null.
						return default(PHP.Core.PhpArray);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_fetch_assoc");
					return null;
			}
		}

		/// <summary>
		/// Takes one or two arguments. With two, the second is converted to int and cast to
		/// QueryResultKeys before FetchArray is called; with one, the single-parameter FetchArray
		/// overload is used. In both cases a null array becomes false.
		/// </summary>
		public static object mysql_fetch_array(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_array");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpArray __result = PHP.Library.Data.MySql.FetchArray(resource_typed);
							return (__result != null) ? __result : (object)false;
						}
						return null;
					}
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_array");
						}
						else
						{
							// resultType is read only after the resource check has passed, so the
							// second argument is never converted when the first is rejected. An
							// argument of 1, for example, reaches FetchArray as
							// (QueryResultKeys)1, and no range check is made.
							int resultType = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							PHP.Core.PhpArray __result = PHP.Library.Data.MySql.FetchArray(resource_typed, (PHP.Library.Data.MySql.QueryResultKeys)resultType);
							return (__result != null) ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_fetch_array");
					return null;
			}
		}

		/// <summary>
		/// Returns the PhpObject from FetchObject, or false when that object is null. A
		/// non-resource argument yields null.
		/// </summary>
		public static object mysql_fetch_object(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_object");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpObject __result = PHP.Library.Data.MySql.FetchObject(resource_typed);
							return (__result != null) ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_fetch_object");
					return null;
			}
		}

		/// <summary>
		/// Has the same shape as mysql_insert_id: an optional link, an int from
		/// GetLastAffectedRows, and a boxed 0 when the link is not a resource.
		/// </summary>
		public static object mysql_affected_rows(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						// Without a link, the parameterless GetLastAffectedRows overload supplies
						// the count.
						int __result = PHP.Library.Data.MySql.GetLastAffectedRows();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_affected_rows");
						}
						else
						{
							stack.RemoveFrame();
							int __result = PHP.Library.Data.MySql.GetLastAffectedRows(link_typed);
							return __result;
						}
						return default(int);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_affected_rows");
					return null;
			}
		}

		/// <summary>
		/// Requires exactly one result resource and returns GetFieldCount as a boxed int. A
		/// non-resource argument gives 0.
		/// </summary>
		public static object mysql_num_fields(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_num_fields");
						}
						else
						{
							stack.RemoveFrame();
							int __result = PHP.Library.Data.MySql.GetFieldCount(resource_typed);
							return __result;
						}
						return default(int);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_num_fields");
					return null;
			}
		}

		/// <summary>
		/// Requires exactly one result resource and returns GetRowCount boxed. A non-resource
		/// argument gives 0, and any other argument count gives null.
		/// </summary>
		public static object mysql_num_rows(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_num_rows");
						}
						else
						{
							stack.RemoveFrame();
							int __result = PHP.Library.Data.MySql.GetRowCount(resource_typed);
							return __result;
						}
						return default(int);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_num_rows");
					return null;
			}
		}

		/// <summary>
		/// Returns LastErrorMessage for the parameterless overload or for a given link. The string
		/// is passed through unchanged, so a null message stays null.
		/// </summary>
		public static object mysql_error(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.LastErrorMessage();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_error");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.LastErrorMessage(link_typed);
							return __result;
						}
						// default(string) is null, so a non-resource link and a null message both
						// return null.
						return default(string);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_error");
					return null;
			}
		}

		/// <summary>
		/// Returns the int from LastErrorNumber, with or without a link at position 1. A
		/// non-resource link yields a boxed 0.
		/// </summary>
		public static object mysql_errno(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						int __result = PHP.Library.Data.MySql.LastErrorNumber();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_errno");
						}
						else
						{
							stack.RemoveFrame();
							int __result = PHP.Library.Data.MySql.LastErrorNumber(link_typed);
							return __result;
						}
						return default(int);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_errno");
					return null;
			}
		}

		/// <summary>
		/// Takes two or three arguments: a resource, a row, and an optional field. The row is
		/// converted to int. The field is passed to GetField as the raw PHP value, so GetField
		/// receives whatever type the script supplied. A null from GetField is returned as false.
		/// </summary>
		public static object mysql_result(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_result");
						}
						else
						{
							// The row is converted only after the resource check, so a rejected
							// resource leaves position 2 untouched.
							int row = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							object __result = PHP.Library.Data.MySql.GetField(resource_typed, row);
							return __result != null ? __result : (object)false;
						}
						return null;
					}
				case 3:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_result");
						}
						else
						{
							int row = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							// field is deliberately not converted, which leaves its interpretation
							// to GetField.
							object field = stack.PeekValueUnchecked(3);
							stack.RemoveFrame();
							object __result = PHP.Library.Data.MySql.GetField(resource_typed, row, field);
							// A null value from GetField becomes false. Any non-null value,
							// whatever its type, is returned unchanged.
							return __result != null ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_result");
					return null;
			}
		}

		/// <summary>
		/// Takes a result resource and an int field offset at position 2, as do mysql_field_type,
		/// mysql_field_len, mysql_field_seek, mysql_field_table and mysql_field_flags. The string
		/// from FieldName is returned unchanged, so null stays null.
		/// </summary>
		public static object mysql_field_name(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_field_name");
						}
						else
						{
							// The offset is converted with ObjectToInteger after the resource
							// check has passed.
							int field_offset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.FieldName(resource_typed, field_offset);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_field_name");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from FieldType for the given offset. A null type string and a
		/// non-resource argument both produce null.
		/// </summary>
		public static object mysql_field_type(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_field_type");
						}
						else
						{
							// The offset at position 2 is converted to int before the frame is
							// removed, as in every offset-taking wrapper here.
							int field_offset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.FieldType(resource_typed, field_offset);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_field_type");
					return null;
			}
		}

		/// <summary>
		/// Returns FieldLength as a boxed int. When the first argument is not a resource, the
		/// result is 0.
		/// </summary>
		public static object mysql_field_len(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_field_len");
						}
						else
						{
							int field_offset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							int __result = PHP.Library.Data.MySql.FieldLength(resource_typed, field_offset);
							return __result;
						}
						return default(int);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_field_len");
					return null;
			}
		}

		/// <summary>
		/// Passes the offset to FieldSeek and returns its bool boxed. A non-resource argument gives
		/// false.
		/// </summary>
		public static object mysql_field_seek(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_field_seek");
						}
						else
						{
							int field_offset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							bool __result = PHP.Library.Data.MySql.FieldSeek(resource_typed, field_offset);
							return __result;
						}
						return default(bool);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_field_seek");
					return null;
			}
		}

		/// <summary>
		/// Converts row_number to int once the resource check has passed and passes it to DataSeek.
		/// The bool result is boxed, and a non-resource argument gives false.
		/// </summary>
		public static object mysql_data_seek(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_data_seek");
						}
						else
						{
							// The row number is not range-checked here; any int that
							// ObjectToInteger yields is forwarded to DataSeek.
							int row_number = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							bool __result = PHP.Library.Data.MySql.DataSeek(resource_typed, row_number);
							return __result;
						}
						return default(bool);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_data_seek");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from GetFieldTable for the offset, unchanged. A non-resource argument
		/// gives null.
		/// </summary>
		public static object mysql_field_table(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_field_table");
						}
						else
						{
							int field_offset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetFieldTable(resource_typed, field_offset);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_field_table");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from GetFieldFlags for the offset, unchanged. The non-resource path
		/// returns null.
		/// </summary>
		public static object mysql_field_flags(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_field_flags");
						}
						else
						{
							int field_offset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetFieldFlags(resource_typed, field_offset);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_field_flags");
					return null;
			}
		}

		/// <summary>
		/// With one argument, FetchField is called without an offset; with two, the offset at
		/// position 2 is converted to int first. The PhpObject is returned as is, so null is not
		/// turned into false.
		/// </summary>
		public static object mysql_fetch_field(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_field");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpObject __result = PHP.Library.Data.MySql.FetchField(resource_typed);
							return __result;
						}
						// default(PhpObject) is null, so this path returns null.
						return default(PHP.Core.PhpObject);
					}
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_field");
						}
						else
						{
							int field_offset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							// Only the offset differs from the one-argument case above; resource
							// handling and the return path are the same.
							PHP.Core.PhpObject __result = PHP.Library.Data.MySql.FetchField(resource_typed, field_offset);
							return __result;
						}
						return default(PHP.Core.PhpObject);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_fetch_field");
					return null;
			}
		}

		/// <summary>
		/// Returns the PhpArray from FetchLengths for a result resource, with null turned into
		/// false. A non-resource argument yields null.
		/// </summary>
		public static object mysql_fetch_lengths(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_fetch_lengths");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpArray __result = PHP.Library.Data.MySql.FetchLengths(resource_typed);
							return (__result != null) ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_fetch_lengths");
					return null;
			}
		}

		/// <summary>
		/// Has the same argument layout as mysql_query: the query at position 1 and an optional
		/// link at position 2. The resource from QueryUnbuffered is returned without the
		/// null-to-false mapping, so a null result reaches the script as null.
		/// </summary>
		public static object mysql_unbuffered_query(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						string query = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.QueryUnbuffered(query);
						// No ternary is applied here, in contrast to mysql_query.
						return __result;
					}
				case 2:
					{
						string query = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						object link = stack.PeekValueUnchecked(2);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_unbuffered_query");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpResource __result = PHP.Library.Data.MySql.QueryUnbuffered(query, link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_unbuffered_query");
					return null;
			}
		}

		/// <summary>
		/// Takes an optional link at position 1. The resource from GetDatabaseList is returned as
		/// is, null included.
		/// </summary>
		public static object mysql_list_dbs(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.GetDatabaseList();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_list_dbs");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpResource __result = PHP.Library.Data.MySql.GetDatabaseList(link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_list_dbs");
					return null;
			}
		}

		/// <summary>
		/// Takes a resource and a row index. The row is converted to int only once the resource
		/// check has passed. A null name from GetDatabaseName is returned as false.
		/// </summary>
		public static object mysql_db_name(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_db_name");
						}
						else
						{
							int row = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetDatabaseName(resource_typed, row);
							return __result != null ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_db_name");
					return null;
			}
		}

		/// <summary>
		/// Takes the database name first and an optional link second, as in mysql_select_db. A null
		/// resource from GetTablesList is returned as false. When the link argument is not a
		/// resource, the wrapper returns null.
		/// </summary>
		public static object mysql_list_tables(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						string database = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						// With one argument, GetTablesList runs without an explicit link.
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.GetTablesList(database);
						return (__result != null) ? __result : (object)false;
					}
				case 2:
					{
						string database = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						object link = stack.PeekValueUnchecked(2);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_list_tables");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpResource __result = PHP.Library.Data.MySql.GetTablesList(database, link_typed);
							return (__result != null) ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_list_tables");
					return null;
			}
		}

		/// <summary>
		/// Takes a resource and a table offset at position 2 that is converted to int. The string
		/// from GetTableName is returned unchanged, and a non-resource argument gives null.
		/// </summary>
		public static object mysql_tablename(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 2:
					{
						object resource = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource resource_typed = resource as PHP.Core.PhpResource;
						if (resource_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(resource, "resource", "mysql_tablename");
						}
						else
						{
							int tableOffset = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetTableName(resource_typed, tableOffset);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_tablename");
					return null;
			}
		}

		/// <summary>
		/// Takes an optional link. A null resource from ListProcesses is returned as false, and a
		/// non-resource link returns null.
		/// </summary>
		public static object mysql_list_processes(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						PHP.Core.PhpResource __result = PHP.Library.Data.MySql.ListProcesses();
						return (__result != null) ? __result : (object)false;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_list_processes");
						}
						else
						{
							stack.RemoveFrame();
							PHP.Core.PhpResource __result = PHP.Library.Data.MySql.ListProcesses(link_typed);
							return (__result != null) ? __result : (object)false;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_list_processes");
					return null;
			}
		}

		/// <summary>
		/// Passes a string to RealEscapeString, optionally with a link at position 2. The input is
		/// converted with ObjectToString first, so non-string PHP values are handled in their
		/// converted form. The result is returned unchanged.
		/// </summary>
		public static object mysql_real_escape_string(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						// With one argument, the parameterless-link overload of RealEscapeString
						// is used.
						string toBeEscaped = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.RealEscapeString(toBeEscaped);
						return __result;
					}
				case 2:
					{
						string toBeEscaped = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						object link = stack.PeekValueUnchecked(2);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_real_escape_string");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.RealEscapeString(toBeEscaped, link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_real_escape_string");
					return null;
			}
		}

		/// <summary>
		/// Accepts exactly one argument and has no link form. Its converted value goes to
		/// EscapeString, and the result is returned unchanged.
		/// </summary>
		public static object mysql_escape_string(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 1:
					{
						string toBeEscaped = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.EscapeString(toBeEscaped);
						return __result;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_escape_string");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from GetInfo, for the parameterless overload or for a given link. A
		/// non-resource link gives null.
		/// </summary>
		public static object mysql_info(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.GetInfo();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_info");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetInfo(link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_info");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from GetStatistics, with or without a link at position 1. The string
		/// is passed through unchanged, and a non-resource link returns null.
		/// </summary>
		public static object mysql_stat(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.GetStatistics();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_stat");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetStatistics(link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_stat");
					return null;
			}
		}

		/// <summary>
		/// Accepts only the zero-argument form; any argument makes the count invalid and returns
		/// null.
		/// </summary>
		public static object mysql_get_client_info(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.GetClientInfo();
						return __result;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_get_client_info");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from GetServerInfo, for the parameterless overload or for the link at
		/// position 1. A non-resource link gives null.
		/// </summary>
		public static object mysql_get_server_info(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.GetServerInfo();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_get_server_info");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetServerInfo(link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_get_server_info");
					return null;
			}
		}

		/// <summary>
		/// Returns GetHostInfo's string with an optional link. It follows the same return rules as
		/// mysql_get_server_info.
		/// </summary>
		public static object mysql_get_host_info(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.GetHostInfo();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_get_host_info");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetHostInfo(link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_get_host_info");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from GetProtocolInfo with an optional link, unchanged. A non-resource
		/// link returns null.
		/// </summary>
		public static object mysql_get_proto_info(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.GetProtocolInfo();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_get_proto_info");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetProtocolInfo(link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_get_proto_info");
					return null;
			}
		}

		/// <summary>
		/// Returns the string from GetClientEncoding, for the parameterless overload or for a given
		/// link. A non-resource link gives null.
		/// </summary>
		public static object mysql_client_encoding(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						string __result = PHP.Library.Data.MySql.GetClientEncoding();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_client_encoding");
						}
						else
						{
							stack.RemoveFrame();
							string __result = PHP.Library.Data.MySql.GetClientEncoding(link_typed);
							return __result;
						}
						return null;
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_client_encoding");
					return null;
			}
		}

		/// <summary>
		/// Returns the bool from Ping, boxed, with or without a link at position 1. A non-resource
		/// link gives false, and any other argument count gives null.
		/// </summary>
		public static object mysql_ping(object instance, PHP.Core.PhpStack stack)
		{
			switch (stack.ArgCount)
			{
				case 0:
					{
						stack.RemoveFrame();
						bool __result = PHP.Library.Data.MySql.Ping();
						return __result;
					}
				case 1:
					{
						object link = stack.PeekValueUnchecked(1);
						PHP.Core.PhpResource link_typed = link as PHP.Core.PhpResource;
						if (link_typed == null)
						{
							PHP.Core.PhpException.InvalidImplicitCast(link, "resource", "mysql_ping");
						}
						else
						{
							stack.RemoveFrame();
							bool __result = PHP.Library.Data.MySql.Ping(link_typed);
							return __result;
						}
						return default(bool);
					}
				default:
					PHP.Core.PhpException.InvalidArgumentCount(null, "mysql_ping");
					return null;
			}
		}
	}
}
