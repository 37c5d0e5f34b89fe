// Stand-in for the runtime's MySQL library (PHP.Library.Data.MySql): PHP's mysql_* functions, handed on
// to the MySqlConnector client. Links and results are PhpResource objects; the last link opened is the
// default link, and a call without a link and no default link connects with the defaults from the
// settings mysql.default_host, mysql.default_user and mysql.default_password, as PHP does.
// Values come back as strings (null for SQL NULL), as PHP's mysql functions give them.
// What the client does not expose: the server's info text of the last statement (GetInfo returns
// null, PHP's "no info"), and the handshake's protocol version (GetProtocolInfo gives 10, the only
// protocol the client speaks). Field metadata is what the client's GetSchemaTable holds.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using MySqlConnector;
using PHP.Core;

namespace PHP.Library.Data
{
    public static class MySql
    {
        [Flags]
        public enum ConnectFlags { None = 0 }

        public enum QueryResultKeys { ArrayKeys = 1, Numbers = 2, Both = ArrayKeys | Numbers }

        sealed class Link : PhpResource
        {
            public Link(MySqlConnection connection, string host, string key)
            {
                Connection = connection;
                Host = host;
                Key = key;
            }

            public MySqlConnection Connection { get; }
            public string Host { get; }
            public string Key { get; }
            public int ErrorNumber;
            public string ErrorMessage = "";
            public int AffectedRows;
            public int InsertId;
        }

        sealed class Result : PhpResource
        {
            public Result(MySqlDataReader reader)
            {
                Names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                TypeNames = Enumerable.Range(0, reader.FieldCount).Select(reader.GetDataTypeName).ToArray();
                Fields = reader.FieldCount > 0 ? reader.GetSchemaTable().Rows.Cast<DataRow>().ToArray() : new DataRow[0];
                while (reader.Read())
                    Rows.Add(Enumerable.Range(0, Names.Length).Select(i => reader.IsDBNull(i) ? null : Text(reader.GetValue(i), TypeNames[i])).ToArray());
            }

            public string[] Names { get; }
            public string[] TypeNames { get; }
            public DataRow[] Fields { get; }
            public List<string[]> Rows { get; } = new List<string[]>();
            public int RowIndex;
            public int FieldIndex;
            public string[] LastRow;
            public bool Freed;
        }

        static readonly List<Link> links = new List<Link>();
        static Link defaultLink;
        static int connectErrorNumber;
        static string connectErrorMessage = "";

        #region Connecting

        public static PhpResource Connect() => Open(null, null, null, false, false);
        public static PhpResource Connect(string server) => Open(server, null, null, false, false);
        public static PhpResource Connect(string server, string user) => Open(server, user, null, false, false);
        public static PhpResource Connect(string server, string user, string password) => Open(server, user, password, false, false);
        public static PhpResource Connect(string server, string user, string password, bool newLink) => Open(server, user, password, newLink, false);
        /// <summary>
        /// The client flags are ignored here. PHP's mysql_connect passes them to the server
        /// handshake, for options such as compression or SSL.
        /// </summary>
        public static PhpResource Connect(string server, string user, string password, bool newLink, ConnectFlags flags) => Open(server, user, password, newLink, false);

        public static PhpResource PersistentConnect() => Open(null, null, null, false, true);
        public static PhpResource PersistentConnect(string server) => Open(server, null, null, false, true);
        public static PhpResource PersistentConnect(string server, string user) => Open(server, user, null, false, true);
        public static PhpResource PersistentConnect(string server, string user, string password) => Open(server, user, password, false, true);
        public static PhpResource PersistentConnect(string server, string user, string password, bool newLink) => Open(server, user, password, newLink, true);
        /// <summary>
        /// As with Connect, the client flags are ignored here.
        /// </summary>
        public static PhpResource PersistentConnect(string server, string user, string password, bool newLink, ConnectFlags flags) => Open(server, user, password, newLink, true);

        static string Setting(string value, string name) => string.IsNullOrEmpty(value) ? ConfigurationManager.AppSettings[name] : value;

