/*
 * The tests call the mysql_* functions of two builds, aliased v003 and v004, the way compiled PHP
 * calls them. Each call pushes its arguments as a frame on the context's PhpStack and invokes the
 * static routine by reflection with a null instance. Warnings the library writes to standard error
 * are captured for the life of each test instance so tests can assert on their text. Items
 * rebuilds a two-row table before most tests, which fixes the ids, counts and lengths the
 * assertions expect. Calls that omit the link argument depend on the link opened last.
 */
extern alias v003;
extern alias v004;
using System;
using System.IO;
using System.Linq;
using PHP.Core;
using Xunit;

// The library keeps one default link for the process, as PHP does: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The mysql_* functions of 003 and 004, called as the runtime calls them, against MariaDB.</summary>
public sealed class MySqlFunctionsTests : IDisposable
{
    /// <summary>
    /// The one stack of the current script context; every Call pushes a frame on it, and the
    /// invoked routine reads its arguments from that frame.
    /// </summary>
    readonly PhpStack stack = ScriptContext.CurrentContext.Stack;
    readonly TextWriter standardError = Console.Error;
    /// <summary>
    /// Never cleared within a test, so each Contains check matches any warning written earlier in
    /// the same test.
    /// </summary>
    readonly StringWriter warnings = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with an empty warnings
    /// buffer; Dispose puts the real standard error back.
    /// </summary>
    public MySqlFunctionsTests() { Console.SetError(warnings); }

    public void Dispose() { Console.SetError(standardError); }

    /// <summary>
    /// Any version other than 3 selects the v004 build.
    /// </summary>
    static Type Functions(int version) => version == 3 ? typeof(v003::PHP.Dynamic.PhpNetMySql) : typeof(v004::PHP.Dynamic.PhpNetMySql);

    object Call(int version, string name, params object[] args)
    {
        stack.AddFrame(args);
        // The routine takes a null instance and the stack, as compiled routines do; an exception
        // it throws arrives wrapped in a TargetInvocationException from Invoke.
        return Functions(version).GetMethod(name).Invoke(null, new object[] { null, stack });
    }

    /// <summary>A link on the test database, holding a fresh table items of two rows.</summary>
    object Items(int version)
    {
        object link = Call(version, "mysql_connect");
        Call(version, "mysql_query", "CREATE DATABASE IF NOT EXISTS phpnet_tests", link);
        // Asserted because every later statement names its tables without a database.
        Assert.Equal(true, Call(version, "mysql_select_db", "phpnet_tests", link));
        // Dropping the table restarts AUTO_INCREMENT, so apple gets id 1, pear id 2 and the next
        // insert id 3.
        Call(version, "mysql_query", "DROP TABLE IF EXISTS items", link);
        Call(version, "mysql_query", "CREATE TABLE items (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(20) NOT NULL, price DECIMAL(5,2))", link);
        // Leaving pear's price NULL gives the null field in fetch_assoc and the rows that the
        // UPDATE counts.
        Call(version, "mysql_query", "INSERT INTO items (name, price) VALUES ('apple', 1.50), ('pear', NULL)", link);
        return link;
    }

    [Theory, InlineData(3), InlineData(4)]
    public void ConnectPingAndClose(int version)
    {
        object link = Call(version, "mysql_connect");
        Assert.IsAssignableFrom<PhpResource>(link);
        Assert.Equal(true, Call(version, "mysql_ping", link));
        object persistent = Call(version, "mysql_pconnect");
        // A persistent connect must hand back a resource distinct from the plain link.
        Assert.NotSame(link, persistent);
        Assert.Equal(true, Call(version, "mysql_ping", persistent));
        Assert.Equal(true, Call(version, "mysql_close", persistent));
        Assert.Equal(true, Call(version, "mysql_close", link));
        // Pinging a closed link yields false and writes the invalid-link warning checked next.
        Assert.Equal(false, Call(version, "mysql_ping", link));
        Assert.Contains("not a valid MySQL-Link resource", warnings.ToString());
    }

