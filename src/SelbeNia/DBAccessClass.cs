/*
 * Hands out database connections for the rest of the program: one SQL Server connection built from
 * a fixed connection string, and three VistaDB connections, each to its own .vdb3 file in a data
 * folder under the user's Personal (Documents) folder. The SQL Server connection is returned
 * unopened. The VistaDB connections are opened here, and a failure is reported with a message box
 * instead of an exception. Each call creates a new connection that the caller then owns and must
 * close.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using VistaDB;
using VistaDB.DDA;
using VistaDB.Provider;

namespace SelbeNia {
    public class DBAccessClass {
        private static readonly IVistaDBDDA DDA = VistaDBEngine.Connections.OpenDDA();
        private static readonly String DatabaseName = "Test.vdb3";
        private string VdbException = "VistaDB Exception:\n";
        private string NetException = ".NET Exception:\n";
        /// <summary>
        /// The connection is created but not opened, so the caller must call Open and dispose it.
        /// With AttachDbFilename and User Instance, the .mdf file named in the string is attached
        /// when the connection opens.
        /// </summary>
        public static SqlConnection GetConnection() {
            string StrCon = "Data Source = (local)\\SQLEXPRESS; AttachDbFilename = C:\\JDTRANSIT.mdf; Integrated Security = True; Connect Timeout = 30; User Instance = True";
            SqlConnection myCon = new SqlConnection(StrCon);
            return myCon;
        }
        private VistaDBConnection conn;
        /// <summary>
        /// If the connection object cannot be built, this returns null. If only Open fails, it
        /// returns a created but unopened connection. Callers therefore need to check both for null
        /// and for State before use. Every call opens a fresh connection.
        /// </summary>
        public static VistaDBConnection GetVistaCon() {
            VistaDBConnection conn = null;
            VistaDBConnectionStringBuilder dbBuilder = new VistaDBConnectionStringBuilder();
            // Personal resolves to the user's Documents folder. The folder and file names below
            // begin with backslashes, so the result is Documents\folder\file.vdb3.
            string SpecialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string DataFilePath = @"\Jyotishya Deepika v 3 DataFiles";
            dbBuilder.DataSource = SpecialFolderPath + DataFilePath + @"\JyotishyaDeepikaApp.vdb3";
            // NonexclusiveReadWrite lets other connections open the same file at the same time
            // while this one reads and writes it.
            dbBuilder.OpenMode = VistaDBDatabaseOpenMode.NonexclusiveReadWrite;
            try {
                conn = new VistaDBConnection(dbBuilder.ConnectionString);
                conn.Open();
            }
            catch {
                // Any exception is swallowed once the box is shown, and execution falls through to
                // the return below.
                System.Windows.Forms.MessageBox.Show("Jyotishya Deepika could not connect to the database due to an internal error. We regret the inconvenience caused.\nPlease try again and restart the system if necessary", "Error Connecting to the database", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return conn;
        }
        /// <summary>
        /// Same steps as GetVistaCon, against KPHoraryDB.vdb3 in the same folder, with the same
        /// null or unopened result on failure.
        /// </summary>
        public static VistaDBConnection GetHoraryVistaCon() {
            VistaDBConnection conn = null;
            VistaDBConnectionStringBuilder dbBuilder = new VistaDBConnectionStringBuilder();
            string SpecialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string DataFilePath = @"\Jyotishya Deepika v 3 DataFiles";
            dbBuilder.DataSource = SpecialFolderPath + DataFilePath + @"\KPHoraryDB.vdb3";
            dbBuilder.OpenMode = VistaDBDatabaseOpenMode.NonexclusiveReadWrite;
            try {
                conn = new VistaDBConnection(dbBuilder.ConnectionString);
                conn.Open();
            }
            catch {
                System.Windows.Forms.MessageBox.Show("Jyotishya Deepika could not connect to the KP Horary database due to an internal error. We regret the inconvenience caused.\nPlease try again and restart the system if necessary", "Error Connecting to the database", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return conn;
        }
        /// <summary>
        /// Same steps again for JDTransit.vdb3; failure handling and the returned value match
        /// GetVistaCon.
        /// </summary>
        public static VistaDBConnection GetTransitDBVistaCon() {
            VistaDBConnection conn = null;
            VistaDBConnectionStringBuilder dbBuilder = new VistaDBConnectionStringBuilder();
            string SpecialFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string DataFilePath = @"\Jyotishya Deepika v 3 DataFiles";

            dbBuilder.DataSource = SpecialFolderPath + DataFilePath + @"\JDTransit.vdb3";
            dbBuilder.OpenMode = VistaDBDatabaseOpenMode.NonexclusiveReadWrite;
            try {
                conn = new VistaDBConnection(dbBuilder.ConnectionString);
                conn.Open();
            }
            catch {
                System.Windows.Forms.MessageBox.Show("Jyotishya Deepika could not connect to the KP Horary database due to an internal error. We regret the inconvenience caused.\nPlease try again and restart the system if necessary", "Error Connecting to the database", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return conn;
        }
    }
}
