/*
 * Exercises the non-form classes against the local and server databases: licence file, settings
 * file, column check and the DataTables queries. The constructor rereads the settings before each
 * test, and tests that need empty local tables call FreshInstall first. Message box texts are
 * collected so a test can check that nothing was shown or that a warning was.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using MySql.Data.MySqlClient;
using Xunit;

namespace SSMWM.Tests
{
    /// <summary>The classes that are not forms, joined as the program joins them.</summary>
    public class CoreTests : IDisposable
    {
        readonly MessageBoxes boxes = new MessageBoxes();

        /// <summary>
        /// Settings are read again for every test, so a test that changes them does not carry its
        /// changes into the next.
        /// </summary>
        public CoreTests() => new General().lee_configuraciones();

        public void Dispose() => boxes.Dispose();

        [Fact]
        public void Trial_starts_on_a_fresh_install_and_the_server_refusal_ends_it()
        {
            MessageBoxes.FreshInstall();
            var lic = new licencia();
            lic.crea_archivo_licencia();
            var xml = new XmlDocument();
            xml.Load(licencia.ruta_archivo_licencia);
            // On a fresh install the licence file holds the demo code in its info/cact node.
            Assert.Equal("SSMDEMOWMO01", xml.SelectSingleNode("info/cact").InnerText);

            // The first check allows use and the second refuses it, with no message box for
            // either.
            Assert.True(lic.consultaPermisosUso());
            Assert.False(lic.consultaPermisosUso());
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void Settings_are_read_from_SystemSettings_xml()
        {
            // Cleared first, so the assertion proves the value was read from the file.
            General.servidor = null;
            new General().lee_configuraciones();
            Assert.Equal("127.0.0.1", General.servidor);
            Assert.Equal(",", General.delimitador);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void A_missing_settings_file_is_reported_and_the_settings_are_kept()
        {
            string file = Path.Combine(General.ruta_app, "SystemSettings.xml");
            // The file is moved aside, not deleted, and the finally block restores it and rereads
            // it so later tests see the normal settings.
            File.Move(file, file + ".bak");
            try
            {
                General.servidor = "sin cambio";
                new General().lee_configuraciones();
                Assert.Equal("sin cambio", General.servidor);
                Assert.Contains("reinstale la aplicación", boxes.Text);
            }
            finally
            {
                File.Move(file + ".bak", file);
                new General().lee_configuraciones();
            }
        }

        [Fact]
        public void validaColumna_tells_an_existing_column_from_a_missing_one()
        {
            MessageBoxes.FreshInstall();
            var bd = new ConexionBD();
            // Returns 1 for a column the table has and 0 for one it lacks.
            Assert.Equal(1, bd.validaColumna("catalogo", "sku"));
            Assert.Equal(0, bd.validaColumna("catalogo", "no_existe"));
        }

        [Fact]
        public void DataTables_queries_the_local_database()
        {
            MessageBoxes.FreshInstall();
            // A fresh install starts with n_pruebas at 0 for row id 1.
            DataTable dt = DataTables.dtGeneralSQLCE("SELECT TOP(1) n_pruebas FROM info_licencia WHERE id='1'");
            Assert.Equal("0", dt.Rows[0]["n_pruebas"].ToString());
        }

        [Fact]
        public void DataTables_queries_the_server_users_with_their_role()
        {
            var bd = new ConexionBD();
            Assert.True(bd.AbreConMySQL());
            // LAST_INSERT_ID ties the user to the role inserted just before it in the same
            // command.
            var cmd = new MySqlCommand("INSERT INTO usuarios_roles (rol_nombre) VALUES (@rol); " +
                "INSERT INTO usuarios (usuario, nombre_usuario, rol) VALUES (@usuario, @nombre, LAST_INSERT_ID());", bd.ConexionMySQL);
            cmd.Parameters.AddWithValue("@rol", "Auditor");
            cmd.Parameters.AddWithValue("@usuario", "ana");
            cmd.Parameters.AddWithValue("@nombre", "Ana Pérez");
            cmd.ExecuteNonQuery();
            bd.CierraConMySQL();

            // The result names the user's name column "nombres" and carries the joined role name
            // as rol_nombre.
            DataRow ana = DataTables.dtUsuariosServidor().Select("usuario = 'ana'")[0];
            Assert.Equal("Ana Pérez", ana["nombres"]);
            Assert.Equal("Auditor", ana["rol_nombre"]);
        }
    }
}
