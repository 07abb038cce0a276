/*
 * Runs the program's start, login, main menu, admin panel and their screens as a user would, from
 * xUnit facts. Each fact puts rows in the local or server database, registers handlers with the
 * MessageBoxes helper by screen name, then runs Program.Main through reflection or shows one form
 * with ShowDialog. Afterwards it asserts on what the handlers recorded and on the message text the
 * helper collected. The constructor and Dispose bracket every fact, resetting to a fresh install
 * and then restoring the settings file, the session stamp and the configuration. One fact runs
 * this assembly's own Main in a separate mono process, because the screen it tests ends the
 * program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Resco.Controls.AdvancedList;
using Resco.UIElements;
using Xunit;
using static SSMWM.Tests.MessageBoxes;

namespace SSMWM.Tests
{
    /// <summary>The start, the login, the main menu and the admin panel, run as a user runs them.</summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Reacts to each screen as it opens and collects the text of the message boxes shown. Each
        /// fact gets its own instance, disposed in Dispose.
        /// </summary>
        readonly MessageBoxes boxes = new MessageBoxes();
        readonly string settings = Path.Combine(General.ruta_app, "SystemSettings.xml");
        /// <summary>
        /// savedSession is read in the field initializer, before the constructor's FreshInstall
        /// runs, so Dispose puts back the stamp from before the test.
        /// </summary>
        readonly string savedSettings, savedSession = General.fecha_hora_sesion;
        /// <summary>
        /// Screens seen, in order, plus any exception message from Pick. Facts compare the whole
        /// sequence, so an extra or missing screen fails them.
        /// </summary>
        readonly List<string> shown = new List<string>();

        public StartTests()
        {
            // Order matters: the install is reset, General's static settings are re-read from it,
            // and the static inventory name is cleared so a name left by an earlier fact cannot
            // pass. Only then is the settings file snapshotted.
            FreshInstall();
            new General().lee_configuraciones();
            Inicio.nombre_inventario = null;
            savedSettings = File.ReadAllText(settings);
        }

        public void Dispose()
        {
            boxes.Dispose();
            // Writes back the snapshot taken in the constructor, so a login that records the last
            // user does not leak into the next fact. The configuration is then re-read so
            // General's statics match the restored file.
            File.WriteAllText(settings, savedSettings);
            General.fecha_hora_sesion = savedSession;
            new General().lee_configuraciones();
        }

        /// <summary>Program.Main, as the start command runs it.</summary>
        static void RunProgram() =>
            typeof(General).Assembly.GetType("SSMWM.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        /// <summary>Notes a screen that opened and leaves it.</summary>
        void Leave(Form f)
        {
            shown.Add(f.GetType().Name);
            // With Cancel set, ShowDialog returns Cancel to whatever code opened this screen.
            f.DialogResult = DialogResult.Cancel;
            f.Close();
        }

        /// <summary>
        /// Stores the SHA-256 hash of the password, not the password, so the login must hash what
        /// is typed to match. Every local user gets id 7 and the name Ana Pérez. admin is "1" or
        /// "0".
        /// </summary>
        static void LocalUser(string usuario, string password, string admin) =>
            Local("INSERT INTO usuarios (id_usuario, nombres, usuario, password, admin) VALUES ('7', 'Ana Pérez', @p0, @p1, @p2)",
                usuario, EncrString.sha256_hash(password), admin);

        /// <summary>Taps the "ver" button of the inventory of that name in InventariosLista; a failure
        /// is noted and the list left, so that the test goes on to its end.</summary>
        void Pick(Form lista, string nombre)
        {
            // Reads the private list through reflection and walks every row. If no row has that
            // name, nothing is clicked and the list stays open.
            var list = (AdvancedList)Field(lista, "lstDatos");
            for (int i = 0; i < list.DataRows.Count; i++)
                if (list.DataRows[i]["nombre_inventario"].ToString() == nombre)
                    try { Call(list, "Grid_CellContentClick", Field(list, "grid"), new DataGridViewCellEventArgs(5, i)); }
                    catch (TargetInvocationException e) { shown.Add(e.InnerException.Message); lista.DialogResult = DialogResult.Cancel; }
        }

        [Fact]
        public void A_fresh_install_starts_through_the_splash_to_the_main_menu()
        {
            var bd = new ConexionBD();
            // Before the start, Inventario has no codigo4 column. The asserts after the run show
            // the start adds it along with the other columns.
            Assert.Equal(0, bd.validaColumna("Inventario", "codigo4"));
            // "Cerrar sesión" with no users ends the program, and this test's process with it: the
            // main menu's window is closed instead.
            boxes.When("LoginForm", f => { shown.Add("LoginForm"); Menu(f, 0); })
                 .When("Inicio", f => { shown.Add("Inicio: " + Inicio.nombre_inventario); f.Close(); });

            // The handlers order the run: the main menu opens first and is closed, and only then
            // does the login open.
            RunProgram();

            // No users yet: the login lets the supervisor straight in, to a main menu with no inventory.
            Assert.Equal(new[] { "Inicio: La aplicación no tiene precargado un catálogo de productos, si desea importarlo es necesaria la sincronización con el servidor.", "LoginForm" }, shown);
            // The start added these columns to both tables and created the licence file, and no
            // message box was shown.
            Assert.Equal(1, bd.validaColumna("Inventario", "fecha_caducidad"));
            Assert.Equal(1, bd.validaColumna("Inventario", "cantidad_teorica"));
            Assert.Equal(1, bd.validaColumna("Inventario", "codigo4"));
            Assert.Equal(1, bd.validaColumna("catalogo", "cantidad_teorica"));
            Assert.Equal(1, bd.validaColumna("catalogo", "cantidad_real"));
            Assert.Equal(1, bd.validaColumna("catalogo", "codigo4"));
            Assert.True(File.Exists(licencia.ruta_archivo_licencia));
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void With_users_the_start_shows_the_login_once_and_ends_when_it_is_left()
        {
            // admin is "0", so Ana logs in as an ordinary user.
            LocalUser("ana", "1234", "0");
            boxes.When("LoginForm", Later(f =>
            {
                shown.Add("LoginForm");
                Type(f, "txtUsuario", "ana");
                Type(f, "txtPass", "1234", true);
                Menu(f, 0);
            })).When("Inicio", f => { shown.Add("Inicio"); Menu(f, 0); });

            RunProgram();

            // Leaving the login ends the program (RunProgram returns): the splash shows it only once.
            Assert.Equal(new[] { "LoginForm", "Inicio" }, shown);
        }

        [Fact]
        public void A_device_date_behind_the_last_session_asks_for_the_date_before_the_start()
        {
            DateTime manana = DateTime.Today.AddDays(1);
            // Puts the last access one day ahead of the device's date, which is the case the start
            // checks before anything else.
            Local("UPDATE sesion_info SET fh_acceso = @p0 WHERE id = 1", manana.ToString("yyyy-MM-dd HH:mm:ss"));
            boxes.When("PanelFechaHora", f => Menu(f, 0));

            RunProgram();

            // Leaving the date screen ends the program before the licence and the splash.
            Assert.Contains("Antes de comenzar es necesario validar la fecha y hora del dispositivo.", boxes.Text);
            // Neither the licence file nor the new codigo4 column exists yet, so nothing after the
            // date check ran.
            Assert.False(File.Exists(@"\Windows\OnePiece\SSMWM.img"));
            Assert.Equal(0, new ConexionBD().validaColumna("Inventario", "codigo4"));

            // Setting a date from that day on lets the start go on to the main menu.
            boxes.Answers.Enqueue(DialogResult.OK);
            boxes.Answers.Enqueue(DialogResult.Yes);
            // Saves a date of tomorrow at 07:30, which is not before the recorded access.
            boxes.When("PanelFechaHora", Later(f =>
            {
                ((UIDateTimeRoller)Field(f, "calendario")).Value = manana;
                ((NumericUpDown)Field(f, "txtHora")).Value = 7;
                ((NumericUpDown)Field(f, "txtMinutos")).Value = 30;
                Click(f, "btn_guardar");
            })).When("Inicio", Leave).When("LoginForm", f => Menu(f, 0));

            RunProgram();

            // The saved date goes to the file named by COREDLL_TIME_FILE rather than to the clock.
            // For tomorrow at 7 and 30 the file holds tomorrow's yyyy-MM-dd followed by "
            // 07:30:00".
            Assert.Equal(manana.ToString("yyyy-MM-dd") + " 07:30:00", File.ReadAllText(Environment.GetEnvironmentVariable("COREDLL_TIME_FILE")).Trim());
            // Only Inicio is recorded, because this run's LoginForm handler leaves without adding
            // to shown.
            Assert.Equal(new[] { "Inicio" }, shown);
            Assert.Equal(1, new ConexionBD().validaColumna("Inventario", "codigo4"));
        }

        [Fact]
        public void Local_login_takes_a_user_with_the_hashed_password_and_refuses_a_wrong_one()
        {
            // The login form is shown directly, skipping Program.Main, so the licence file is
            // created here.
            new licencia().crea_archivo_licencia();
            LocalUser("ana", "1234", "0");
            string aviso = null;
            bool admin = true;
            boxes.When("LoginForm", Later(f =>
            {
                Type(f, "txtUsuario", "ana");
                Type(f, "txtPass", "4321", true);
                // Read right after the wrong password, before the right one replaces the message.
                aviso = ((Label)Field(f, "lblMensaje")).Text;
                Type(f, "txtPass", "1234", true);
                Menu(f, 0);
            })).When("Inicio", f => { admin = ((UIElement)Field(f, "btn_admin")).Enabled; Leave(f); });

            new LoginForm().ShowDialog();

            Assert.Equal("***Contraseña incorrecta***", aviso);
            Assert.Equal(new[] { "Inicio" }, shown);
            Assert.Equal("Ana Pérez", LoginForm.usuario_logueado);
            Assert.False(admin);
            var xml = new XmlDocument();
            xml.Load(settings);
            // A successful login records the user name under ultima_sesion in the settings file,
            // which Dispose later restores.
            Assert.Equal("ana", xml.SelectSingleNode("parametros/ultima_sesion/usuario").InnerText);
        }

        [Fact]
        public void The_admin_password_box_takes_an_admins_own_password_and_refuses_a_wrong_one()
        {
            // Ana is an admin here, so her own password must open the admin box.
            LocalUser("ana", "1234", "1");
            string aviso = null;
            boxes.When("Password", Later(f =>
            {
                Type(f, "txtPass", "4321");
                Click(f, "btnAceptar");
                aviso = ((UITextBox)Field(f, "lblMensaje")).Text;
                Type(f, "txtPass", "1234");
                Click(f, "btnAceptar");
                // If neither click closed the dialog, Cancel closes it so ShowDialog returns and
                // the OK assert fails instead of the fact hanging.
                if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
            }));

            Assert.Equal(DialogResult.OK, new Password().ShowDialog());
            Assert.Equal("Contraseña incorrecta", aviso);
        }

        [Fact]
        public void Online_login_takes_a_server_user_and_works_on_the_inventory_picked()
        {
            new licencia().crea_archivo_licencia();
            LocalUser("ana", "1234", "1");
            // Turns on the online inventory, so the login checks users on the server.
            General.inventario_remoto = "1";
            Server("INSERT INTO usuarios (usuario, password, nombre_usuario, administrador) VALUES ('luis', @p0, 'Luis Gómez', 1)", EncrString.sha256_hash("abcd"));
            // The counts 2 and 5 set here come back through Inicio's statics as "2-5" in the
            // expected line.
            Server("INSERT INTO inventarios (nombre_inventario, fecha_creacion, nombre_usuario, inicio_conteo, fin_conteo) VALUES ('Bodega norte', '2026-01-10', 'Luis', 2, 5)");
            boxes.When("LoginForm", Later(f =>
            {
                Type(f, "txtUsuario", "luis");
                Type(f, "txtPass", "abcd", true);
                Menu(f, 0);
            })).When("InventariosLista", f => Pick(f, "Bodega norte"))
               .When("Inicio", f => { shown.Add($"{Inicio.nombre_inventario} {Inicio.inicio_conteo}-{Inicio.fin_conteo} {((Label)Field(f, "lbl_modo_online")).Visible}"); f.Close(); });

            new LoginForm().ShowDialog();

            // The expected line joins the inventory name, its counts and whether the online label
            // is visible.
            Assert.Equal(new[] { "Bodega norte 2-5 True" }, shown);
            Assert.Equal("Luis Gómez", LoginForm.usuario_logueado);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void Online_login_refuses_a_wrong_password_needs_an_inventory_and_takes_one_with_default_counts()
        {
            new licencia().crea_archivo_licencia();
            LocalUser("ana", "1234", "1");
            General.inventario_remoto = "1";
            Server("INSERT INTO usuarios (usuario, password, nombre_usuario, administrador) VALUES ('rosa', @p0, 'Rosa Díaz', 0)", EncrString.sha256_hash("abcd"));
            // No counts are inserted, and Inicio is expected to show 0-0 for them.
            Server("INSERT INTO inventarios (nombre_inventario, fecha_creacion, nombre_usuario) VALUES ('Tienda centro', '2026-02-01', 'Rosa')");
            string aviso = null;
            int listas = 0;
            boxes.When("LoginForm", Later(f =>
            {
                Type(f, "txtUsuario", "rosa");
                Type(f, "txtPass", "dcba", true);
                aviso = ((Label)Field(f, "lblMensaje")).Text;
                Type(f, "txtPass", "abcd", true);
                Type(f, "txtPass", "abcd", true);
                Menu(f, 0);
            })).When("InventariosLista", f =>
            {
                // The first time the list opens it is left with its back button and no pick. That
                // shows the message checked at the end, and the list opens again, where the second
                // visit picks the inventory.
                if (++listas == 1) ((Resco.Controls.OutlookControls.ImageButton)Field(f, "btn_regresar")).PerformClick();
                else Pick(f, "Tienda centro");
            }).When("Inicio", f => { shown.Add($"{Inicio.nombre_inventario} {Inicio.inicio_conteo}-{Inicio.fin_conteo}"); f.Close(); });

            new LoginForm().ShowDialog();

            Assert.Equal(new[] { "Tienda centro 0-0" }, shown);
            Assert.Equal("Contraseña incorrecta", aviso);
            Assert.Equal("Para continuar en modo online es necesario que seleccione el inventario a trabajar.\n", boxes.Text);
        }

        [Fact]
        public void The_main_menu_shows_the_inventory_and_the_clock_and_opens_each_screen()
        {
            // The counts are stored as the strings '1' and '3' and read back into Inicio as the
            // decimals 1 and 3.
            Local("INSERT INTO inventarios (id, id_inventario, nombre_inventario, inicio_conteo, fin_conteo) VALUES (1, '12', 'Inventario anual', '1', '3')");
            string reloj = null;
            boxes.When("Inicio", Later(f =>
            {
                // Each click opens one screen, and the expected shown order pairs them: btn_1
                // InventarioUbicacion, btn_2 ProductosCatalogo, uiButton3 panelExportacion,
                // btn_admin PanelControl, menu item 2 AcercaDe.
                Click(f, "btn_1");
                Click(f, "btn_2");
                Click(f, "uiButton3");
                Click(f, "btn_admin");
                Menu(f, 2);
                reloj = ((UILabel)Field(f, "lblReloj")).Text;
                // Leaving the menu adds Inicio last, after the five screens it opened.
                Leave(f);
            })).When("LoginForm", f => Menu(f, 0));
            foreach (string screen in new[] { "InventarioUbicacion", "ProductosCatalogo", "panelExportacion", "PanelControl", "AcercaDe" })
                boxes.When(screen, Leave);

            RunProgram();

            Assert.Equal("Inventario anual", Inicio.nombre_inventario);
            Assert.Equal(1m, Inicio.inicio_conteo);
            Assert.Equal(3m, Inicio.fin_conteo);
            Assert.Equal(new[] { "InventarioUbicacion", "ProductosCatalogo", "panelExportacion", "PanelControl", "AcercaDe", "Inicio" }, shown);
            // The clock label must parse as a time within the last minute.
            Assert.InRange(DateTime.Parse(reloj), DateTime.Now.AddMinutes(-1), DateTime.Now);
            // With an empty catalogue, the main menu asks once whether to import one.
            Assert.Equal("No hay productos en el catálogo.\n¿Deseas realizar la importación de tu catálogo de productos?\n", boxes.Text);
        }

        /// <summary>This assembly's entry, run by the test below in a process of its own, since
        /// leaving the licence screen ends the program: opens the main menu and prints what it saw.</summary>
        static void Main()
        {
            var boxes = new MessageBoxes();
            // Prints the collected message text before the licence screen's name. If the licence
            // screen did not end the process, " Inicio" and " still running" would also be
            // printed.
            boxes.When("PanelLicencia", f => { Console.Write(boxes.Text + "PanelLicencia"); f.DialogResult = DialogResult.Cancel; })
                 .When("Inicio", f => { Console.Write(" Inicio"); f.Close(); });
            new Inicio().ShowDialog();
            Console.Write(" still running");
        }

        [Fact]
        public void The_main_menu_of_a_user_whose_trial_has_ended_shows_the_licence_screen_and_ends_the_program()
        {
            new licencia().crea_archivo_licencia();
            new licencia().consultaPermisosUso();
            // Runs this assembly under mono with its path quoted and stdout redirected. Main
            // prints what the screens showed.
            var mono = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(StartTests).Assembly.Location + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // The child is killed if it runs past 60 seconds, so a hang cannot stall the suite.
            if (!mono.WaitForExit(60000)) mono.Kill();

            string seen = mono.StandardOutput.ReadToEnd();
            Assert.StartsWith("Lo sentimos pero su periodo de evaluación ha terminado", seen);
            // The output must end right at PanelLicencia, with nothing printed after the licence
            // screen, and the exit code must be 0.
            Assert.EndsWith(".example\nPanelLicencia", seen);
            Assert.Equal(0, mono.ExitCode);
        }

        [Fact]
        public void The_admin_panel_opens_each_of_its_screens()
        {
            new licencia().crea_archivo_licencia();
            boxes.When("PanelControl", Later(f =>
            {
                // The expected shown list pairs these clicks in order: btnLicencia, btn_fecha,
                // btn_importacion_archivo, btn_impresion and uiButton1 open the five screens
                // listed below.
                Click(f, "btnLicencia");
                Click(f, "btn_fecha");
                Click(f, "btn_importacion_archivo");
                Click(f, "btn_impresion");
                Click(f, "uiButton1");
                Menu(f, 0);
            }));
            foreach (string screen in new[] { "PanelLicencia", "PanelFechaHora", "MenuOpcionesImportacion", "PanelImpresion", "usuariosCatalogo" })
                boxes.When(screen, Leave);

            new PanelControl().ShowDialog();

            Assert.Equal(new[] { "PanelLicencia", "PanelFechaHora", "MenuOpcionesImportacion", "PanelImpresion", "usuariosCatalogo" }, shown);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void Activating_a_licence_code_is_refused_by_the_server_and_voids_the_licence()
        {
            new licencia().crea_archivo_licencia();
            bool entrada = false;
            boxes.When("PanelLicencia", Later(f =>
            {
                // Two codes are typed, and the expected text holds two messages in order: an
                // invalid-code message, then the server's refusal.
                Type(f, "txtCodigoActivacion", "abc123", true);
                Type(f, "txtCodigoActivacion", "abcd-1234-xy", true);
                // Read after both codes, so it shows the activate button is still there after a
                // refusal.
                entrada = ((UIElement)Field(f, "btnActivar")).Visible;
                Menu(f, 0);
            }));

            new PanelLicencia().ShowDialog();

            Assert.Equal("Código de activación inválido, si desea adquirir el programa comuníquese con nosotros al correo ventas@empresa.example.\n"
                + "Licencia no válida: el servidor de licencias rechazó la solicitud.\n", boxes.Text);
            Assert.True(entrada);
            var xml = new XmlDocument();
            xml.Load(licencia.ruta_archivo_licencia);
            // A refusal clears the activation code and moves the licence date to yesterday, so the
            // permission check afterwards returns false.
            Assert.Equal("", xml.SelectSingleNode("info/cact").InnerText);
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), xml.SelectSingleNode("info/fact").InnerText);
            Assert.False(new licencia().consultaPermisosUso());
        }

        [Fact]
        public void Setting_the_date_and_time_records_it_and_leaves_the_machine_clock()
        {
            string archivo = Environment.GetEnvironmentVariable("COREDLL_TIME_FILE");
            // Deleting the file means only this save can create it.
            File.Delete(archivo);
            new General().lee_config_sql();
            // A single Yes answers the message box that saving shows.
            boxes.Answers.Enqueue(DialogResult.Yes);
            DialogResult resultado = DialogResult.None;
            boxes.When("PanelFechaHora", Later(f =>
            {
                ((UIDateTimeRoller)Field(f, "calendario")).Value = new DateTime(2031, 5, 4);
                ((NumericUpDown)Field(f, "txtHora")).Value = 18;
                ((NumericUpDown)Field(f, "txtMinutos")).Value = 5;
                Click(f, "btn_guardar");
            }));

            resultado = new PanelFechaHora().ShowDialog();

            Assert.Equal(DialogResult.OK, resultado);
            Assert.Equal("2031-05-04 18:05:00", File.ReadAllText(archivo).Trim());
            // The year written to the file is not applied to the machine's clock.
            Assert.NotEqual(2031, DateTime.Now.Year);
            Assert.Contains("Datos actualizados correctamente.", boxes.Text);
        }

        [Fact]
        public void A_date_before_the_last_session_is_refused_and_the_panel_stays_for_another()
        {
            string archivo = Environment.GetEnvironmentVariable("COREDLL_TIME_FILE");
            File.Delete(archivo);
            // Records a last access that the date below, one day earlier, falls before.
            Local("UPDATE sesion_info SET fh_acceso = '2026-03-10 08:00:00' WHERE id = 1");
            new General().lee_config_sql();
            bool abierto = false;
            boxes.Answers.Enqueue(DialogResult.Yes);
            boxes.When("PanelFechaHora", Later(f =>
            {
                ((UIDateTimeRoller)Field(f, "calendario")).Value = new DateTime(2026, 3, 9);
                Click(f, "btn_guardar");
                // Queued with BeginInvoke, it runs after the save's message box has been handled.
                // So it sees whether the panel stayed open, and then leaves it, which makes
                // ShowDialog return Cancel.
                f.BeginInvoke((Action)(() => { abierto = f.Visible; Menu(f, 0); }));
            }));

            DialogResult resultado = new PanelFechaHora().ShowDialog();

            Assert.Contains("La fecha no puede ser menor a 2026-03-10.", boxes.Text);
            Assert.True(abierto);
            Assert.Equal(DialogResult.Cancel, resultado);
            // A refused date writes nothing to the time file.
            Assert.False(File.Exists(archivo));
        }

        [Fact]
        public void About_shows_the_product_and_its_version()
        {
            LocalUser("ana", "1234", "0");
            string texto = null;
            // Menu item 2 opens AcercaDe from the login, and its handler closes it with btn_ok
            // before menu item 0 leaves the login.
            boxes.When("LoginForm", Later(f => { Menu(f, 2); Menu(f, 0); }))
                 .When("AcercaDe", f => { texto = ((UILabel)Field(f, "lbl_version")).Text; Click(f, "btn_ok"); });

            new LoginForm().ShowDialog();

            // The text opens with the product name and ends with a line giving its version.
            Assert.StartsWith(licencia.nombre_producto + " es un producto", texto);
            Assert.EndsWith("\nVersión " + licencia.version_producto, texto);
        }
    }
}