        /// <summary>
        /// Opens a link ("host" or "host:port"; missing parts from the settings). Without newLink an open
        /// link with the same server and user is given again. A persistent link comes from the client's pool.
        /// </summary>
        static Link Open(string server, string user, string password, bool newLink, bool persistent)
        {
            server = Setting(server, "mysql.default_host") ?? "localhost";
            user = Setting(user, "mysql.default_user");
            password = Setting(password, "mysql.default_password");
            string key = server + "\n" + user + "\n" + password + "\n" + persistent;
            Link link = newLink ? null : links.FirstOrDefault(l => l.Key == key && l.Connection.State == ConnectionState.Open);
            if (link != null) return defaultLink = link;
            string[] hostAndPort = server.Split(':');
            var settings = new MySqlConnectionStringBuilder
            {
                Server = hostAndPort[0],
                UserID = user ?? "",
                Password = password ?? "",
                Pooling = persistent,
                TreatTinyAsBoolean = false,
                GuidFormat = MySqlGuidFormat.None,
                UseAffectedRows = true,
                AllowZeroDateTime = true,
            };
            if (hostAndPort.Length > 1) settings.Port = uint.Parse(hostAndPort[1], CultureInfo.InvariantCulture);
            var connection = new MySqlConnection(settings.ConnectionString);
            try
            {
                connection.Open();
            }
            catch (MySqlException e)
            {
                connectErrorNumber = e.Number;
                connectErrorMessage = e.Message;
                // This warning names mysql_connect() for persistent links too, where PHP names
                // mysql_pconnect().
                PhpException.Warning("mysql_connect(): " + e.Message);
                return null;
            }
            link = new Link(connection, hostAndPort[0], key);
            links.Add(link);
            return defaultLink = link;
        }

        static Link ValidLink(PhpResource linkIdentifier)
        {
            if (linkIdentifier is Link link && link.Connection.State == ConnectionState.Open) return link;
            PhpException.Warning("supplied argument is not a valid MySQL-Link resource");
            return null;
        }

        /// <summary>The default link; with none open, a new one with the default settings.</summary>
        static Link DefaultLink()
        {
            if (defaultLink != null && defaultLink.Connection.State == ConnectionState.Open) return defaultLink;
            Link link = Open(null, null, null, false, false);
            if (link == null) PhpException.Warning("A link to the server could not be established");
            return link;
        }

        public static bool Close()
        {
            if (defaultLink == null)
            {
                PhpException.Warning("no MySQL-Link resource supplied");
                return false;
            }
            return Close(defaultLink);
        }

        public static bool Close(PhpResource linkIdentifier)
        {
            Link link = ValidLink(linkIdentifier);
            if (link == null) return false;
            link.Connection.Close();
            links.Remove(link);
            if (defaultLink == link) defaultLink = null;
            return true;
        }

        public static bool Ping() => Ping(DefaultLink());
        public static bool Ping(PhpResource linkIdentifier) => ValidLink(linkIdentifier)?.Connection.Ping() ?? false;

        public static bool SelectDb(string databaseName) => SelectDb(databaseName, DefaultLink());

        public static bool SelectDb(string databaseName, PhpResource linkIdentifier)
        {
            Link link = ValidLink(linkIdentifier);
            if (link == null) return false;
            try
            {
                link.Connection.ChangeDatabase(databaseName);
                SetError(link, null);
                return true;
            }
            catch (MySqlException e)
            {
                SetError(link, e);
                return false;
            }
        }

        #endregion

        #region Queries

        public static PhpResource Query(string query) => Execute(query, DefaultLink());
        public static PhpResource Query(string query, PhpResource linkIdentifier) => Execute(query, ValidLink(linkIdentifier));

        /// <summary>Like Query: the rows are read at once, so they can be counted and sought as well.</summary>
        public static PhpResource QueryUnbuffered(string query) => Execute(query, DefaultLink());
        public static PhpResource QueryUnbuffered(string query, PhpResource linkIdentifier) => Execute(query, ValidLink(linkIdentifier));

        static void SetError(Link link, MySqlException error)
        {
            link.ErrorNumber = error?.Number ?? 0;
            link.ErrorMessage = error?.Message ?? "";
        }

        /// <summary>
        /// Runs a statement; a statement without rows gives an empty result. A failed one gives null and
        /// keeps its error on the link.
        /// </summary>
        static PhpResource Execute(string query, Link link)
        {
            if (link == null) return null;
            try
            {
                using (var command = new MySqlCommand(query, link.Connection))
                {
                    Result result;
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        result = new Result(reader);
                        link.AffectedRows = result.Names.Length > 0 ? result.Rows.Count : reader.RecordsAffected;
                    }
                    link.InsertId = (int)Math.Max(0, command.LastInsertedId);
                    SetError(link, null);
                    return result;
                }
            }
            catch (MySqlException e)
            {
                SetError(link, e);
                return null;
            }
        }