    [Theory, InlineData(3), InlineData(4)]
    public void QueryCountsRowsAndIds(int version)
    {
        object link = Items(version);
        Assert.IsAssignableFrom<PhpResource>(Call(version, "mysql_query", "INSERT INTO items (name) VALUES ('plum')", link));
        Assert.Equal(1, Call(version, "mysql_affected_rows", link));
        // Ids after the insert: apple 1, pear 2, plum 3.
        Assert.Equal(3, Call(version, "mysql_insert_id", link));
        Call(version, "mysql_query", "UPDATE items SET price = 2 WHERE price IS NULL");
        // No link is passed, so the default link reports the count; pear and plum had NULL prices,
        // giving 2.
        Assert.Equal(2, Call(version, "mysql_affected_rows"));
        object result = Call(version, "mysql_unbuffered_query", "SELECT name FROM items ORDER BY id", link);
        Assert.Equal("apple", Call(version, "mysql_result", result, 0));
        Assert.Equal(true, Call(version, "mysql_free_result", result));
        // Freeing the same result a second time yields false.
        Assert.Equal(false, Call(version, "mysql_free_result", result));
    }

    [Theory, InlineData(3), InlineData(4)]
    public void FetchRowsInEachForm(int version)
    {
        Items(version);
        object result = Call(version, "mysql_query", "SELECT id, name, price FROM items ORDER BY id");
        Assert.Equal(2, Call(version, "mysql_num_rows", result));
        Assert.Equal(3, Call(version, "mysql_num_fields", result));
        var row = (PhpArray)Call(version, "mysql_fetch_row", result);
        Assert.Equal(new object[] { "1", "apple", "1.50" }, row.Select(field => field.Value));
        // The fetched values are all strings, so the lengths are 1 for "1", 5 for "apple" and 4
        // for "1.50".
        Assert.Equal(new object[] { 1, 5, 4 }, ((PhpArray)Call(version, "mysql_fetch_lengths", result)).Select(field => field.Value));
        // This fetch returns pear, the second row, whose NULL price becomes a null value; the next
        // fetch finds no row left and yields false.
        var assoc = (PhpArray)Call(version, "mysql_fetch_assoc", result);
        Assert.Equal(new object[] { "id", "name", "price" }, assoc.Select(field => field.Key));
        Assert.Null(assoc["price"]);
        Assert.Equal(false, Call(version, "mysql_fetch_array", result));

        Assert.Equal(true, Call(version, "mysql_data_seek", result, 0));
        var both = (PhpArray)Call(version, "mysql_fetch_array", result);
        // Fetching with no mode gives both key kinds, the index then the name for each column;
        // mode 2 gives indexes only and mode 1 names only.
        Assert.Equal(new object[] { 0, "id", 1, "name", 2, "price" }, both.Select(field => field.Key));
        Assert.Equal(new object[] { 0, 1, 2 }, ((PhpArray)Call(version, "mysql_fetch_array", result, 2)).Select(field => field.Key));
        Call(version, "mysql_data_seek", result, 1);
        Assert.Equal(new object[] { "id", "name", "price" }, ((PhpArray)Call(version, "mysql_fetch_array", result, 1)).Select(field => field.Key));
        Call(version, "mysql_data_seek", result, 0);
        Assert.Equal("apple", Operators.GetProperty(Call(version, "mysql_fetch_object", result), "name", null, false));
        // A field may be given as "table.column" or as a column index; row 5 and seek position 2
        // lie past the two rows and yield false.
        Assert.Equal("pear", Call(version, "mysql_result", result, 1, "items.name"));
        Assert.Equal("1.50", Call(version, "mysql_result", result, 0, 2));
        Assert.Equal(false, Call(version, "mysql_result", result, 5));
        Assert.Equal(false, Call(version, "mysql_data_seek", result, 2));

        object times = Call(version, "mysql_query", "SELECT CAST('2020-01-02 03:04:05' AS DATETIME), CAST('2020-01-02' AS DATE), CAST('-01:02:03' AS TIME)");
        // Temporal columns come back as strings in MySQL text form, with the sign of a negative
        // TIME kept.
        Assert.Equal(new object[] { "2020-01-02 03:04:05", "2020-01-02", "-01:02:03" }, ((PhpArray)Call(version, "mysql_fetch_row", times)).Select(field => field.Value));
    }

