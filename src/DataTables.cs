/*
 * Static helpers that run SELECT queries against a local SQL Server CE database or a MySQL server
 * and return the rows as a DataTable. Each method builds a command on the connection exposed by
 * one of the two shared ConexionBD instances, fills a new DataTable through a data adapter and
 * returns it. On any exception the method shows the message in a box titled Error and returns
 * null, so every caller must check for null before using the result. Only the MySQL users query
 * and the general SQL CE query also close their connection before reporting.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace SSMWM
{
    class DataTables
    {
        ///Variables objetos de conexion a la BD en CE y en Mysql
        private static ConexionBD llamaMySQL = new ConexionBD();
        /// <summary>
        /// Two separate ConexionBD instances: the first is only used through ConexionMySQL, the
        /// second only through ConexionSQLCE.
        /// </summary>
        private static ConexionBD llamaSQLCE = new ConexionBD();
        /// ---------------------------------------------------

        #region SQLCE

        #region Almacenes
        public static DataTable dtAlmacenes()
        {
            try
            {
                // Only locations whose eliminado column equals the text '0' are returned, with
                // just their id and name.
                string q = "SELECT id_ubicacion, nombre_ubicacion FROM ubicaciones WHERE eliminado='0';";
                SqlCeCommand cmd = new SqlCeCommand(q, llamaSQLCE.ConexionSQLCE);
                DataTable dt = new DataTable();
                SqlCeDataAdapter sda = new SqlCeDataAdapter(cmd);
                sda.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return null;
            }
        }
        #endregion

        #region dtProductos
        public static DataTable dtProductos()
        {
            try
            {
                // SELECT * returns every column of catalogo, so the resulting table's columns
                // follow the local table's schema.
                string consulta = "SELECT * FROM catalogo;";
                SqlCeCommand cmd = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                SqlCeDataAdapter sda = new SqlCeDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return null;
            }
        }
        #endregion

        #region Usuarios
        public static DataTable dtUsuarios()
        {
            try
            {
                // No WHERE clause here, so all local users are returned, with no eliminado filter
                // as in the server query.
                string q = "SELECT nombres, password, permisos, permisos_desc, admin, id_usuario, usuario FROM usuarios";
                SqlCeCommand cmd = new SqlCeCommand(q, llamaSQLCE.ConexionSQLCE);
                DataTable dt = new DataTable();
                SqlCeDataAdapter sda = new SqlCeDataAdapter(cmd);
                sda.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return null;
            }
        }
        #endregion

        #endregion

        #region MySQL

        #region Usuarios Servidor
        public static DataTable dtUsuariosServidor()
        {
            try
            {
                // Implicit inner join: a user whose rol matches no usuarios_roles.id is left out,
                // and SELECT * brings the columns of both tables.
                string q = "SELECT * FROM usuarios, usuarios_roles WHERE usuarios.rol=usuarios_roles.id AND usuarios.eliminado='0';";
                MySqlCommand cmd = new MySqlCommand(q, llamaMySQL.ConexionMySQL);
                MySqlDataAdapter sda = new MySqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                return dt;
            }
            catch(Exception e)
            {
                // The MySQL connection is closed before the message is shown.
                llamaMySQL.CierraConMySQL();
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return null;
            }
        }
        #endregion

        #endregion

        #region Reportes

        #region Reporte Productos
        public static DataTable dtReporteAgrupadoProducto()
        {
            try
            {
                // Rows are grouped on all of sku, both barcodes, description and price, so the
                // same sku at two prices gives two rows. For example, two Inventario rows for one
                // sku at price 10 with cantidad 3 and 2 give one row with cantidad 5 and importe
                // 50. Results are sorted by quantity, highest first.
                string consulta = "SELECT SUM(cantidad) AS cantidad, sku AS codigo_1, barras_2 AS codigo_2, barras_3 AS codigo_3, descripcion, precio, SUM(cantidad * precio) AS importe FROM Inventario GROUP BY sku, barras_2, barras_3, descripcion, precio ORDER BY cantidad DESC;";
                SqlCeCommand cmd = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                DataTable dt = new DataTable();
                SqlCeDataAdapter sda = new SqlCeDataAdapter(cmd);
                sda.Fill(dt);
                return dt;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return null;
            }
        }
        #endregion

        #endregion

        #region General

        /// <summary>
        /// Runs the SQL text given by the caller exactly as passed, against the local SQL CE
        /// database.
        /// </summary>
        public static DataTable dtGeneralSQLCE(string query)
        {
            try
            {
                SqlCeCommand cmd = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                SqlCeDataAdapter sda = new SqlCeDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
               // On failure the SQL CE connection is closed before the error is shown and null is
               // returned.
               llamaSQLCE.CierraConSQLCE();
               MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
               return null;
            }
        }

        #endregion
    }
}
