/*
 * Bridges dynamically dispatched PHP mysql_* calls to the static methods of
 * PHP.Library.Data.MySql. Every entry point takes an (instance, stack) pair and switches on
 * stack.ArgCount to choose the library overload with that many parameters. It reads each argument
 * by its 1-based position with PeekValueUnchecked and converts it to the parameter's type. It then
 * calls RemoveFrame and makes the library call. Resource parameters pass through an as-cast that
 * lets null through but reports any other non-resource value, and several wrappers turn a null
 * library result into PHP false; an argument count with no matching case is reported and yields
 * null.
 */
using System;
using PHP.Core;

namespace PHP.Dynamic {
    /// <summary>
    /// Keeps no fields, so the wrappers share no state with each other. A connection or query
    /// result that later calls act on travels as a PhpResource, which the PHP caller receives from
    /// one wrapper and passes back into another.
    /// </summary>
    public sealed class PhpNetMySql {
        /// <summary>
        /// Accepts zero or one argument. With none it calls the parameterless Close overload; with
        /// one, the argument must be a resource or null, and the boolean from Close is returned
        /// boxed as object.
        /// </summary>
        public static object mysql_close(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        bool result = PHP.Library.Data.MySql.Close();
                        return result;
                    }
                case 1: {
                        // Argument positions start at 1, so PeekValueUnchecked(1) is the first PHP
                        // argument, not the frame's slot zero.
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // The as-cast yields null both for a real null and for any non-resource
                        // value, so the inner test separates the two. A null argument falls
                        // through and reaches Close as a null link. A value such as the integer 5
                        // is reported through InvalidImplicitCast, and the wrapper returns false
                        // without calling the library.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_close");
                                return false;
                            }
                        }
                        PhpResource link = arg_1;
                        // RemoveFrame is called only after every argument has been peeked, because
                        // the values are read from the frame it drops; the library call then runs
                        // with the frame already gone.
                        stack.RemoveFrame();
                        bool result = PHP.Library.Data.MySql.Close(link);
                        return result;
                    }
                // Any other count, for example two arguments, is reported through
                // InvalidArgumentCount with the PHP function name, and the wrapper returns null
                // rather than false.
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_close");
                    return null;
            }
        }

        /// <summary>
        /// Maps zero to five PHP arguments positionally onto the matching Connect overload. The
        /// first three are converted to strings, the fourth to a boolean, and the fifth to an
        /// integer that is cast to ConnectFlags. A null resource from Connect is turned into false.
        /// </summary>
        public static object mysql_connect(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Connect();
                        // PhpResource and bool have no common type for the conditional operator,
                        // so false is cast to object to type the whole expression as object. With
                        // this, a successful call returns the resource and a failed one returns
                        // boxed false.
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 1: {
                        // ObjectToString accepts any PHP value, so string parameters never trigger
                        // the InvalidImplicitCast path used for resource parameters; conversion
                        // failures, if any, are left to the converter.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Connect(_arg_1);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 2: {
                        // Arguments are read in position order and passed in the same order, so
                        // the first PHP argument always becomes the first Connect parameter,
                        // whatever the count.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Connect(_arg_1, _arg_2);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 3: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        string _arg_3 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Connect(_arg_1, _arg_2, _arg_3);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 4: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        string _arg_3 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
                        // The fourth position is converted with ObjectToBoolean, so, for example,
                        // an integer 1 or a non-empty value arrives at Connect as a bool rather
                        // than a string.
                        bool _arg_4 = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Connect(_arg_1, _arg_2, _arg_3, _arg_4);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 5: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        string _arg_3 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
                        bool _arg_4 = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
                        // The fifth position is read as an integer and then cast to ConnectFlags
                        // in the call below. A C# enum cast keeps the numeric value unchecked, so
                        // 3 becomes (ConnectFlags)3 whether or not a named member equals 3.
                        int _arg_5 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(5));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Connect(_arg_1, _arg_2, _arg_3, _arg_4, (PHP.Library.Data.MySql.ConnectFlags)_arg_5);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_connect");
                    return null;
            }
        }

        /// <summary>
        /// Mirrors mysql_connect case for case, but calls PersistentConnect. The positional
        /// conversions are the same (three strings, a boolean, then an integer cast to
        /// ConnectFlags), and so is the mapping of a null resource to false.
        /// </summary>
        public static object mysql_pconnect(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        // With no arguments the parameterless PersistentConnect overload is used,
                        // and the frame is dropped first since there is nothing to read.
                        PhpResource resultPhp = PHP.Library.Data.MySql.PersistentConnect();
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 1: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.PersistentConnect(_arg_1);
                        // A null resource becomes boxed false, so PHP code can test the result
                        // against false instead of null.
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 2: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.PersistentConnect(_arg_1, _arg_2);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 3: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        string _arg_3 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.PersistentConnect(_arg_1, _arg_2, _arg_3);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 4: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        string _arg_3 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
                        // As in mysql_connect, the fourth argument is converted to bool before the
                        // frame is removed.
                        bool _arg_4 = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.PersistentConnect(_arg_1, _arg_2, _arg_3, _arg_4);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 5: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        string _arg_2 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(2));
                        string _arg_3 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(3));
                        bool _arg_4 = PHP.Core.Convert.ObjectToBoolean(stack.PeekValueUnchecked(4));
                        // The integer read here is cast to ConnectFlags in the call below without
                        // any range check; a value of 0 yields the enum's zero value.
                        int _arg_5 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(5));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.PersistentConnect(_arg_1, _arg_2, _arg_3, _arg_4, (PHP.Library.Data.MySql.ConnectFlags)_arg_5);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_pconnect");
                    return null;
            }
        }

        /// <summary>
        /// Accepts exactly one argument, a result resource or null; zero arguments fall to the
        /// default branch. The boolean from FreeResult is returned boxed.
        /// </summary>
        public static object mysql_free_result(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-null, non-resource argument is reported and false is returned; a
                        // null argument is passed on to FreeResult as a null resource.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_free_result");
                                return false;
                            }
                        }
                        // result1 holds the query result resource; the name result is taken by the
                        // boolean below.
                        PhpResource result1 = arg_1;
                        stack.RemoveFrame();
                        bool result = PHP.Library.Data.MySql.FreeResult(result1);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_free_result");
                    return null;
            }
        }

        /// <summary>
        /// Takes a database name and an optional link. The name is converted to a string first, and
        /// the link, when given, must be a resource or null.
        /// </summary>
        public static object mysql_select_db(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        // With one argument only the name is passed, so SelectDb works without an
                        // explicit link from this wrapper.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        bool result = PHP.Library.Data.MySql.SelectDb(_arg_1);
                        return result;
                    }
                case 2: {
                        // The name is converted before the link is checked, so the conversion
                        // still runs when the second argument then fails the resource test.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        object _arg_2 = stack.PeekValueUnchecked(2);
                        PhpResource arg_2;
                        // A non-resource link such as a string is reported, and false is returned
                        // without calling SelectDb.
                        if ((arg_2 = _arg_2 as PhpResource) == null) {
                            if (_arg_2 != null) {
                                PhpException.InvalidImplicitCast(_arg_2, "resource", "mysql_select_db");
                                return false;
                            }
                        }
                        PhpResource link = arg_2;
                        stack.RemoveFrame();
                        bool result = PHP.Library.Data.MySql.SelectDb(_arg_1, link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_select_db");
                    return null;
            }
        }

        /// <summary>
        /// Takes the query text and an optional link. The resource returned by Query, or false when
        /// it is null, goes back to the caller for use with the fetch and count wrappers below.
        /// </summary>
        public static object mysql_query(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        // The query text is converted with ObjectToString and handed over
                        // unchanged; no escaping is applied here, which is left to
                        // mysql_real_escape_string or mysql_escape_string.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Query(_arg_1);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 2: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        object _arg_2 = stack.PeekValueUnchecked(2);
                        PhpResource arg_2;
                        // When the second argument is neither a resource nor null, the wrapper
                        // reports it and returns null on this path, whereas a null result from
                        // Query itself is turned into false.
                        if ((arg_2 = _arg_2 as PhpResource) == null) {
                            if (_arg_2 != null) {
                                PhpException.InvalidImplicitCast(_arg_2, "resource", "mysql_query");
                                return null;
                            }
                        }
                        PhpResource link = arg_2;
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.Query(_arg_1, link);
                        // Same null-to-false mapping as the one-argument case, so both overloads
                        // present failure to PHP code alike.
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_query");
                    return null;
            }
        }

        /// <summary>
        /// Returns an integer from GetLastInsertedId, boxed as object. The optional single argument
        /// selects the link, and the zero-argument form uses the parameterless overload.
        /// </summary>
        public static object mysql_insert_id(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.GetLastInsertedId();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // For a bad link argument the wrapper reports the cast and returns 0,
                        // which PHP code cannot tell apart from a real zero identifier by value
                        // alone.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_insert_id");
                                return 0;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.GetLastInsertedId(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_insert_id");
                    return null;
            }
        }

        /// <summary>
        /// Same shape as mysql_insert_id, but forwards to GetThreadId, again with 0 returned when
        /// the link argument is not a resource.
        /// </summary>
        public static object mysql_thread_id(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.GetThreadId();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A null argument falls through this check and reaches GetThreadId as a
                        // null link, while any other non-resource is rejected.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_thread_id");
                                return 0;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.GetThreadId(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_thread_id");
                    return null;
            }
        }

        /// <summary>
        /// Takes one result resource and returns the next row array from FetchRow. If FetchRow
        /// returns null, boxed false is returned instead.
        /// </summary>
        public static object mysql_fetch_row(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A bad result argument yields null from this wrapper, not false, since
                        // this path returns before the null-to-false mapping below.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_row");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        PhpArray resultPhp = PHP.Library.Data.MySql.FetchRow(result);
                        // The (object) cast lets PhpArray and bool share the conditional, so the
                        // caller receives either the array or false.
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        return result_1;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_fetch_row");
                    return null;
            }
        }

        /// <summary>
        /// Forwards one result resource to FetchAssoc. Unlike mysql_fetch_row, there is no
        /// null-to-false mapping, so a null array from FetchAssoc reaches the caller as null.
        /// </summary>
        public static object mysql_fetch_assoc(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // Rejects a non-null, non-resource argument with InvalidImplicitCast and
                        // returns null.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_assoc");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        PhpArray resultPhp = PHP.Library.Data.MySql.FetchAssoc(result);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_fetch_assoc");
                    return null;
            }
        }

        /// <summary>
        /// Takes a result resource and an optional key mode, and returns the row from FetchArray or
        /// false when it is null.
        /// </summary>
        public static object mysql_fetch_array(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // The resource check is repeated in each case because each case reads its
                        // own arguments from the frame before removing it.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_array");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        PhpArray resultPhp = PHP.Library.Data.MySql.FetchArray(result);
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        return result_1;
                    }
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // In the two-argument form the resource is validated before the mode is
                        // converted, so a bad resource returns null without ever reading position
                        // 2.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_array");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        // The mode is read as an integer and cast to QueryResultKeys in the call
                        // below; the numeric value is kept unchanged, so 2 becomes
                        // (QueryResultKeys)2.
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        PhpArray resultPhp = PHP.Library.Data.MySql.FetchArray(result, (PHP.Library.Data.MySql.QueryResultKeys)_arg_2);
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        return result_1;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_fetch_array");
                    return null;
            }
        }

        /// <summary>
        /// Forwards one result resource to FetchObject and returns the PhpObject, or false when it
        /// is null.
        /// </summary>
        public static object mysql_fetch_object(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_object");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        PhpObject resultPhp = PHP.Library.Data.MySql.FetchObject(result);
                        // The object cast types the conditional over PhpObject and bool so both
                        // outcomes can be returned as object.
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        return result_1;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_fetch_object");
                    return null;
            }
        }

        /// <summary>
        /// Returns the integer from GetLastAffectedRows, using the parameterless overload when no
        /// link is given.
        /// </summary>
        public static object mysql_affected_rows(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.GetLastAffectedRows();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and 0 is returned; a null link is passed
                        // on to GetLastAffectedRows.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_affected_rows");
                                return 0;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.GetLastAffectedRows(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_affected_rows");
                    return null;
            }
        }

        /// <summary>
        /// Takes exactly one result resource and returns the integer column count from
        /// GetFieldCount.
        /// </summary>
        public static object mysql_num_fields(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            // On a bad argument the wrapper returns 0 rather than null or false.
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_num_fields");
                                return 0;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        int resultPhp = PHP.Library.Data.MySql.GetFieldCount(result);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_num_fields");
                    return null;
            }
        }

        /// <summary>
        /// Takes exactly one result resource and returns the integer row count from GetRowCount.
        /// </summary>
        public static object mysql_num_rows(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // As with the column count, a non-resource argument returns 0 after being
                        // reported.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_num_rows");
                                return 0;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        int resultPhp = PHP.Library.Data.MySql.GetRowCount(result);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_num_rows");
                    return null;
            }
        }

        /// <summary>
        /// Returns the message string from LastErrorMessage unchanged; no null-to-false mapping is
        /// applied, so a null message reaches the caller as null.
        /// </summary>
        public static object mysql_error(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.LastErrorMessage();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link argument is reported and null is returned without
                        // asking the library.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_error");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.LastErrorMessage(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_error");
                    return null;
            }
        }

        /// <summary>
        /// Returns the integer from LastErrorNumber, using the parameterless overload when no link
        /// is given.
        /// </summary>
        public static object mysql_errno(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.LastErrorNumber();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and 0 is returned, the same value shape
                        // as a real error number.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_errno");
                                return 0;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        int result = PHP.Library.Data.MySql.LastErrorNumber(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_errno");
                    return null;
            }
        }

        /// <summary>
        /// Reads one cell through GetField. The result resource and row index are always required,
        /// and a third argument is optional. A null from GetField is returned as false.
        /// </summary>
        public static object mysql_result(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_result");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        // The row index is converted with ObjectToInteger, so a numeric string
                        // such as "4" arrives as 4.
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        object resultPhp = PHP.Library.Data.MySql.GetField(result, _arg_2);
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        return result_1;
                    }
                case 3: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_result");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        // The third argument is passed to GetField unconverted, as a plain object,
                        // so how it is interpreted is decided by GetField.
                        object _arg_3 = stack.PeekValueUnchecked(3);
                        stack.RemoveFrame();
                        object resultPhp = PHP.Library.Data.MySql.GetField(result, _arg_2, _arg_3);
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        // A null value from GetField becomes false here, so PHP code receives
                        // false rather than null for that cell.
                        return result_1;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_result");
                    return null;
            }
        }

        /// <summary>
        /// Takes a result resource and an integer column offset and returns the name string from
        /// FieldName as is, including a null name.
        /// </summary>
        public static object mysql_field_name(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                // A non-resource first argument is reported and null is returned.
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_field_name");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        string resultPhp = PHP.Library.Data.MySql.FieldName(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_field_name");
                    return null;
            }
        }

        /// <summary>
        /// Same shape as mysql_field_name, returning the type string from FieldType for the column
        /// at the given offset.
        /// </summary>
        public static object mysql_field_type(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_field_type");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        // The offset is converted after the resource check passes, so a bad
                        // resource stops the call before position 2 is read.
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        string resultPhp = PHP.Library.Data.MySql.FieldType(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_field_type");
                    return null;
            }
        }

        /// <summary>
        /// Returns the integer length from FieldLength for the given column offset, boxed as
        /// object.
        /// </summary>
        public static object mysql_field_len(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                // A bad result argument returns 0 on this path, the same shape as
                                // the integer result.
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_field_len");
                                return 0;
                            }
                        }
                        PhpResource result = arg_1;
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        int resultPhp = PHP.Library.Data.MySql.FieldLength(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_field_len");
                    return null;
            }
        }

        /// <summary>
        /// Moves to a column offset through FieldSeek and returns its boolean outcome.
        /// </summary>
        public static object mysql_field_seek(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                // A non-resource first argument returns false here, the same value
                                // FieldSeek returns for failure.
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_field_seek");
                                return false;
                            }
                        }
                        PhpResource result = arg_1;
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        bool resultPhp = PHP.Library.Data.MySql.FieldSeek(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_field_seek");
                    return null;
            }
        }

        /// <summary>
        /// Moves to a row index through DataSeek and returns its boolean outcome. The index is
        /// converted with ObjectToInteger, so, for example, 0 targets the first row the library
        /// exposes.
        /// </summary>
        public static object mysql_data_seek(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                // As in mysql_field_seek, a bad result argument returns false
                                // after being reported.
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_data_seek");
                                return false;
                            }
                        }
                        PhpResource result = arg_1;
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        bool resultPhp = PHP.Library.Data.MySql.DataSeek(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_data_seek");
                    return null;
            }
        }

        /// <summary>
        /// Returns the table name string from GetFieldTable for the given column offset, with no
        /// null-to-false mapping.
        /// </summary>
        public static object mysql_field_table(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_field_table");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        string resultPhp = PHP.Library.Data.MySql.GetFieldTable(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_field_table");
                    return null;
            }
        }

        /// <summary>
        /// Returns the flags string from GetFieldFlags for the given column offset as produced by
        /// the library.
        /// </summary>
        public static object mysql_field_flags(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_field_flags");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        // The frame is removed only after both the resource and the offset have
                        // been read from it.
                        stack.RemoveFrame();
                        string resultPhp = PHP.Library.Data.MySql.GetFieldFlags(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_field_flags");
                    return null;
            }
        }

        /// <summary>
        /// Takes a result resource and an optional column offset and returns the PhpObject from
        /// FetchField as is, so a null object reaches the caller as null.
        /// </summary>
        public static object mysql_fetch_field(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_field");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        // Without an offset the one-argument FetchField overload is used, leaving
                        // the choice of column to the library.
                        PhpObject resultPhp = PHP.Library.Data.MySql.FetchField(result);
                        return resultPhp;
                    }
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_field");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        // The offset is converted with ObjectToInteger before the frame is removed
                        // and passed to the two-parameter overload.
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        PhpObject resultPhp = PHP.Library.Data.MySql.FetchField(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_fetch_field");
                    return null;
            }
        }

        /// <summary>
        /// Takes one result resource and returns the lengths array from FetchLengths, or false when
        /// it is null.
        /// </summary>
        public static object mysql_fetch_lengths(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_fetch_lengths");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        stack.RemoveFrame();
                        PhpArray resultPhp = PHP.Library.Data.MySql.FetchLengths(result);
                        // The object cast lets the array or false be returned from one
                        // conditional.
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        return result_1;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_fetch_lengths");
                    return null;
            }
        }

        /// <summary>
        /// Takes the query text and an optional link and returns the resource from QueryUnbuffered
        /// directly. Unlike mysql_query, no null-to-false mapping is applied, so a null resource is
        /// returned as null.
        /// </summary>
        public static object mysql_unbuffered_query(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        PhpResource result = PHP.Library.Data.MySql.QueryUnbuffered(_arg_1);
                        return result;
                    }
                case 2: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        object _arg_2 = stack.PeekValueUnchecked(2);
                        PhpResource arg_2;
                        // A non-resource link is reported and null is returned, which matches the
                        // value returned for a null result.
                        if ((arg_2 = _arg_2 as PhpResource) == null) {
                            if (_arg_2 != null) {
                                PhpException.InvalidImplicitCast(_arg_2, "resource", "mysql_unbuffered_query");
                                return null;
                            }
                        }
                        PhpResource link = arg_2;
                        stack.RemoveFrame();
                        PhpResource result = PHP.Library.Data.MySql.QueryUnbuffered(_arg_1, link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_unbuffered_query");
                    return null;
            }
        }

        /// <summary>
        /// Returns the resource from GetDatabaseList unchanged, using the parameterless overload
        /// when no link is given. Rows from it can then be read with mysql_db_name.
        /// </summary>
        public static object mysql_list_dbs(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        PhpResource result = PHP.Library.Data.MySql.GetDatabaseList();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and null is returned.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_list_dbs");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        PhpResource result = PHP.Library.Data.MySql.GetDatabaseList(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_list_dbs");
                    return null;
            }
        }

        /// <summary>
        /// Takes a list resource and an integer row index and returns the name from
        /// GetDatabaseName, or false when it is null.
        /// </summary>
        public static object mysql_db_name(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_db_name");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        // The index is converted after the resource check, so a bad resource
                        // returns null before position 2 is read.
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        string resultPhp = PHP.Library.Data.MySql.GetDatabaseName(result, _arg_2);
                        // Unlike the other string-returning wrappers here, this one maps a null
                        // name to false.
                        object result_1 = (resultPhp != null) ? resultPhp : (object)false;
                        return result_1;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_db_name");
                    return null;
            }
        }

        /// <summary>
        /// Takes a database name and an optional link and returns the resource from GetTablesList,
        /// or false when it is null.
        /// </summary>
        public static object mysql_list_tables(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        // The database name is converted with ObjectToString, so a non-string
                        // argument still reaches GetTablesList as text.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.GetTablesList(_arg_1);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 2: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        object _arg_2 = stack.PeekValueUnchecked(2);
                        PhpResource arg_2;
                        // A non-resource link is reported and null is returned on this path, while
                        // a null list from the library becomes false.
                        if ((arg_2 = _arg_2 as PhpResource) == null) {
                            if (_arg_2 != null) {
                                PhpException.InvalidImplicitCast(_arg_2, "resource", "mysql_list_tables");
                                return null;
                            }
                        }
                        PhpResource link = arg_2;
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.GetTablesList(_arg_1, link);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_list_tables");
                    return null;
            }
        }

        /// <summary>
        /// Takes a list resource and an integer row index and returns the string from GetTableName
        /// as is, with no null-to-false mapping.
        /// </summary>
        public static object mysql_tablename(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 2: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_tablename");
                                return null;
                            }
                        }
                        PhpResource result = arg_1;
                        // ObjectToInteger turns the second argument into the row index, so, for
                        // example, a float 1.0 arrives as 1.
                        int _arg_2 = PHP.Core.Convert.ObjectToInteger(stack.PeekValueUnchecked(2));
                        stack.RemoveFrame();
                        string resultPhp = PHP.Library.Data.MySql.GetTableName(result, _arg_2);
                        return resultPhp;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_tablename");
                    return null;
            }
        }

        /// <summary>
        /// Returns the resource from ListProcesses, or false when it is null, using the
        /// parameterless overload when no link is given.
        /// </summary>
        public static object mysql_list_processes(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.ListProcesses();
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            // A non-resource link is reported and null is returned.
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_list_processes");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        PhpResource resultPhp = PHP.Library.Data.MySql.ListProcesses(link);
                        object result = (resultPhp != null) ? resultPhp : (object)false;
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_list_processes");
                    return null;
            }
        }

        /// <summary>
        /// Takes the text to escape and an optional link and returns the string from
        /// RealEscapeString unchanged.
        /// </summary>
        public static object mysql_real_escape_string(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        // The text is converted to a string first, so a number such as 42 is
                        // escaped as its string form.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.RealEscapeString(_arg_1);
                        return result;
                    }
                case 2: {
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        object _arg_2 = stack.PeekValueUnchecked(2);
                        PhpResource arg_2;
                        // When a second argument is present it must be a resource or null;
                        // anything else is reported and null is returned without escaping.
                        if ((arg_2 = _arg_2 as PhpResource) == null) {
                            if (_arg_2 != null) {
                                PhpException.InvalidImplicitCast(_arg_2, "resource", "mysql_real_escape_string");
                                return null;
                            }
                        }
                        PhpResource link = arg_2;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.RealEscapeString(_arg_1, link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_real_escape_string");
                    return null;
            }
        }

        /// <summary>
        /// Accepts only one argument, the text, and returns the string from EscapeString; the
        /// link-taking form exists only in mysql_real_escape_string.
        /// </summary>
        public static object mysql_escape_string(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 1: {
                        // ObjectToString turns any PHP value into the text that is escaped.
                        string _arg_1 = PHP.Core.Convert.ObjectToString(stack.PeekValueUnchecked(1));
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.EscapeString(_arg_1);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_escape_string");
                    return null;
            }
        }

        /// <summary>
        /// Returns the string from GetInfo, using the parameterless overload when no link is given.
        /// </summary>
        public static object mysql_info(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetInfo();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and null is returned.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_info");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetInfo(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_info");
                    return null;
            }
        }

        /// <summary>
        /// Returns the statistics string from GetStatistics, using the parameterless overload when
        /// no link is given.
        /// </summary>
        public static object mysql_stat(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetStatistics();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and null is returned without asking the
                        // library.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_stat");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetStatistics(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_stat");
                    return null;
            }
        }

        /// <summary>
        /// Accepts no arguments at all; any argument makes the call fall to the default branch,
        /// which reports it and returns null.
        /// </summary>
        public static object mysql_get_client_info(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetClientInfo();
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_get_client_info");
                    return null;
            }
        }

        /// <summary>
        /// Returns the string from GetServerInfo, using the parameterless overload when no link is
        /// given.
        /// </summary>
        public static object mysql_get_server_info(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetServerInfo();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and null is returned; a null link is
                        // passed on to GetServerInfo.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_get_server_info");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetServerInfo(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_get_server_info");
                    return null;
            }
        }

        /// <summary>
        /// Returns the string from GetHostInfo, using the parameterless overload when no link is
        /// given.
        /// </summary>
        public static object mysql_get_host_info(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetHostInfo();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and null is returned.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_get_host_info");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetHostInfo(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_get_host_info");
                    return null;
            }
        }

        /// <summary>
        /// Returns the string from GetProtocolInfo, using the parameterless overload when no link
        /// is given.
        /// </summary>
        public static object mysql_get_proto_info(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetProtocolInfo();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and null is returned.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_get_proto_info");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetProtocolInfo(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_get_proto_info");
                    return null;
            }
        }

        /// <summary>
        /// Returns the encoding name string from GetClientEncoding, using the parameterless
        /// overload when no link is given.
        /// </summary>
        public static object mysql_client_encoding(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetClientEncoding();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and null is returned.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_client_encoding");
                                return null;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        string result = PHP.Library.Data.MySql.GetClientEncoding(link);
                        return result;
                    }
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_client_encoding");
                    return null;
            }
        }

        /// <summary>
        /// Returns the boolean from Ping, using the parameterless overload when no link is given.
        /// </summary>
        public static object mysql_ping(object instance, PhpStack stack) {
            switch (stack.ArgCount) {
                case 0: {
                        stack.RemoveFrame();
                        bool result = PHP.Library.Data.MySql.Ping();
                        return result;
                    }
                case 1: {
                        object _arg_1 = stack.PeekValueUnchecked(1);
                        PhpResource arg_1;
                        // A non-resource link is reported and false is returned, the same value a
                        // failed ping gives.
                        if ((arg_1 = _arg_1 as PhpResource) == null) {
                            if (_arg_1 != null) {
                                PhpException.InvalidImplicitCast(_arg_1, "resource", "mysql_ping");
                                return false;
                            }
                        }
                        PhpResource link = arg_1;
                        stack.RemoveFrame();
                        bool result = PHP.Library.Data.MySql.Ping(link);
                        return result;
                    }
                // Two or more arguments are reported through InvalidArgumentCount, and null is
                // returned instead of a boolean.
                default:
                    PhpException.InvalidArgumentCount(null, "mysql_ping");
                    return null;
            }
        }
    }

}