    [Theory, InlineData(3), InlineData(4)]
    public void DescribeFields(int version)
    {
        Items(version);
        object result = Call(version, "mysql_query", "SELECT id, name, price FROM items");
        Assert.Equal("name", Call(version, "mysql_field_name", result, 1));
        // INT, VARCHAR and DECIMAL columns are reported as int, string and real.
        Assert.Equal(new object[] { "int", "string", "real" }, Enumerable.Range(0, 3).Select(i => Call(version, "mysql_field_type", result, i)));
        Assert.Equal(20, Call(version, "mysql_field_len", result, 1));
        Assert.Equal("items", Call(version, "mysql_field_table", result, 2));
        // Flags are joined by spaces in this order; the nullable price column has none, so it
        // yields an empty string.
        Assert.Equal("not_null primary_key auto_increment", Call(version, "mysql_field_flags", result, 0));
        Assert.Equal("", Call(version, "mysql_field_flags", result, 2));
        Assert.Equal(true, Call(version, "mysql_field_seek", result, 1));
        // After field_seek(1), each fetch_field without an offset returns the next column: name,
        // then price.
        object field = Call(version, "mysql_fetch_field", result);
        Assert.Equal("name", Operators.GetProperty(field, "name", null, false));
        // max_length is the longest value in the column, 5 for "apple".
        Assert.Equal(5, Operators.GetProperty(field, "max_length", null, false));
        Assert.Equal("price", Operators.GetProperty(Call(version, "mysql_fetch_field", result), "name", null, false));
        Assert.Equal(1, Operators.GetProperty(Call(version, "mysql_fetch_field", result, 0), "primary_key", null, false));
        // Only offsets 0 to 2 exist for three columns, so seeking to 3 fails.
        Assert.Equal(false, Call(version, "mysql_field_seek", result, 3));

        Call(version, "mysql_query", "DROP TABLE IF EXISTS u");
        Call(version, "mysql_query", "CREATE TABLE u (a BINARY(4), b VARBINARY(8), c TINYTEXT, d TEXT, e LONGTEXT, f TINYBLOB, g BLOB)");
        object columns = Call(version, "mysql_query", "SELECT * FROM u");
        // Binary and varbinary columns count as string, while every text and blob kind counts as
        // blob.
        Assert.Equal(new object[] { "string", "string", "blob", "blob", "blob", "blob", "blob" }, Enumerable.Range(0, 7).Select(i => Call(version, "mysql_field_type", columns, i)));
        Assert.Equal("blob binary", Call(version, "mysql_field_flags", columns, 5));
        Assert.Equal("blob", Operators.GetProperty(Call(version, "mysql_fetch_field", columns, 3), "type", null, false));
    }

    [Theory, InlineData(3), InlineData(4)]
    public void FailedQueryKeepsItsError(int version)
    {
        object link = Items(version);
        Assert.Equal(false, Call(version, "mysql_query", "SELECT * FROM no_such_table", link));
        Assert.Contains("no_such_table' doesn't exist", (string)Call(version, "mysql_error", link));
        // Called without a link, it reports error 1146 from the default link's last query.
        Assert.Equal(1146, Call(version, "mysql_errno"));
        Call(version, "mysql_query", "SELECT 1", link);
        // A successful query resets the error text to an empty string.
        Assert.Equal("", Call(version, "mysql_error"));

        Call(version, "mysql_close");
        Assert.Equal(false, Call(version, "mysql_connect", "127.0.0.1", "nobody", "wrong"));
        // The failed connect leaves its errno readable without a link and also writes an Access
        // denied warning.
        Assert.Equal(1045, Call(version, "mysql_errno"));
        Assert.Contains("Access denied", warnings.ToString());
    }

