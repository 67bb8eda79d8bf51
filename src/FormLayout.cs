/*
 * Wraps one SQL Server connection per instance, with a command and data adapter bound to it, on
 * top of static settings that every instance shares. LoadSettings reads a settings file from the
 * application base directory, decodes it with ShiftCharacters and splits it into fields. It fills
 * the static server, database, user and password fields and builds the static connectionString
 * from them. The parameterless Open uses that string, so LoadSettings or another write to
 * connectionString must come first. The query helpers open the shared connection only when a state
 * check passes, and close it afterwards only if they opened it. ExecuteWithBytes instead builds a
 * connection of its own from the same static string.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace ZK1404
{
    internal sealed class FormLayout
    {
        /// <summary>
        /// These static strings are filled from DatabaseManager.QuoteLine lookups when the type is
        /// first initialised, so every instance sees the same values.
        /// </summary>
        public static string childFont = DatabaseManager.QuoteLine(2159);
        public static string keywordsID = DatabaseManager.QuoteLine(2178);
        public static string previousOutput = DatabaseManager.QuoteLine(2195);
        public static string activeAddress = DatabaseManager.QuoteLine(2212);
        public static string logPosition = DatabaseManager.QuoteLine(2229);
        /// <summary>
        /// server and database start from lookups and keep them unless LoadSettings finds enough
        /// fields to overwrite them. OpenServer, ExecuteOnDatabase and the connection-string
        /// builders read them.
        /// </summary>
        public static string server = DatabaseManager.QuoteLine(2248);
        public static string database = DatabaseManager.QuoteLine(2263);
        /// <summary>
        /// An empty user or password makes the connection-string builders keep the form that
        /// carries no credentials.
        /// </summary>
        public static string user = "";
        public static string password = "";
        /// <summary>
        /// These flags come from comparing a config lookup with zero at type initialisation.
        /// </summary>
        public static bool firstOptions = AspectContext.SelectConfig(720) != 0;
        /// <summary>
        /// Stays empty until LoadSettings builds it. The parameterless Open and ExecuteWithBytes
        /// both read it.
        /// </summary>
        public static string connectionString = "";
        /// <summary>
        /// Every Open variant resets this at entry, except Open(string) on empty input. Its catch
        /// branch may set it again, depending on the connection state.
        /// </summary>
        public static bool connectionFailed = AspectContext.SelectConfig(724) != 0;
        public static string settingsName = "";
        public static bool lastNode = AspectContext.SelectConfig(728) != 0;
        /// <summary>
        /// An instance field appended to the base connection strings in LoadSettings, Open(four
        /// arguments) and OpenServer when no user is given.
        /// </summary>
        public string connectionSuffix = DatabaseManager.QuoteLine(2112);
        public SqlConnection connection;
        public SqlCommand command;
        public SqlDataAdapter adapter;

        /// <summary>
        /// Binds the command to the connection and the adapter to the command. Every query method
        /// depends on this: it sets command.CommandText and then runs adapter.Fill or
        /// ExecuteNonQuery on the shared connection.
        /// </summary>
        public FormLayout()
        {
            connection = new SqlConnection();
            command = new SqlCommand();
            adapter = new SqlDataAdapter();
            command.Connection = connection;
            adapter.SelectCommand = command;
        }

        public bool LoadSettings(string name)
        {
            // Stored before the try, so the name is kept even when reading the file fails.
            settingsName = name;
            try
            {
                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // The file-exists result is turned into 1 or 0 and compared with a config value.
                // On a match the method returns at once and leaves every static setting unchanged.
                if ((File.Exists(string.Concat(baseDirectory, DatabaseManager.QuoteLine(1), settingsName, DatabaseManager.QuoteLine(4))) ? 1 : 0) == AspectContext.SelectConfig(0))
                {
                    return AspectContext.SelectConfig(4) != 0;
                }
                StreamReader streamReader = new StreamReader(string.Concat(baseDirectory, DatabaseManager.QuoteLine(1), settingsName, DatabaseManager.QuoteLine(4)));
                // The whole file is decoded with a config-supplied key before it is split, so the
                // file holds shifted characters rather than plain text.
                string content = ShiftCharacters(streamReader.ReadToEnd(), AspectContext.SelectConfig(8));
                // The separator array's length and index and the separator character all come from
                // config lookups.
                char[] separators = new char[AspectContext.SelectConfig(12)];
                separators[AspectContext.SelectConfig(16)] = (char)AspectContext.SelectConfig(20);
                string[] fields = content.Split(separators);
                // Too few fields closes the reader and returns early, leaving server, database,
                // user, password and connectionString as they were.
                if (fields.Length < AspectContext.SelectConfig(24))
                {
                    streamReader.Close();
                    return AspectContext.SelectConfig(28) != 0;
                }
                // Each setting is assigned only when the field array is longer than its own bound.
                // A short file therefore overwrites some settings and keeps the rest.
                if (fields.Length > AspectContext.SelectConfig(32))
                {
                    server = fields[AspectContext.SelectConfig(36)];
                }
                if (fields.Length > AspectContext.SelectConfig(40))
                {
                    database = fields[AspectContext.SelectConfig(44)];
                }
                if (fields.Length > AspectContext.SelectConfig(48))
                {
                    user = fields[AspectContext.SelectConfig(52)];
                }
                if (fields.Length > AspectContext.SelectConfig(56))
                {
                    password = fields[AspectContext.SelectConfig(60)];
                }
                streamReader.Close();
                // The base string combines lookup fragments, server, database and
                // connectionSuffix. The branches below may replace it completely.
                string[] parts = new string[AspectContext.SelectConfig(64)];
                parts[AspectContext.SelectConfig(68)] = DatabaseManager.QuoteLine(13);
                parts[AspectContext.SelectConfig(72)] = server;
                parts[AspectContext.SelectConfig(76)] = DatabaseManager.QuoteLine(40);
                parts[AspectContext.SelectConfig(80)] = database;
                parts[AspectContext.SelectConfig(84)] = DatabaseManager.QuoteLine(176);
                parts[AspectContext.SelectConfig(88)] = connectionSuffix;
                connectionString = string.Concat(parts);
                // A non-empty user replaces the whole string with a form built from user, database
                // and server, without connectionSuffix.
                if (user != "")
                {
                    parts = new string[AspectContext.SelectConfig(92)];
                    parts[AspectContext.SelectConfig(96)] = DatabaseManager.QuoteLine(181);
                    parts[AspectContext.SelectConfig(100)] = user;
                    parts[AspectContext.SelectConfig(104)] = DatabaseManager.QuoteLine(256);
                    parts[AspectContext.SelectConfig(108)] = database;
                    parts[AspectContext.SelectConfig(112)] = DatabaseManager.QuoteLine(293);
                    parts[AspectContext.SelectConfig(116)] = server;
                    parts[AspectContext.SelectConfig(120)] = DatabaseManager.QuoteLine(176);
                    connectionString = string.Concat(parts);
                }
                // A non-empty password replaces it again, adding user and password. The last
                // branch that applies decides the final string.
                if (password != "")
                {
                    parts = new string[AspectContext.SelectConfig(124)];
                    parts[AspectContext.SelectConfig(128)] = DatabaseManager.QuoteLine(181);
                    parts[AspectContext.SelectConfig(132)] = user;
                    parts[AspectContext.SelectConfig(136)] = DatabaseManager.QuoteLine(322);
                    parts[AspectContext.SelectConfig(140)] = password;
                    parts[AspectContext.SelectConfig(144)] = DatabaseManager.QuoteLine(256);
                    parts[AspectContext.SelectConfig(148)] = database;
                    parts[AspectContext.SelectConfig(152)] = DatabaseManager.QuoteLine(293);
                    parts[AspectContext.SelectConfig(156)] = server;
                    parts[AspectContext.SelectConfig(160)] = DatabaseManager.QuoteLine(343);
                    connectionString = string.Concat(parts);
                }
                // When the upper-cased server equals a lookup value, the string is rebuilt from
                // the base directory and database. That value is then overwritten on the next
                // line, so only the second form is kept.
                if (server.ToUpper() == DatabaseManager.QuoteLine(388))
                {
                    parts = new string[AspectContext.SelectConfig(164)];
                    parts[AspectContext.SelectConfig(168)] = DatabaseManager.QuoteLine(409);
                    parts[AspectContext.SelectConfig(172)] = baseDirectory;
                    parts[AspectContext.SelectConfig(176)] = DatabaseManager.QuoteLine(502);
                    parts[AspectContext.SelectConfig(180)] = database;
                    parts[AspectContext.SelectConfig(184)] = DatabaseManager.QuoteLine(523);
                    connectionString = string.Concat(parts);
                    connectionString = string.Concat(DatabaseManager.QuoteLine(634), database, DatabaseManager.QuoteLine(770));
                }
                return AspectContext.SelectConfig(188) != 0;
            }
            catch
            {
                return AspectContext.SelectConfig(192) != 0;
            }
        }

        /// <summary>
        /// Subtracts key from the code of each visited character; the loop's start index and step
        /// come from config. Slots the loop skips stay '\0'. For example, with start 0, step 1 and
        /// key 3, "dfg" becomes "acd".
        /// </summary>
        public static string ShiftCharacters(string source, int key)
        {
            char[] chars = source.ToCharArray();
            char[] shifted = new char[chars.Length];
            for (int i = AspectContext.SelectConfig(196); i < chars.Length; i += AspectContext.SelectConfig(200))
            {
                // The subtraction runs in the default unchecked context, so a character below key
                // wraps around: code 1 minus 3 gives 0xFFFE.
                shifted[i] = (char)(chars[i] - key);
            }
            string text = "";
            for (int j = AspectContext.SelectConfig(204); j < shifted.Length; j += AspectContext.SelectConfig(208))
            {
                // Builds the result one character at a time, including any '\0' slots, so the
                // output is as long as the input.
                text = string.Concat(text, shifted[j].ToString());
            }
            return text;
        }

        /// <summary>
        /// Ignores publicKey and returns a config-derived value.
        /// </summary>
        public bool ReplaceResource(string publicKey)
        {
            return AspectContext.SelectConfig(212) != 0;
        }

        /// <summary>
        /// Uses the static connectionString and assigns and opens only when the state check passes,
        /// so a connection already in the other state is left alone. On failure, a second state
        /// check decides whether connectionFailed is set and which value is returned.
        /// </summary>
        public bool Open()
        {
            connectionFailed = AspectContext.SelectConfig(284) != 0;
            try
            {
                if (((int)connection.State == AspectContext.SelectConfig(288) ? 1 : 0) == AspectContext.SelectConfig(292))
                {
                    // SqlConnection refuses a new ConnectionString while it is open, so the
                    // assignment has to sit inside the state check.
                    connection.ConnectionString = connectionString;
                    connection.Open();
                }
                return AspectContext.SelectConfig(296) != 0;
            }
            catch
            {
                if (((int)connection.State == AspectContext.SelectConfig(300) ? 1 : 0) == AspectContext.SelectConfig(304))
                {
                    connectionFailed = AspectContext.SelectConfig(308) != 0;
                    return AspectContext.SelectConfig(312) != 0;
                }
                return AspectContext.SelectConfig(316) != 0;
            }
        }

        /// <summary>
        /// The parameters hide the static fields with the same names. The string is built from the
        /// arguments only, and the only static field written is connectionFailed.
        /// </summary>
        public bool Open(string server, string database, string user, string password)
        {
            try
            {
                connectionFailed = AspectContext.SelectConfig(320) != 0;
                string[] parts = new string[AspectContext.SelectConfig(324)];
                parts[AspectContext.SelectConfig(328)] = DatabaseManager.QuoteLine(1253);
                parts[AspectContext.SelectConfig(332)] = database;
                parts[AspectContext.SelectConfig(336)] = DatabaseManager.QuoteLine(293);
                parts[AspectContext.SelectConfig(340)] = server;
                parts[AspectContext.SelectConfig(344)] = DatabaseManager.QuoteLine(1346);
                parts[AspectContext.SelectConfig(348)] = connectionSuffix;
                string text = string.Concat(parts);
                // The user and password forms drop connectionSuffix, like those in LoadSettings,
                // but start from a different fragment.
                if (user != "")
                {
                    parts = new string[AspectContext.SelectConfig(352)];
                    parts[AspectContext.SelectConfig(356)] = DatabaseManager.QuoteLine(1349);
                    parts[AspectContext.SelectConfig(360)] = user;
                    parts[AspectContext.SelectConfig(364)] = DatabaseManager.QuoteLine(256);
                    parts[AspectContext.SelectConfig(368)] = database;
                    parts[AspectContext.SelectConfig(372)] = DatabaseManager.QuoteLine(293);
                    parts[AspectContext.SelectConfig(376)] = server;
                    text = string.Concat(parts);
                }
                if (password != "")
                {
                    parts = new string[AspectContext.SelectConfig(380)];
                    parts[AspectContext.SelectConfig(384)] = DatabaseManager.QuoteLine(1349);
                    parts[AspectContext.SelectConfig(388)] = user;
                    parts[AspectContext.SelectConfig(392)] = DatabaseManager.QuoteLine(322);
                    parts[AspectContext.SelectConfig(396)] = password;
                    parts[AspectContext.SelectConfig(400)] = DatabaseManager.QuoteLine(256);
                    parts[AspectContext.SelectConfig(404)] = database;
                    parts[AspectContext.SelectConfig(408)] = DatabaseManager.QuoteLine(293);
                    parts[AspectContext.SelectConfig(412)] = server;
                    text = string.Concat(parts);
                }
                // Assigning ConnectionString to an already open connection throws, which sends
                // control to the catch.
                connection.ConnectionString = text;
                connection.Open();
                return AspectContext.SelectConfig(416) != 0;
            }
            catch
            {
                if (((int)connection.State == AspectContext.SelectConfig(420) ? 1 : 0) == AspectContext.SelectConfig(424))
                {
                    connectionFailed = AspectContext.SelectConfig(428) != 0;
                    return AspectContext.SelectConfig(432) != 0;
                }
                return AspectContext.SelectConfig(436) != 0;
            }
        }

        /// <summary>
        /// The parameter hides the static connectionString, so that field is never changed here.
        /// Empty input returns before connectionFailed is reset.
        /// </summary>
        public bool Open(string connectionString)
        {
            if (connectionString == "")
            {
                return AspectContext.SelectConfig(440) != 0;
            }
            try
            {
                connectionFailed = AspectContext.SelectConfig(444) != 0;
                connection.ConnectionString = connectionString;
                connection.Open();
                return AspectContext.SelectConfig(448) != 0;
            }
            catch (Exception)
            {
                if (((int)connection.State == AspectContext.SelectConfig(452) ? 1 : 0) == AspectContext.SelectConfig(456))
                {
                    connectionFailed = AspectContext.SelectConfig(460) != 0;
                    return AspectContext.SelectConfig(464) != 0;
                }
                return AspectContext.SelectConfig(468) != 0;
            }
        }

        /// <summary>
        /// Builds a string from the static server, user and password with no database name, so it
        /// connects at server level. Like the other overloads, later credential branches replace
        /// earlier forms.
        /// </summary>
        public bool OpenServer()
        {
            try
            {
                connectionFailed = AspectContext.SelectConfig(472) != 0;
                string text = string.Concat(DatabaseManager.QuoteLine(1422), server, DatabaseManager.QuoteLine(1437), connectionSuffix);
                if (user != "")
                {
                    text = string.Concat(DatabaseManager.QuoteLine(181), user, DatabaseManager.QuoteLine(1474), server);
                }
                if (password != "")
                {
                    string[] parts = new string[AspectContext.SelectConfig(476)];
                    parts[AspectContext.SelectConfig(480)] = DatabaseManager.QuoteLine(181);
                    parts[AspectContext.SelectConfig(484)] = user;
                    parts[AspectContext.SelectConfig(488)] = DatabaseManager.QuoteLine(322);
                    parts[AspectContext.SelectConfig(492)] = password;
                    parts[AspectContext.SelectConfig(496)] = DatabaseManager.QuoteLine(1474);
                    parts[AspectContext.SelectConfig(500)] = server;
                    text = string.Concat(parts);
                }
                connection.ConnectionString = text;
                connection.Open();
                return AspectContext.SelectConfig(504) != 0;
            }
            catch (Exception)
            {
                if (((int)connection.State == AspectContext.SelectConfig(508) ? 1 : 0) == AspectContext.SelectConfig(512))
                {
                    connectionFailed = AspectContext.SelectConfig(516) != 0;
                    return AspectContext.SelectConfig(520) != 0;
                }
                return AspectContext.SelectConfig(524) != 0;
            }
        }

        /// <summary>
        /// opened records whether this call opened the connection. Only then does finally close it,
        /// so a connection that was open before the call stays open.
        /// </summary>
        public DataTable GetTable(string sql)
        {
            bool opened = AspectContext.SelectConfig(528) != 0;
            if (((int)connection.State == AspectContext.SelectConfig(532) ? 1 : 0) == AspectContext.SelectConfig(536))
            {
                opened = AspectContext.SelectConfig(540) != 0;
                // Open's return value is ignored. If it fails, SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again.
                Open();
            }
            DataTable result = new DataTable();
            // The timeout is set on the shared command, so it stays in force for later GetDataSet,
            // GetFirstValue and Execute calls, which do not set their own.
            command.CommandTimeout = AspectContext.SelectConfig(544);
            command.CommandText = sql;
            try
            {
                // Exceptions from Fill reach the caller after the finally has run.
                adapter.Fill(result);
            }
            finally
            {
                if (opened)
                {
                    this.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Same open and close pattern as GetTable, but it fills a DataSet under a table name from
        /// a lookup and keeps whatever CommandTimeout the command last had.
        /// </summary>
        public DataSet GetDataSet(string sql)
        {
            bool opened = AspectContext.SelectConfig(548) != 0;
            if (((int)connection.State == AspectContext.SelectConfig(552) ? 1 : 0) == AspectContext.SelectConfig(556))
            {
                opened = AspectContext.SelectConfig(560) != 0;
                Open();
            }
            DataSet result = new DataSet();
            command.CommandText = sql;
            try
            {
                adapter.Fill(result, DatabaseManager.QuoteLine(1551));
            }
            finally
            {
                if (opened)
                {
                    this.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// When TH is non-empty, the SQL is rewritten before it runs. The result is one cell of the
        /// first returned row as text, or "" when the row count does not exceed the config bound.
        /// </summary>
        public string GetFirstValue(string sql, string TH)
        {
            bool opened = AspectContext.SelectConfig(564) != 0;
            if (((int)connection.State == AspectContext.SelectConfig(568) ? 1 : 0) == AspectContext.SelectConfig(572))
            {
                opened = AspectContext.SelectConfig(576) != 0;
                Open();
            }
            if (TH != "")
            {
                // The Contains check chooses which of two markers gets TH's fragment. If neither
                // marker appears, Replace leaves sql unchanged.
                if (sql.Contains(DatabaseManager.QuoteLine(1560)))
                {
                    sql = sql.Replace(DatabaseManager.QuoteLine(1560), string.Concat(DatabaseManager.QuoteLine(1573), TH, DatabaseManager.QuoteLine(1608)));
                }
                else
                {
                    sql = sql.Replace(DatabaseManager.QuoteLine(1623), string.Concat(DatabaseManager.QuoteLine(1573), TH, DatabaseManager.QuoteLine(1608)));
                }
            }
            DataTable table = new DataTable();
            command.CommandText = sql;
            try
            {
                adapter.Fill(table);
            }
            finally
            {
                if (opened)
                {
                    this.Close();
                }
            }
            if (table.Rows.Count > AspectContext.SelectConfig(580))
            {
                // The row and column indices come from config lookups; ToString turns a DBNull
                // cell into "".
                return table.Rows[AspectContext.SelectConfig(584)][AspectContext.SelectConfig(588)].ToString();
            }
            return "";
        }

        /// <summary>
        /// Returns ExecuteNonQuery's affected-row count. An exception from it propagates, so the
        /// initial value is returned only if no exception occurs.
        /// </summary>
        public int Execute(string sql, bool commit = false)
        {
            bool opened = AspectContext.SelectConfig(592) != 0;
            if (((int)connection.State == AspectContext.SelectConfig(596) ? 1 : 0) == AspectContext.SelectConfig(600))
            {
                opened = AspectContext.SelectConfig(604) != 0;
                Open();
            }
            command.CommandText = sql;
            int result = AspectContext.SelectConfig(608);
            // sqlCommand refers to the shared command field, so the Dispose in finally acts on the
            // same object the other query methods keep reusing.
            SqlCommand sqlCommand = command;
            try
            {
                result = command.ExecuteNonQuery();
            }
            finally
            {
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose();
                }
                if (opened)
                {
                    this.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Uses its own connection from the static connectionString, so it neither needs nor
        /// changes the shared connection's state. The byte array is passed as a single SQL
        /// parameter under parameterName.
        /// </summary>
        public void ExecuteWithBytes(string sql, string parameterName, byte[] value)
        {
            SqlConnection sqlConnection = new SqlConnection(connectionString);
            SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection);
            sqlCommand.Parameters.Add(new SqlParameter(parameterName, value));
            sqlConnection.Open();
            try
            {
                sqlCommand.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed before the command is disposed. Both run even when
                // ExecuteNonQuery throws.
                sqlConnection.Close();
                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// SqlConnection.Close may be called on a connection that is already closed.
        /// </summary>
        public void Close()
        {
            connection.Close();
        }

        /// <summary>
        /// Builds a column-name list and a value list from one row of the table; the row index
        /// comes from config. A table with columns but no rows makes the row lookup throw.
        /// </summary>
        public static string ColumnsAndValues(DataTable table)
        {
            string columns = DatabaseManager.QuoteLine(1961);
            string values = DatabaseManager.QuoteLine(2006);
            IEnumerator enumerator = table.Columns.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DataColumn dataColumn = (DataColumn)enumerator.Current;
                    columns = string.Concat(columns, dataColumn.ColumnName, DatabaseManager.QuoteLine(2025));
                    // DataType.Name is the short CLR type name, such as Int32 for an int column.
                    // Columns whose type name matches the lookup get their value wrapped in two
                    // fragments.
                    string typeName = dataColumn.DataType.Name;
                    if (typeName != null && typeName == DatabaseManager.QuoteLine(2028))
                    {
                        values = string.Concat(values, DatabaseManager.QuoteLine(2041), table.Rows[AspectContext.SelectConfig(656)][dataColumn.ColumnName].ToString(), DatabaseManager.QuoteLine(2046));
                    }
                    else
                    {
                        // Other values are followed by the same separator used for the column
                        // names.
                        values = string.Concat(values, table.Rows[AspectContext.SelectConfig(660)][dataColumn.ColumnName].ToString(), DatabaseManager.QuoteLine(2025));
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // Each list loses a config-sized tail, which is meant to strip the last separator, and
            // then gets the same closing fragment.
            return string.Concat(columns.Remove(columns.Length - AspectContext.SelectConfig(664), AspectContext.SelectConfig(668)), DatabaseManager.QuoteLine(2051), values.Remove(values.Length - AspectContext.SelectConfig(672), AspectContext.SelectConfig(676)), DatabaseManager.QuoteLine(2051));
        }

        /// <summary>
        /// Clears connection pools, opens the shared connection from the static settings and runs a
        /// statement built from database and action through Execute. Execute's row count is
        /// discarded. Any exception closes the connection and returns the other config-derived
        /// value.
        /// </summary>
        public bool ExecuteOnDatabase(string action)
        {
            bool result;
            try
            {
                // ClearAllPools empties every SqlClient connection pool in the process, not only
                // those belonging to this instance.
                SqlConnection.ClearAllPools();
                Open();
                string[] parts = new string[AspectContext.SelectConfig(680)];
                parts[AspectContext.SelectConfig(684)] = DatabaseManager.QuoteLine(2054);
                parts[AspectContext.SelectConfig(688)] = database;
                parts[AspectContext.SelectConfig(692)] = DatabaseManager.QuoteLine(2087);
                parts[AspectContext.SelectConfig(696)] = action;
                parts[AspectContext.SelectConfig(700)] = DatabaseManager.QuoteLine(1113);
                string sql = string.Concat(parts);
                // This timeout stays on the shared command after the call and affects later
                // queries.
                command.CommandTimeout = AspectContext.SelectConfig(704);
                Execute(sql, AspectContext.SelectConfig(708) != 0);
                Close();
                result = AspectContext.SelectConfig(712) != 0;
            }
            catch (Exception)
            {
                Close();
                result = AspectContext.SelectConfig(716) != 0;
            }
            return result;
        }
    }
}
