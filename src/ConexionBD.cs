/*
 * Manages two database connections: a local SQL Server Compact file in a DB folder beside the
 * running assembly, and a MySQL server whose host comes from General.servidor. The open and close
 * methods return true or false and show failures in message boxes instead of throwing. Each query
 * method opens the local connection, runs one command and closes it again, so the connection is
 * open only during that call and callers should not expect it to stay open. The static fields hold
 * values shared by every instance.
 */
using Resco.Controls.MessageBox;
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SSMWM
{
    class ConexionBD
    {

        public SqlCeConnection ConexionSQLCE;
        public MySqlConnection ConexionMySQL;
        public static string nombre_cliente = "";
        public static string inicio_activacion = "";
        public static string fin_activacion = "";
        public static int eliminado = 0;
        public static int lista_negra = 0;
        public static string id_activacion = "";

        private string string_conexion_mysql = "";
        public ConexionBD()
        {
            // The CodeBase URI is turned into a local path; for an assembly at \Program
            // Files\App\App.exe the data source becomes \Program Files\App\DB\Northwind.sdf.
            this.ConexionSQLCE = new SqlCeConnection("Data Source=" + Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + @"\DB\Northwind.sdf;Password=<SQLCE_PASSWORD>");
            // General.servidor is read once here, so a later change to it does not affect a
            // connection that has already been built.
            this.string_conexion_mysql = "Server=" + General.servidor + ";UserId=ssr;Password=<MYSQL_PASSWORD>;Database=ssr;Port=3313;";
            this.ConexionMySQL = new MySqlConnection(this.string_conexion_mysql);
        }
        /// <summary>
        /// Abre la conexion a la db en el dispositivo movil
        /// </summary>
        /// <returns>true de ser exitosa, 
        ///         false de lo contrario</returns>
        public bool AbreConSQLCE()
        {
            try
            {
                this.ConexionSQLCE.Open();
                return true;
            }
            catch (SqlCeException ex)
            {
                // Each entry in the error collection gets its own dialog, so one failure can show
                // several messages.
                foreach (SqlCeError sce in ex.Errors)
                {
                    MessageBoxEx.Show(sce.Message);
                }
                return false;
            }
        }//Fin AbreConSQLCE

        /// <summary>
        /// Cierra la conexión con la base de datos
        /// </summary>
        /// <returns>true de ser exitosa la operacion
        ///         false de lo contrario</returns>
        public bool CierraConSQLCE()
        {
            try 
            {
                this.ConexionSQLCE.Close();
                return true;
            }
            catch (SqlCeException ex)
            {
                MessageBoxEx.Show(ex.Message);
                return false;
            }
        }//Fin cierraConSQLCE

        /// <summary>
        /// Abre la conexion a la db en el servidor
        /// </summary>
        /// <returns>true de ser exitosa, 
        ///         false de lo contrario</returns>
        public bool AbreConMySQL()
        {
            try
            {
                this.ConexionMySQL.Open();
                return true;
            }
            catch (MySqlException ex)
            {
                // Sets the normal cursor again so that any wait cursor a caller set does not stay
                // on while the error dialog is open.
                Cursor.Current = Cursors.Default;
                // The only branch is default, so every error number produces the same dialog
                // showing the number and the message.
                switch (ex.Number)
                {
                    default:
                        MessageBoxEx.Show("Error " + ex.Number + ": " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        break;
                }
                return false;
            }
        }//Fin AbreConMySQL

        /// <summary>
        /// Cierra la conexion a la base de datos en el servidor
        /// </summary>
        /// <returns>true de ser exitosa la operacion
        ///         false de lo contrario</returns>
        public bool CierraConMySQL()
        {
            try
            {
                this.ConexionMySQL.Close();
                return true;
            }
            catch (MySqlException ex)
            {
                MessageBoxEx.Show(ex.Message);
                return false;
            }
        }//Fin CierraConMySQL

        /// <summary>
        /// Returns the number of matching rows in INFORMATION_SCHEMA.COLUMNS, which is 1 when the
        /// table has that column and 0 otherwise. Null names are sent as empty strings. There is no
        /// try block, so a SqlCeException from the query reaches the caller.
        /// </summary>
        public int validaColumna(string tablaNombre, string columnaNombre)
        {
            string strQuery;
            SqlCeCommand sqlCommandQuery;
            int resultado;
            this.AbreConSQLCE();
            strQuery = "SELECT COUNT(COLUMN_NAME) AS total FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME = @tabla) AND (COLUMN_NAME = @columna);";
            sqlCommandQuery = new SqlCeCommand(strQuery, ConexionSQLCE);
            sqlCommandQuery.Parameters.AddWithValue("@tabla", tablaNombre ?? string.Empty);
            sqlCommandQuery.Parameters.AddWithValue("@columna", columnaNombre ?? string.Empty);
            resultado = Convert.ToInt32(sqlCommandQuery.ExecuteScalar());
            sqlCommandQuery.Dispose();
            this.CierraConSQLCE();
            return resultado;
        }

        public void guarda_sesion(string fh_acceso)
        {
            try
            {
                this.AbreConSQLCE();
                // Only the row with id '1' is updated, so if that row is missing the statement
                // changes nothing and raises no error.
                string strQuery = "UPDATE sesion_info SET fh_acceso = @fh_acceso WHERE id='1'";
                SqlCeCommand cmd = new SqlCeCommand(strQuery, ConexionSQLCE);
                cmd.Parameters.AddWithValue("@fh_acceso", fh_acceso ?? string.Empty);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                this.CierraConSQLCE();
            }
            catch (SqlCeException ex)
            {
                // Closes the connection before showing the message, so a later call can open it
                // again, and the exception is not rethrown.
                this.CierraConSQLCE();
                MessageBoxEx.Show(ex.Message);
            }
        }//Fin guarda_sesion

        public int nInstalaciones()
        {
            // Returns 3 when info_licencia has no row with id '1'. Otherwise it returns the stored
            // n_pruebas value.
            int val = 3;
            this.AbreConSQLCE();
            string strQuery = "SELECT n_pruebas FROM info_licencia WHERE id='1';";
            SqlCeCommand cmd = new SqlCeCommand(strQuery, ConexionSQLCE);
            SqlCeDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                val = Convert.ToInt32(dr["n_pruebas"]);
            }
            dr.Dispose();
            dr.Close();
            this.CierraConSQLCE();
            return val;
        }

        public void actualiza_contador()
        {
            try
            {
                this.AbreConSQLCE();
                // With no WHERE clause, n_pruebas goes up by one on every row of info_licencia,
                // not only the row that nInstalaciones reads.
                string strQuery = "UPDATE info_licencia SET n_pruebas=n_pruebas+1";
                SqlCeCommand cmd = new SqlCeCommand(strQuery, ConexionSQLCE);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                this.CierraConSQLCE();
            }
            catch (SqlCeException ex)
            {
                this.CierraConSQLCE();
                MessageBoxEx.Show(ex.Message);
            }
        }//Fin actualiza_contador

        public int nProductos()
        {
            int val = 0;
            try
            {
                this.AbreConSQLCE();
                // COUNT(sku) skips rows whose sku is null, so it counts products that have a sku
                // and not all rows.
                string strQuery = "SELECT COUNT(sku) AS total FROM catalogo;";
                SqlCeCommand cmd = new SqlCeCommand(strQuery, ConexionSQLCE);
                val = Convert.ToInt32(cmd.ExecuteScalar());
                cmd.Dispose();
                this.CierraConSQLCE();
            }
            catch (Exception ex)
            {
                // The connection is closed here too, so the next method can open it again.
                this.CierraConSQLCE();
                // Any exception is caught here and shown with the standard MessageBox, and the
                // method then returns 0.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }

            return val;
        }
    }
}