    [Theory, InlineData(3), InlineData(4)]
    public void WrongArgumentsAreReported(int version)
    {
        // A wrong argument count makes the function return null after its warning.
        Assert.Null(Call(version, "mysql_close", 1, 2));
        Assert.Contains("Wrong parameter count for mysql_close()", warnings.ToString());
        Assert.Equal(0, Call(version, "mysql_num_rows", "not a result"));
        Assert.Contains("mysql_num_rows(): Argument must be of type resource, string given", warnings.ToString());
    }

    [Theory, InlineData(3, "supplied argument is not a valid MySQL-Link resource"), InlineData(4, "mysql_close(): Argument must be of type resource, null given")]
    public void NullLinkIsPassedOnBy003AndRefusedBy004(int version, string warning)
    {
        // The null is wrapped in an array so the params array holds one null argument instead of
        // being null itself.
        Assert.Equal(false, Call(version, "mysql_close", new object[] { null }));
        Assert.Contains(warning, warnings.ToString());
    }

    [Theory, InlineData(3), InlineData(4)]
    public void ListDatabasesTablesAndProcesses(int version)
    {
        object link = Items(version);
        object databases = Call(version, "mysql_list_dbs", link);
        // Rows are read by index from 0 up to mysql_num_rows.
        Assert.Contains("phpnet_tests", Enumerable.Range(0, (int)Call(version, "mysql_num_rows", databases)).Select(i => Call(version, "mysql_db_name", databases, i)));
        object tables = Call(version, "mysql_list_tables", "phpnet_tests", link);
        Assert.Contains("items", Enumerable.Range(0, (int)Call(version, "mysql_num_rows", tables)).Select(i => Call(version, "mysql_tablename", tables, i)));
        // Row 1000 lies past the list of databases, so the lookup yields false.
        Assert.Equal(false, Call(version, "mysql_db_name", databases, 1000));
        object processes = Call(version, "mysql_list_processes", link);
        string thread = Call(version, "mysql_thread_id", link).ToString();
        // The thread id is compared as text because mysql_result returns field values as strings.
        Assert.Contains(thread, Enumerable.Range(0, (int)Call(version, "mysql_num_rows", processes)).Select(i => Call(version, "mysql_result", processes, i, "Id")));
    }

    [Theory, InlineData(3), InlineData(4)]
    public void EscapedTextComesBackUnchanged(int version)
    {
        object link = Items(version);
        // Quotes, backslash, newline and NUL each come back with a backslash prefix, as \', \",
        // \\, \n and \0.
        Assert.Equal("a\\'b\\\"c\\\\d\\n\\0", Call(version, "mysql_escape_string", "a'b\"c\\d\n\0"));
        string text = "O'Brien \"\\\" \n";
        string escaped = (string)Call(version, "mysql_real_escape_string", text, link);
        Call(version, "mysql_query", "INSERT INTO items (name) VALUES ('" + escaped + "')", link);
        // The escaped insert is the first row after the two Items rows, so it has id 3 and must
        // read back as the original text.
        Assert.Equal(text, Call(version, "mysql_result", Call(version, "mysql_query", "SELECT name FROM items WHERE id = 3", link), 0));
    }

    [Theory, InlineData(3), InlineData(4)]
    public void InformationOnClientServerAndLink(int version)
    {
        object link = Items(version);
        Assert.Equal("2.4.0", Call(version, "mysql_get_client_info"));
        Assert.Contains("MariaDB", (string)Call(version, "mysql_get_server_info", link));
        Assert.Equal("127.0.0.1 via TCP/IP", Call(version, "mysql_get_host_info"));
        Assert.Equal("10", Call(version, "mysql_get_proto_info", link));
        Assert.Equal("utf8mb4", Call(version, "mysql_client_encoding", link));
        // The link gives no mysql_info text here, so the call yields null.
        Assert.Null(Call(version, "mysql_info", link));
        Assert.StartsWith("Uptime: ", (string)Call(version, "mysql_stat", link));
        object connectionId = Call(version, "mysql_result", Call(version, "mysql_query", "SELECT CONNECTION_ID()", link), 0);
        // CONNECTION_ID() comes back as a string, so the numeric thread id is converted to text
        // before comparing.
        Assert.Equal(connectionId, Call(version, "mysql_thread_id").ToString());
    }
}