        public static bool FreeResult(PhpResource resultHandle)
        {
            Result result = ValidResult(resultHandle);
            if (result == null) return false;
            result.Freed = true;
            result.Rows.Clear();
            return true;
        }

        public static int GetLastAffectedRows() => GetLastAffectedRows(DefaultLink());
        public static int GetLastAffectedRows(PhpResource linkIdentifier) => ValidLink(linkIdentifier)?.AffectedRows ?? -1;

        public static int GetLastInsertedId() => GetLastInsertedId(DefaultLink());
        public static int GetLastInsertedId(PhpResource linkIdentifier) => ValidLink(linkIdentifier)?.InsertId ?? 0;

        public static int GetThreadId() => GetThreadId(DefaultLink());
        public static int GetThreadId(PhpResource linkIdentifier) => ValidLink(linkIdentifier)?.Connection.ServerThread ?? 0;

        public static string LastErrorMessage() => defaultLink != null ? defaultLink.ErrorMessage : connectErrorMessage;
        public static string LastErrorMessage(PhpResource linkIdentifier) => ValidLink(linkIdentifier)?.ErrorMessage;

        public static int LastErrorNumber() => defaultLink != null ? defaultLink.ErrorNumber : connectErrorNumber;
        public static int LastErrorNumber(PhpResource linkIdentifier) => ValidLink(linkIdentifier)?.ErrorNumber ?? 0;

        #endregion

        #region Rows

        static Result ValidResult(PhpResource resultHandle)
        {
            if (resultHandle is Result result && !result.Freed) return result;
            PhpException.Warning("supplied argument is not a valid MySQL result resource");
            return null;
        }

        /// <summary>The value as PHP's mysql functions give it: text.</summary>
        static string Text(object value, string typeName)
        {
            switch (value)
            {
                // Binary values are decoded as UTF-8 here, so bytes that are not valid UTF-8 come
                // back replaced. PHP's mysql functions return the raw bytes unchanged.
                case byte[] bytes: return Encoding.UTF8.GetString(bytes);
                case MySqlDateTime date:
                    string day = date.Year.ToString("0000") + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00");
                    return typeName == "DATE" ? day : day + " " + date.Hour.ToString("00") + ":" + date.Minute.ToString("00") + ":" + date.Second.ToString("00");
                case TimeSpan time: return (time < TimeSpan.Zero ? "-" : "") + ((int)Math.Abs(time.TotalHours)).ToString("00") + time.ToString(@"\:mm\:ss");
                default: return PHP.Core.Convert.ObjectToString(value);
            }
        }

        public static PhpArray FetchRow(PhpResource resultHandle) => FetchArray(resultHandle, QueryResultKeys.Numbers);
        public static PhpArray FetchAssoc(PhpResource resultHandle) => FetchArray(resultHandle, QueryResultKeys.ArrayKeys);
        public static PhpArray FetchArray(PhpResource resultHandle) => FetchArray(resultHandle, QueryResultKeys.Both);

        /// <summary>The next row, keyed by column number, name or both; null after the last row.</summary>
        public static PhpArray FetchArray(PhpResource resultHandle, QueryResultKeys resultType)
        {
            if (resultType < QueryResultKeys.ArrayKeys || resultType > QueryResultKeys.Both)
            {
                PhpException.Warning("The result type should be either MYSQL_NUM, MYSQL_ASSOC or MYSQL_BOTH");
                return null;
            }
            Result result = ValidResult(resultHandle);
            if (result == null || result.RowIndex >= result.Rows.Count) return null;
            string[] row = result.LastRow = result.Rows[result.RowIndex++];
            var array = new PhpArray();
            for (int i = 0; i < row.Length; i++)
            {
                if ((resultType & QueryResultKeys.Numbers) != 0) array.SetArrayItem(i, row[i]);
                if ((resultType & QueryResultKeys.ArrayKeys) != 0) array.SetArrayItem(result.Names[i], row[i]);
            }
            return array;
        }

