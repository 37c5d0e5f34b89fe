/*
 * Runs one MySQL session against build 003 and then build 004 of the wrapper, both on the current
 * thread's one script context and stack. Each run drops and recreates its own table, greetings_003
 * or greetings_004, in the example database, then inserts a row, reads it back, lists the tables
 * and closes.
 */
extern alias v003;
extern alias v004;
using System;
using System.Linq;
using PHP.Core;

/// <summary>
/// Plays the runtime's part for the mysql_* functions of 003 and of 004: each call's arguments go on
/// the stack as a frame, then the function is called, and what it returns is printed.
/// </summary>
static class Example
{
    static void Main()
    {
        Run(typeof(v003::PHP.Dynamic.PhpNetMySql), "003");
        Run(typeof(v004::PHP.Dynamic.PhpNetMySql), "004");
    }

    static void Run(Type functions, string version)
    {
        PhpStack stack = ScriptContext.CurrentContext.Stack;
        object Call(string name, params object[] args)
        {
            stack.AddFrame(args);
            // Nothing here removes the pushed frame, so that is left to the called routine, which
            // gets a null instance and the stack.
            return functions.GetMethod(name).Invoke(null, new object[] { null, stack });
        }

        Console.WriteLine("== " + version);
        object link = Call("mysql_connect");
        Console.WriteLine("connected: " + link);
        Call("mysql_query", "CREATE DATABASE IF NOT EXISTS example", link);
        Call("mysql_select_db", "example", link);
        string table = "greetings_" + version;
        Call("mysql_query", "DROP TABLE IF EXISTS " + table, link);
        Call("mysql_query", "CREATE TABLE " + table + " (id INT AUTO_INCREMENT PRIMARY KEY, text VARCHAR(100))", link);
        // For 003 the text is It's "003", which holds both kinds of quote; once escaped, it can
        // sit inside the single-quoted literal below.
        string text = (string)Call("mysql_real_escape_string", "It's \"" + version + "\"", link);
        Call("mysql_query", "INSERT INTO " + table + " (text) VALUES ('" + text + "')", link);
        Console.WriteLine("inserted id " + Call("mysql_insert_id", link));

        object result = Call("mysql_query", "SELECT id, text FROM " + table, link);
        int fields = (int)Call("mysql_num_fields", result);
        Console.WriteLine(string.Join("\t", Enumerable.Range(0, fields).Select(i => Call("mysql_field_name", result, i))));
        // The loop ends once mysql_fetch_row gives anything but a PhpArray, as it does after the
        // last row.
        while (Call("mysql_fetch_row", result) is PhpArray row)
            Console.WriteLine(string.Join("\t", row.Select(field => field.Value)));

        object tables = Call("mysql_list_tables", "example", link);
        for (int i = 0; i < (int)Call("mysql_num_rows", tables); i++)
            Console.WriteLine("table: " + Call("mysql_tablename", tables, i));
        Console.WriteLine("closed: " + Call("mysql_close", link));
    }
}
