// Replacement for WFC's ADO wrapper com.ms.wfc.data (outside code that can't be had here):
// Connection, Command, Recordset, Field and AdoException with the members the program calls.
// It hands on to Mono.Data.Sqlite, which does the work on an SQLite file.
namespace com.ms.wfc.data
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;

    /// <summary>What a failed statement throws.</summary>
    public class AdoException : Exception
    {
        public AdoException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>An open connection to an SQLite file.</summary>
    public class Connection
    {
        internal readonly SqliteConnection conn;

        public Connection(string dataSource)
        {
            conn = new SqliteConnection("Data Source=" + dataSource);
            try { conn.Open(); }
            catch (SqliteException ex) { throw new AdoException(ex.Message, ex); }
        }
    }

    public class Command
    {
        private Connection connection;
        private string commandText;

        public void setActiveConnection(Connection c) { connection = c; }

        public void setCommandText(string text) { commandText = text; }

        /// <summary>
        /// Runs the command text, with the values bound in order to its '?' placeholders, and
        /// returns the rows it gives.
        /// </summary>
        public Recordset execute(params object[] values)
        {
            using (SqliteCommand cmd = connection.conn.CreateCommand())
            {
                cmd.CommandText = commandText;
                foreach (object v in values)
                    cmd.Parameters.Add(new SqliteParameter { Value = v });
                try
                {
                    List<object[]> rows = new List<object[]>();
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            rows.Add(row);
                        }
                    return new Recordset(rows);
                }
                catch (SqliteException ex) { throw new AdoException(ex.Message, ex); }
            }
        }
    }

    public class Recordset
    {
        private readonly List<object[]> rows;
        private int current;

        internal Recordset(List<object[]> rows) { this.rows = rows; }

        public bool getEOF() { return current >= rows.Count; }

        public void moveNext() { current++; }

        public Field getField(int index) { return new Field(rows[current][index]); }

        public void close() { current = rows.Count; }
    }

    public class Field
    {
        private readonly object value;

        internal Field(object value) { this.value = value; }

        /// <summary>The value as text; null for SQL NULL.</summary>
        public string getString() { return value is DBNull ? null : Convert.ToString(value); }
    }
}