        public static PhpObject FetchObject(PhpResource resultHandle)
        {
            PhpArray row = FetchArray(resultHandle, QueryResultKeys.ArrayKeys);
            if (row == null) return null;
            var obj = new stdClass();
            foreach (var field in row) obj.SetField((string)field.Key, field.Value);
            return obj;
        }

        /// <summary>The byte lengths of the values of the row fetched last.</summary>
        public static PhpArray FetchLengths(PhpResource resultHandle)
        {
            Result result = ValidResult(resultHandle);
            if (result?.LastRow == null) return null;
            var lengths = new PhpArray();
            foreach (string value in result.LastRow) lengths.SetArrayItem(value == null ? 0 : Encoding.UTF8.GetByteCount(value));
            return lengths;
        }

        public static object GetField(PhpResource resultHandle, int rowIndex) => GetField(resultHandle, rowIndex, null);

        /// <summary>One value: the field is a column number, or a name ("table.name" too).</summary>
        public static object GetField(PhpResource resultHandle, int rowIndex, object field)
        {
            Result result = ValidResult(resultHandle);
            if (result == null) return null;
            if (rowIndex < 0 || rowIndex >= result.Rows.Count)
            {
                PhpException.Warning("Unable to jump to row " + rowIndex + " on MySQL result index " + result.Id);
                return null;
            }
            int column;
            if (field is string name)
            {
                int dot = name.LastIndexOf('.');
                string table = dot < 0 ? null : name.Substring(0, dot);
                column = Array.FindIndex(result.Names, (n) => n == name.Substring(dot + 1)
                    && (table == null || (string)result.Fields[Array.IndexOf(result.Names, n)]["BaseTableName"] == table));
            }
            else column = PHP.Core.Convert.ObjectToInteger(field);
            if (column < 0 || column >= result.Names.Length)
            {
                PhpException.Warning(PHP.Core.Convert.ObjectToString(field) + " not found in MySQL result index " + result.Id);
                return null;
            }
            return result.Rows[rowIndex][column];
        }

        public static int GetRowCount(PhpResource resultHandle) => ValidResult(resultHandle)?.Rows.Count ?? 0;
        public static int GetFieldCount(PhpResource resultHandle) => ValidResult(resultHandle)?.Names.Length ?? 0;

        public static bool DataSeek(PhpResource resultHandle, int rowIndex)
        {
            Result result = ValidResult(resultHandle);
            if (result == null) return false;
            if (rowIndex < 0 || rowIndex >= result.Rows.Count)
            {
                PhpException.Warning("Offset " + rowIndex + " is invalid for MySQL result index " + result.Id);
                return false;
            }
            result.RowIndex = rowIndex;
            return true;
        }

        #endregion

        #region Fields

        static Result ValidField(PhpResource resultHandle, int fieldIndex)
        {
            Result result = ValidResult(resultHandle);
            if (result == null || fieldIndex >= 0 && fieldIndex < result.Names.Length) return result;
            PhpException.Warning("Field " + fieldIndex + " is invalid for MySQL result index " + result.Id);
            return null;
        }

        public static string FieldName(PhpResource resultHandle, int fieldIndex) => ValidField(resultHandle, fieldIndex)?.Names[fieldIndex];

        /// <summary>PHP's name for the column's type.</summary>
        public static string FieldType(PhpResource resultHandle, int fieldIndex)
        {
            Result result = ValidField(resultHandle, fieldIndex);
            if (result == null) return null;
            string type = result.TypeNames[fieldIndex].Split('(', ' ')[0];
            if (type.Contains("INT") || type.StartsWith("BIT")) return "int";
            if (type.StartsWith("FLOAT") || type.StartsWith("DOUBLE") || type.StartsWith("DECIMAL")) return "real";
            if (IsBlob(result.Fields[fieldIndex]) || type == "JSON") return "blob";
            switch (type)
            {
                case "DATE": case "DATETIME": case "TIME": case "TIMESTAMP": case "YEAR": case "NULL": case "GEOMETRY": return type.ToLowerInvariant();
                // The client names BINARY and VARBINARY columns BLOB.
                case "CHAR": case "VARCHAR": case "BINARY": case "VARBINARY": case "BLOB": case "ENUM": case "SET": return "string";
                default: return "unknown";
            }
        }

        public static int FieldLength(PhpResource resultHandle, int fieldIndex) =>
            ValidField(resultHandle, fieldIndex)?.Fields[fieldIndex]["ColumnSize"] is int size ? size : 0;

