// Stand-in for the VistaDB 3 embedded database engine (a commercial library that cannot be had here),
// written from the calls the program makes. It hands the work on to SQLite through Mono.Data.Sqlite:
// a .vdb3 file is an SQLite database, Windows-style paths are turned into this system's paths, and the
// "dbo." table prefix of the program's SQL is dropped.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace VistaDB
{
    /// <summary>
    /// How a database file is opened.
    /// </summary>
    public enum VistaDBDatabaseOpenMode
    {
        NonexclusiveReadWrite
    }
}

namespace VistaDB.DDA
{
    /// <summary>
    /// The direct data access engine.
    /// </summary>
    public interface IVistaDBDDA
    {
    }

    /// <summary>
    /// The engine's connections.
    /// </summary>
    public interface IVistaDBConnections
    {
        /// <summary>
        /// Opens the direct data access engine.
        /// </summary>
        IVistaDBDDA OpenDDA();
    }

    /// <summary>
    /// Entry point of the engine.
    /// </summary>
    public static class VistaDBEngine
    {
        #region Engine
        private class Engine : IVistaDBConnections, IVistaDBDDA
        {
            public IVistaDBDDA OpenDDA()
            {
                return this;
            }
        }

        /// <summary>
        /// The engine's connections.
        /// </summary>
        public static readonly IVistaDBConnections Connections = new Engine();
        #endregion
    }
}

namespace VistaDB.Provider
{
    /// <summary>
    /// Builds the connection string of a database file.
    /// </summary>
    public class VistaDBConnectionStringBuilder : DbConnectionStringBuilder
    {
        #region Properties
        /// <summary>
        /// The database file.
        /// </summary>
        public string DataSource
        {
            get { return ContainsKey("Data Source") ? (string)this["Data Source"] : ""; }
            set { this["Data Source"] = value; }
        }

        /// <summary>
        /// How the file is opened (SQLite opens it for reading and writing).
        /// </summary>
        public VistaDBDatabaseOpenMode OpenMode { get; set; }
        #endregion
    }

    /// <summary>
    /// A connection to a database file, held open as an SQLite connection.
    /// </summary>
    public class VistaDBConnection : IDisposable
    {
        #region Fields and constructor
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private readonly string path;

        /// <summary>
        /// A connection for the given connection string.
        /// </summary>
        public VistaDBConnection(string connectionString)
        {
            VistaDBConnectionStringBuilder builder = new VistaDBConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            path = builder.DataSource.Replace('\\', Path.DirectorySeparatorChar);
            Inner.ConnectionString = "Data Source=" + path;
        }
        #endregion

        #region Connection
        /// <summary>
        /// Opens the database file; a file that does not exist is an error, as it is for VistaDB.
        /// </summary>
        public void Open()
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Database file not found", path);
            }
            Inner.Open();
        }

        /// <summary>
        /// Closes the connection.
        /// </summary>
        public void Close()
        {
            Inner.Close();
        }

        /// <summary>
        /// Frees the connection.
        /// </summary>
        public void Dispose()
        {
            Inner.Dispose();
        }
        #endregion
    }

    /// <summary>
    /// A named parameter of a command.
    /// </summary>
    public class VistaDBParameter
    {
        /// <summary>
        /// A parameter with its name and value.
        /// </summary>
        public VistaDBParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        internal string Name;
        internal object Value;
    }

    /// <summary>
    /// The parameters of a command.
    /// </summary>
    public class VistaDBParameterCollection
    {
        internal readonly System.Collections.Generic.List<VistaDBParameter> Items = new System.Collections.Generic.List<VistaDBParameter>();

        /// <summary>
        /// Adds a parameter.
        /// </summary>
        public VistaDBParameter Add(VistaDBParameter parameter)
        {
            Items.Add(parameter);
            return parameter;
        }
    }

    /// <summary>
    /// An SQL command on a connection.
    /// </summary>
    public class VistaDBCommand : IDisposable
    {
        #region Members
        /// <summary>
        /// The connection the command runs on.
        /// </summary>
        public VistaDBConnection Connection { get; set; }

        /// <summary>
        /// The SQL text.
        /// </summary>
        public string CommandText { get; set; }

        /// <summary>
        /// The command's parameters.
        /// </summary>
        public VistaDBParameterCollection Parameters { get; } = new VistaDBParameterCollection();

        /// <summary>
        /// Runs the command and reads its rows.
        /// </summary>
        public VistaDBDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = Connection.Inner.CreateCommand();
            command.CommandText = Regex.Replace(CommandText, @"\bdbo\.", "");
            foreach (VistaDBParameter parameter in Parameters.Items)
            {
                command.Parameters.Add(new SqliteParameter(parameter.Name, parameter.Value));
            }
            return new VistaDBDataReader(command, command.ExecuteReader(behavior));
        }

        /// <summary>
        /// Frees the command.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }

    /// <summary>
    /// Reads the rows of a command.
    /// </summary>
    public class VistaDBDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;

        internal VistaDBDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            this.command = command;
            this.reader = reader;
        }

        /// <summary>
        /// Moves to the next row.
        /// </summary>
        public bool Read()
        {
            return reader.Read();
        }

        /// <summary>
        /// A column of the current row.
        /// </summary>
        public object this[int ordinal]
        {
            get { return reader[ordinal]; }
        }

        /// <summary>
        /// Frees the reader.
        /// </summary>
        public void Dispose()
        {
            reader.Dispose();
            command.Dispose();
        }
    }
}