        public static string GetFieldTable(PhpResource resultHandle, int fieldIndex) =>
            ValidField(resultHandle, fieldIndex)?.Fields[fieldIndex]["BaseTableName"] as string;

        static bool Flag(DataRow field, string column) => field[column] is bool set && set;

        /// <summary>Whether the column is of a BLOB or TEXT type, all of which PHP calls blob.</summary>
        static bool IsBlob(DataRow field)
        {
            string type = ((MySqlDbType)field["ProviderType"]).ToString();
            return type.EndsWith("Blob") || type.EndsWith("Text");
        }

        /// <summary>The flags PHP names, from what the client tells of the column.</summary>
        public static string GetFieldFlags(PhpResource resultHandle, int fieldIndex)
        {
            Result result = ValidField(resultHandle, fieldIndex);
            if (result == null) return null;
            DataRow field = result.Fields[fieldIndex];
            string type = result.TypeNames[fieldIndex];
            var flags = new List<string>();
            if (!Flag(field, "AllowDBNull")) flags.Add("not_null");
            if (Flag(field, "IsKey")) flags.Add("primary_key");
            if (Flag(field, "IsUnique")) flags.Add("unique_key");
            if (IsBlob(field)) flags.Add("blob");
            var dataType = field["DataType"] as Type;
            if (dataType == typeof(byte) || dataType == typeof(ushort) || dataType == typeof(uint) || dataType == typeof(ulong)) flags.Add("unsigned");
            if (dataType == typeof(byte[])) flags.Add("binary");
            if (type == "ENUM") flags.Add("enum");
            if (Flag(field, "IsAutoIncrement")) flags.Add("auto_increment");
            if (type == "TIMESTAMP") flags.Add("timestamp");
            if (type == "SET") flags.Add("set");
            // The flags multiple_key and zerofill never appear in this list, though PHP reports
            // them when the column has them.
            return string.Join(" ", flags);
        }

        public static bool FieldSeek(PhpResource resultHandle, int fieldIndex)
        {
            Result result = ValidField(resultHandle, fieldIndex);
            if (result == null) return false;
            result.FieldIndex = fieldIndex;
            return true;
        }

        public static PhpObject FetchField(PhpResource resultHandle)
        {
            Result result = ValidResult(resultHandle);
            return result == null || result.FieldIndex >= result.Names.Length ? null : FetchField(resultHandle, result.FieldIndex++);
        }

        /// <summary>An object describing the column, with the fields PHP gives it.</summary>
        public static PhpObject FetchField(PhpResource resultHandle, int fieldIndex)
        {
            Result result = ValidField(resultHandle, fieldIndex);
            if (result == null) return null;
            DataRow field = result.Fields[fieldIndex];
            string type = FieldType(result, fieldIndex);
            string flags = GetFieldFlags(result, fieldIndex);
            var info = new stdClass();
            info.SetField("name", result.Names[fieldIndex]);
            info.SetField("table", field["BaseTableName"] as string ?? "");
            info.SetField("def", "");
            info.SetField("max_length", result.Rows.Select(row => row[fieldIndex] == null ? 0 : Encoding.UTF8.GetByteCount(row[fieldIndex])).DefaultIfEmpty().Max());
            info.SetField("not_null", flags.Contains("not_null") ? 1 : 0);
            info.SetField("primary_key", flags.Contains("primary_key") ? 1 : 0);
            // In this stub multiple_key and zerofill are fixed at 0, and def is always empty. PHP
            // sets multiple_key and zerofill from the column's flags, for example giving 1 for a
            // column that is part of a non-unique index.
            info.SetField("multiple_key", 0);
            info.SetField("unique_key", flags.Contains("unique_key") ? 1 : 0);
            info.SetField("numeric", type == "int" || type == "real" ? 1 : 0);
            info.SetField("blob", flags.Contains("blob") ? 1 : 0);
            info.SetField("type", type);
            info.SetField("unsigned", flags.Contains("unsigned") ? 1 : 0);
            info.SetField("zerofill", 0);
            return info;
        }

        #endregion

        #region Lists

        public static PhpResource GetDatabaseList() => GetDatabaseList(DefaultLink());
        public static PhpResource GetDatabaseList(PhpResource linkIdentifier) => Execute("SHOW DATABASES", ValidLink(linkIdentifier));

        public static string GetDatabaseName(PhpResource resultHandle, int rowIndex) => (string)GetField(resultHandle, rowIndex);

        public static PhpResource GetTablesList(string databaseName) => GetTablesList(databaseName, DefaultLink());

        public static PhpResource GetTablesList(string databaseName, PhpResource linkIdentifier) =>
            Execute("SHOW TABLES FROM `" + databaseName.Replace("`", "``") + "`", ValidLink(linkIdentifier));

        public static string GetTableName(PhpResource resultHandle, int rowIndex) => (string)GetField(resultHandle, rowIndex);

        public static PhpResource ListProcesses() => ListProcesses(DefaultLink());
        public static PhpResource ListProcesses(PhpResource linkIdentifier) => Execute("SHOW PROCESSLIST", ValidLink(linkIdentifier));

        #endregion

        #region Escaping and information

        /// <summary>Backslashes before NUL, line feed, carriage return, backslash, quotes and Ctrl-Z.</summary>
        public static string EscapeString(string unescapedString)
        {
            var escaped = new StringBuilder();
            foreach (char c in unescapedString)
            {
                int special = "\0\n\r\\'\"\x1a".IndexOf(c);
                escaped.Append(special < 0 ? c.ToString() : "\\" + "0nr\\'\"Z"[special]);
            }
            return escaped.ToString();
        }

        public static string RealEscapeString(string unescapedString) => RealEscapeString(unescapedString, DefaultLink());
        public static string RealEscapeString(string unescapedString, PhpResource linkIdentifier) =>
            ValidLink(linkIdentifier) == null ? null : EscapeString(unescapedString);

        public static string GetInfo() => GetInfo(DefaultLink());
        public static string GetInfo(PhpResource linkIdentifier)
        {
            ValidLink(linkIdentifier);
            return null;
        }

        public static string GetStatistics() => GetStatistics(DefaultLink());

        /// <summary>The server's status line (as MariaDB words it), made from its global status.</summary>
        public static string GetStatistics(PhpResource linkIdentifier)
        {
            Link link = ValidLink(linkIdentifier);
            if (link == null) return null;
            var status = new Dictionary<string, string>();
            using (var command = new MySqlCommand("SHOW GLOBAL STATUS", link.Connection))
            using (MySqlDataReader reader = command.ExecuteReader())
                while (reader.Read()) status[reader.GetString(0)] = reader.GetString(1);
            double perSecond = double.Parse(status["Questions"], CultureInfo.InvariantCulture) / Math.Max(1, double.Parse(status["Uptime"], CultureInfo.InvariantCulture));
            return "Uptime: " + status["Uptime"] + "  Threads: " + status["Threads_connected"] + "  Questions: " + status["Questions"] +
                "  Slow queries: " + status["Slow_queries"] + "  Opens: " + status["Opened_tables"] +
                "  Open tables: " + status["Open_tables"] + "  Queries per second avg: " + perSecond.ToString("0.000", CultureInfo.InvariantCulture);
        }

        public static string GetClientInfo() =>
            typeof(MySqlConnection).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion.Split('+')[0];

        public static string GetServerInfo() => GetServerInfo(DefaultLink());
        public static string GetServerInfo(PhpResource linkIdentifier) => ValidLink(linkIdentifier)?.Connection.ServerVersion;

        public static string GetHostInfo() => GetHostInfo(DefaultLink());
        /// <summary>
        /// This stub always reports TCP/IP. PHP reports a socket link for localhost, for example
        /// "Localhost via UNIX socket".
        /// </summary>
        public static string GetHostInfo(PhpResource linkIdentifier) => ValidLink(linkIdentifier) is Link link ? link.Host + " via TCP/IP" : null;

        public static string GetProtocolInfo() => GetProtocolInfo(DefaultLink());
        public static string GetProtocolInfo(PhpResource linkIdentifier) => ValidLink(linkIdentifier) == null ? null : "10";

        public static string GetClientEncoding() => GetClientEncoding(DefaultLink());

        public static string GetClientEncoding(PhpResource linkIdentifier)
        {
            Link link = ValidLink(linkIdentifier);
            if (link == null) return null;
            // Read apart from Execute, so the link's last statement (affected rows, insert id) stays.
            using (var command = new MySqlCommand("SELECT @@character_set_client", link.Connection))
                return (string)command.ExecuteScalar();
        }

        #endregion
    }
}
