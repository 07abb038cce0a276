/*
 * Drives the app's forms as a user would and checks what they leave in the databases and message
 * boxes. Each test seeds the local or server tables, registers actions for forms by name with On
 * or boxes.When, and then opens a form, so the actions must be registered before the form that
 * triggers them. Yes/No answers go into boxes.Answers before the click whose box they answer, and
 * boxes.Text gathers the message texts, each ending in "\n". On stores the first exception, or the
 * first form left open, in failure, and every test that uses On asserts it is null.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;
using Xunit;
using static SSMWM.Tests.MessageBoxes;

namespace SSMWM.Tests
{
    /// <summary>The product catalogue, the users, and importing the catalogue from a CSV file or from the server.</summary>
    public class CatalogTests : IDisposable
    {
        /// <summary>
        /// Collects the message box texts and queued answers, and runs the registered form actions;
        /// it is disposed after each test.
        /// </summary>
        readonly MessageBoxes boxes = new MessageBoxes();
        /// <summary>
        /// Keeps only the first problem: later exceptions are dropped so the first cause is the one
        /// reported.
        /// </summary>
        Exception failure;

        /// <summary>A device with one user, Ana (supervisor, id 1), started: the splash adds the columns the
        /// schema leaves out, then the login shows and is closed.</summary>
        public CatalogTests()
        {
            // The fresh install comes before the settings are read and before any row is inserted,
            // so each test starts from the same tables.
            FreshInstall();
            new General().lee_configuraciones();
            Local("INSERT INTO usuarios (id_usuario, nombres, usuario, password, permisos, permisos_desc, admin) VALUES ('1', 'Ana', 'ana', '', '2', 'Supervisor de inventario', '1')");
            // Registered before the splash shows, because the splash opens the login form itself
            // and would otherwise wait on it.
            boxes.When("LoginForm", f => f.Close());
            new SplashScreen().ShowDialog();
            // Set after the splash has returned, and uses Ana's id from the row inserted above.
            LoginForm.id_usuario = "1";
        }

        public void Dispose() => boxes.Dispose();

        /// <summary>
        /// Joins each row's values with commas and no quoting. An empty column shows as an empty
        /// field, as in "C300,,Pinzas", and a value holding a comma, such as "Caja, 12 pzas", adds
        /// a comma of its own.
        /// </summary>
        static string[] Rows(string sql) =>
            DataTables.dtGeneralSQLCE(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)).ToArray();

        /// <summary>Acts on a form once it shows, after the timer's tick so that the dialogs it opens are
        /// answered too. A form still open afterwards is a failure, and is closed so the test goes on.</summary>
        void On(string form, Action<Form> act) => boxes.When(form, f => f.BeginInvoke((Action)(() =>
        {
            // An exception from the action is recorded instead of thrown, so it cannot escape the
            // form's message loop.
            try { act(f); } catch (Exception e) { failure = failure ?? e; }
            // Starts a one-second check once the action has run, which leaves time for the dialogs
            // it opened to be answered.
            var check = new Timer { Interval = 1000, Enabled = true };
            check.Tick += delegate
            {
                // Disposing on the first tick makes the check run only once.
                check.Dispose();
                // Hiding the form also ends a ShowDialog that is waiting on it, so the test does
                // not hang on a form that should have closed.
                if (f.Visible) { failure = failure ?? new Exception(form + " stayed open"); f.Hide(); }
            };
        })));


        /// <summary>Clicks a button cell of a row of the form's list, as a user taps it.</summary>
        static void ClickCell(Form form, int row, int cell) =>
            Call(Field(Field(form, "lstDatos"), "grid"), "OnCellContentClick", new DataGridViewCellEventArgs(cell, row));

        /// <summary>
        /// Moving the current cell to the row's first cell is how a row is selected before the
        /// list's edit or delete buttons act on it.
        /// </summary>
        static void SelectRow(Form form, int row)
        {
            var grid = (DataGridView)Field(Field(form, "smartGrid"), "grid");
            grid.CurrentCell = grid.Rows[row].Cells[0];
        }

        /// <summary>
        /// The totals on these forms are read from their UILabel text, as in "3 coincidencias".
        /// </summary>
        static string LabelText(object form, string label) => ((Resco.UIElements.UILabel)Field(form, label)).Text;

        // ---- Product catalogue (main menu → ProductosCatalogo) ----

        [Fact]
        public void Catalogue_searches_adds_edits_prints_labels_and_deletes()
        {
            // A100 has B200 as its second code, so it can be found by either code.
            Local("INSERT INTO catalogo (sku, barras_2, barras_3, descripcion, precio, cantidad_teorica) VALUES ('A100', 'B200', '', 'Martillo de uña', 99.5, 0), ('C300', '', '', 'Pinzas', 50, 0)");
            string printer = Path.GetTempFileName();
            General.puerto_impresora_etiquetas = printer;
            var cat = new ProductosCatalogo();
            cat.Show();
            var list = (AdvancedList)Field(cat, "lstDatos");

            // The lowercase "martillo" finds "Martillo de uña", so the description search ignores
            // case here.
            Type(cat, "txtDato", "martillo", true);
            Assert.Equal("1 coincidencias", LabelText(cat, "lblTotal"));
            // Searching for B200 returns A100 through its second code.
            Type(cat, "txtDato", "B200", true);
            Assert.Equal("A100", list.DataRows[0]["sku"]);
            // The list's Código 2 cell reads the code the search returns.
            Assert.Equal("B200", list.DataRows[0][((RowTemplate)Field(cat, "primera_vista")).CellTemplates[1].CellSource.ColumnName]);

            // Registered before Menu(cat, 2), the menu item that opens the new product form;
            // saving D400 brings the list to three products.
            On("productosNuevo", f => { Type(f, "txtCodigo1", "D400"); Type(f, "txtDescripcion", "Serrucho"); Click(f, "btn_guardar"); });
            Menu(cat, 2);
            Assert.Equal("3 coincidencias", LabelText(cat, "lblTotal"));

            // The search narrows the list to A100 so that row 0 is the product the next cells act
            // on.
            Type(cat, "txtDato", "A100", true);
            On("productosNuevo", f => { Type(f, "txtDescripcion", "Martillo grande"); Click(f, "btn_guardar"); });
            // Cell 7 of the row opens the product for editing; the list shows the new description
            // as soon as the form closes.
            ClickCell(cat, 0, 7);
            Assert.Equal("Martillo grande", list.DataRows[0]["descripcion"]);

            // Cell 6 opens the label quantity form; with 3 copies typed, the printed header ends
            // in 3.
            On("EtiquetasNumero", f => { Type(f, "txtCantidad", "3"); Click(f, "btn_guardar"); });
            ClickCell(cat, 0, 6);
            string label = File.ReadAllText(printer);
            Assert.StartsWith("! 0 384 180 250 3\r\n", label);
            Assert.Contains("BARCODE 128 1 0 50 0 60 A100\r\n", label);
            Assert.Contains("TEXT 7 0 0 115 Martillo grande\r\n", label);

            // Queued before the delete click, as the Yes to its confirmation box.
            boxes.Answers.Enqueue(DialogResult.Yes);
            ClickCell(cat, 0, 8);
            // The search for A100 still applies, so the deleted product leaves the list empty.
            Assert.Equal("0 coincidencias", LabelText(cat, "lblTotal"));
            // Menu item 0 leaves the catalogue.
            Menu(cat, 0);

            Assert.Null(failure);
            // A100 is gone, and D400 stays with the description it was saved with.
            Assert.Equal(new[] { "C300,Pinzas", "D400,Serrucho" }, Rows("SELECT sku, descripcion FROM catalogo ORDER BY sku"));
        }

        /// <summary>
        /// A100 holds B200 as its second code and C300 holds C303 as its third, so both a second
        /// and a third code are checked.
        /// </summary>
        [Fact]
        public void A_code_used_by_another_product_in_any_of_its_three_codes_is_refused()
        {
            Local("INSERT INTO catalogo (sku, barras_2, barras_3, descripcion, precio, cantidad_teorica) VALUES ('A100', 'B200', '', 'Martillo', 1, 0), ('C300', '', 'C303', 'Pinzas', 2, 0)");
            // A new product whose main code is another's Código 2 is refused.
            On("productosNuevo", f => { Type(f, "txtCodigo1", "B200"); Type(f, "txtDescripcion", "Otro"); Click(f, "btn_guardar"); Menu(f, 0); });
            // The form is opened in its "registrar" mode; after the refused save it stays open, so
            // the action leaves it with Menu(f, 0).
            new productosNuevo("0", "registrar").ShowDialog();
            // Editing a product that keeps its own codes is saved; taking another's Código 3 is refused.
            On("productosNuevo", f => { Type(f, "txtDescripcion", "Martillo grande"); Click(f, "btn_guardar"); });
            // "1" picks A100, whose description the last assertion shows changed. It keeps its own
            // codes, so they are not counted as taken.
            new productosNuevo("1", "editar").ShowDialog();
            On("productosNuevo", f => { Type(f, "txtCodigo2", "C303"); Click(f, "btn_guardar"); Menu(f, 0); });
            // Putting C303, C300's third code, into A100's second code is refused, and B200 stays
            // in place.
            new productosNuevo("1", "editar").ShowDialog();

            Assert.Null(failure);
            // Only the two refusals and one success appear; the refused saves never reach a saved
            // message.
            Assert.Equal("El código B200 ya está asignado a otro producto, verifícalo por favor.\nDatos guardados exitosamente\n" +
                "El código C303 ya está asignado a otro producto, verifícalo por favor.\n", boxes.Text);
            Assert.Equal(new[] { "A100,B200,Martillo grande", "C300,,Pinzas" }, Rows("SELECT sku, barras_2, descripcion FROM catalogo ORDER BY sku"));
        }

        /// <summary>
        /// Only one product is listed, so row 0 is A100 without any search.
        /// </summary>
        [Fact]
        public void Labels_take_1_to_50_copies_and_a_long_description_goes_on_two_lines()
        {
            string printer = Path.GetTempFileName();
            General.puerto_impresora_etiquetas = printer;
            Local("INSERT INTO catalogo (sku, barras_2, barras_3, descripcion, precio, cantidad_teorica) VALUES ('A100', '', '', 'Martillo de uña con mango de fibra de vidrio', 99.5, 0)");
            var cat = new ProductosCatalogo();
            cat.Show();
            string refused = null;
            On("EtiquetasNumero", f =>
            {
                // 51 is one above the limit: the form shows its refusal in label1 and stays open
                // for a second try.
                Type(f, "txtCantidad", "51");
                Click(f, "btn_guardar");
                refused = ((Label)Field(f, "label1")).Text;
                // With 2 copies accepted, the header asserted below ends in 2.
                Type(f, "txtCantidad", "2");
                Click(f, "btn_guardar");
            });
            ClickCell(cat, 0, 6);
            Menu(cat, 0);

            Assert.Null(failure);
            Assert.Equal("La cantidad no debe ser mayor a 50", refused);
            string label = File.ReadAllText(printer);
            Assert.StartsWith("! 0 384 180 250 2\r\n", label);
            // The 44-character description is split after "Martillo de uña con mango de " (29
            // characters, trailing space kept), and the second line sits 20 units lower, at 135
            // instead of 115.
            Assert.Contains("TEXT 7 0 0 115 Martillo de uña con mango de \r\nTEXT 7 0 0 135 fibra de vidrio\r\n", label);
        }

        // ---- Users (PanelControl → usuariosCatalogo) ----

        [Fact]
        public void Users_are_added_edited_and_deleted_from_the_control_panel()
        {
            // The results are captured inside the action, which runs while the user catalogue is
            // open, and asserted once the panel has returned.
            string[] saved = null, kept = null;
            string total = null;
            On("usuariosCatalogo", f =>
            {
                // The Yes for the "new user" confirmation is queued before the form is opened.
                boxes.Answers.Enqueue(DialogResult.Yes);
                On("usuariosNuevo", n => { Type(n, "txtNombre", "Beto"); Type(n, "txtUsuario", "beto"); Type(n, "txtPass1", "abcd"); Type(n, "txtPass2", "abcd"); Click(n, "btn_guardar"); });
                // On the user list, btn_guardar opens the new user form, which uses the On
                // registered just above it.
                Click(f, "btn_guardar");
                // Ana, a supervisor, gets a new name and keeps her role.
                SelectRow(f, 0);
                boxes.Answers.Enqueue(DialogResult.Yes);
                On("usuariosNuevo", n => { Type(n, "txtNombre", "Ana María"); Click(n, "btn_guardar"); });
                // uiButton3 edits the selected user; only the name is changed, so password, role
                // and admin flag must stay as they were.
                Click(f, "uiButton3");
                saved = Rows("SELECT id_usuario, nombres, usuario, password, permisos, admin FROM usuarios ORDER BY id_usuario");
                // Beto is kept on a No, and deleted on a Yes.
                SelectRow(f, 1);
                boxes.Answers.Enqueue(DialogResult.No);
                // uiButton2 deletes; the No leaves both users in place, and the Yes queued next
                // removes Beto.
                Click(f, "uiButton2");
                kept = Rows("SELECT usuario FROM usuarios ORDER BY usuario");
                boxes.Answers.Enqueue(DialogResult.Yes);
                Click(f, "uiButton2");
                total = LabelText(f, "lblTotal");
                Menu(f, 0);
            });
            var panel = new PanelControl();
            panel.Show();
            Click(panel, "uiButton1");
            panel.Close();

            Assert.Null(failure);
            // Ana keeps her empty password, role 2 and admin flag 1. Beto gets id 11, his password
            // stored as its SHA-256 hash, role 1 and no admin flag.
            Assert.Equal(new[] { "1,Ana María,ana,,2,1", "11,Beto,beto," + EncrString.sha256_hash("abcd") + ",1,0" }, saved);
            Assert.Equal(new[] { "ana", "beto" }, kept);
            Assert.Equal("1 usuarios", total);
            Assert.Equal(new[] { "ana" }, Rows("SELECT usuario FROM usuarios"));
            // The delete confirmation is shown twice, once for the No and once for the Yes.
            Assert.Equal("Será creado un nuevo usuario para el acceso a la aplicación.\n¿Deseas continuar?\n" +
                "Se actualizarán los datos del usuario ana.\n¿Deseas continuar?\n" +
                "El usuario seleccionado será eliminado y ya no tendrá acceso a la aplicación.\n¿Deseas continuar?\n" +
                "El usuario seleccionado será eliminado y ya no tendrá acceso a la aplicación.\n¿Deseas continuar?\n", boxes.Text);
        }

        /// <summary>
        /// The Super Administrator has id 0 and role 3, and is added next to Ana.
        /// </summary>
        [Fact]
        public void A_new_user_needs_a_free_login_and_the_super_administrator_is_kept()
        {
            // This row is what makes the edit and delete below refuse.
            Local("INSERT INTO usuarios (id_usuario, nombres, usuario, password, permisos, permisos_desc, admin) VALUES ('0', 'Super', 'super', '', '3', 'Super administrador', '1')");
            On("usuariosCatalogo", f =>
            {
                boxes.Answers.Enqueue(DialogResult.Yes);
                // "ana" is already taken, so the save is refused after the confirmation, and the
                // action leaves the form.
                On("usuariosNuevo", n => { Type(n, "txtNombre", "Otra Ana"); Type(n, "txtUsuario", "ana"); Type(n, "txtPass1", "abcd"); Type(n, "txtPass2", "abcd"); Click(n, "btn_guardar"); Menu(n, 0); });
                Click(f, "btn_guardar");
                // Ordered with Ana first, row 1 is the Super Administrator. No answers are queued,
                // since both buttons refuse before any confirmation.
                SelectRow(f, 1);
                Click(f, "uiButton3");
                Click(f, "uiButton2");
                Menu(f, 0);
            });
            new usuariosCatalogo().ShowDialog();

            Assert.Null(failure);
            Assert.Equal("Será creado un nuevo usuario para el acceso a la aplicación.\n¿Deseas continuar?\n" +
                "Ya existe un operador con el nombre de usuario ana, verifícalo por favor.\n" +
                "No es posible editar los datos del Super Administrador del sistema en la aplicación móvil.\n" +
                "No es posible eliminar al Super Administrador del sistema.\n", boxes.Text);
            // Only ana and super remain: the refused new user was not stored.
            Assert.Equal(new[] { "ana", "super" }, Rows("SELECT usuario FROM usuarios ORDER BY usuario"));
        }

        [Fact]
        public void A_No_or_a_refused_login_leaves_the_user_form_open_to_correct_it()
        {
            bool abiertoNo = false, abiertoRepetido = false, abiertoEdicion = false;
            // New user: No, then Yes with Ana's login (refused), then Yes with a free one.
            boxes.Answers.Enqueue(DialogResult.No);
            boxes.Answers.Enqueue(DialogResult.Yes);
            boxes.Answers.Enqueue(DialogResult.Yes);
            // The three save clicks take the three answers in order: No, Yes with a taken login,
            // then Yes with a free one.
            boxes.When("usuariosNuevo", Later(n =>
            {
                Type(n, "txtNombre", "Beto"); Type(n, "txtUsuario", "ana"); Type(n, "txtPass1", "abcd"); Type(n, "txtPass2", "abcd");
                Click(n, "btn_guardar");
                // Each later step is posted behind the previous click, so it runs after that
                // click's message boxes and reads whether the form is still open.
                n.BeginInvoke((Action)(() =>
                {
                    abiertoNo = n.Visible;
                    Click(n, "btn_guardar");
                    n.BeginInvoke((Action)(() =>
                    {
                        abiertoRepetido = n.Visible;
                        Type(n, "txtUsuario", "beto");
                        Click(n, "btn_guardar");
                    }));
                }));
            }));
            // An empty id opens the form for a new user; the OK result is the one the third save
            // returns.
            DialogResult nuevo = new usuariosNuevo("").ShowDialog();

            // Editing Ana: No keeps the form open, and leaving it changes nothing.
            boxes.Answers.Enqueue(DialogResult.No);
            // Only a No is queued, so the edit is not confirmed and the form stays open.
            boxes.When("usuariosNuevo", Later(n =>
            {
                Type(n, "txtNombre", "Ana María");
                Click(n, "btn_guardar");
                n.BeginInvoke((Action)(() => { abiertoEdicion = n.Visible; Menu(n, 0); }));
            }));
            // Leaving through the menu after the No returns Cancel, and Ana's name in the table
            // does not change.
            DialogResult edicion = new usuariosNuevo("1").ShowDialog();

            Assert.True(abiertoNo);
            Assert.True(abiertoRepetido);
            Assert.Equal(DialogResult.OK, nuevo);
            Assert.True(abiertoEdicion);
            Assert.Equal(DialogResult.Cancel, edicion);
            Assert.Equal(new[] { "Ana,ana", "Beto,beto" }, Rows("SELECT nombres, usuario FROM usuarios ORDER BY usuario"));
        }

        [Fact]
        public void A_new_user_after_a_deletion_gets_an_id_no_other_user_has()
        {
            // Each call queues the Yes for its confirmation and requires the form to end with OK.
            void NewUser(string login)
            {
                boxes.Answers.Enqueue(DialogResult.Yes);
                boxes.When("usuariosNuevo", Later(n => { Type(n, "txtNombre", login); Type(n, "txtUsuario", login); Type(n, "txtPass1", "abcd"); Type(n, "txtPass2", "abcd"); Click(n, "btn_guardar"); }));
                Assert.Equal(DialogResult.OK, new usuariosNuevo("").ShowDialog());
            }
            NewUser("beto");
            NewUser("carla");
            Local("DELETE FROM usuarios WHERE usuario = 'beto'");
            NewUser("dora");

            // With ana at 1, beto got 11 and carla 21. After beto is deleted, dora gets 31, so 11
            // is not given again.
            Assert.Equal(new[] { "1,ana", "21,carla", "31,dora" }, Rows("SELECT id_usuario, usuario FROM usuarios ORDER BY usuario"));
        }

        [Fact]
        public void Users_imported_from_the_server_replace_the_local_ones_and_set_the_clock()
        {
            // The environment variable names the file where the clock setting is written; it is
            // deleted first so the file can only come from this import.
            string clock = Environment.GetEnvironmentVariable("COREDLL_TIME_FILE");
            File.Delete(clock);
            // The role's inserted id ties both server users to the role name imported as
            // permisos_desc.
            long rol = Server("INSERT INTO usuarios_roles (rol_nombre) VALUES ('Capturista')");
            // "baja" is marked deleted on the server and must not be imported.
            Server($"INSERT INTO usuarios (usuario, password, nombre_usuario, rol, eliminado) VALUES ('carla', 'h1', 'Carla', {rol}, '0'), ('baja', 'h2', 'De baja', {rol}, '1')");
            int listed = 0;
            On("usuariosCatalogo", f =>
            {
                boxes.Answers.Enqueue(DialogResult.Yes);
                On("usuariosImportacionServidor", n => Click(n, "btn_sincronizar"));
                // Menu item 2 opens the server import, whose action starts the synchronisation.
                Menu(f, 2);
                // The grid must list as many users as the table holds once the import has
                // finished.
                listed = ((Resco.Controls.SmartGrid.SmartGrid)Field(f, "smartGrid")).Rows.Count;
                Menu(f, 0);
            });
            new usuariosCatalogo().ShowDialog();

            Assert.Null(failure);
            Assert.Contains("La importación del catálogo de usuarios fue exitosa.\n", boxes.Text);
            string[] users = Rows("SELECT usuario, nombres, password, permisos_desc FROM usuarios");
            Assert.Equal(users.Length, listed);
            Assert.Contains("carla,Carla,h1,Capturista", users);
            // Ana, who exists only on the device, is removed: the server list replaces the local
            // one.
            Assert.DoesNotContain("ana,Ana,,Supervisor de inventario", users);
            Assert.DoesNotContain(users, u => u.StartsWith("baja,"));
            // Only the date is checked, so the time written to the file does not matter.
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd "), File.ReadAllText(clock));
        }

        // ---- Catalogue import from a CSV file ----

        static string CsvFile(string text)
        {
            // The file is written into the folder the import screen reads from, which may not
            // exist yet on a fresh install.
            Directory.CreateDirectory(DirectoriosExtras.ruta_archivos_importacion);
            string file = Path.Combine(DirectoriosExtras.ruta_archivos_importacion, "catalogo.csv");
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>On the CSV import screen: optionally untick "delete the existing catalogue", pick the file
        /// in the file dialog and start the import.</summary>
        void ImportCsv(string file, bool replace = true, Action<Form> first = null) => On("PanelImportacionCsv", c =>
        {
            // Runs before the file is chosen, so a test can open other screens first, such as the
            // tutorial.
            first?.Invoke(c);
            // With the box unticked the import only adds to the catalogue; left ticked it empties
            // the catalogue first.
            if (!replace) ((Resco.UIElements.UICheckBox)Field(c, "chkEliminar")).Checked = false;
            // Fills in the file dialog's name box and presses its open button, which is how the
            // picked file gets back to the import screen.
            On("DialogForm", d =>
            {
                ((ComboBox)Field(Field(c, "archivo"), "fileNameComboBox")).Text = file;
                ((Button)Field(Field(c, "archivo"), "openSaveButton")).PerformClick();
            });
            Click(c, "btnBuscar");
            // The Yes for the import confirmation is queued before the import button is clicked.
            boxes.Answers.Enqueue(DialogResult.Yes);
            Click(c, "btnImportar");
            // A refused import leaves the screen open without an OK result, so it is left through
            // the menu.
            if (c.DialogResult != DialogResult.OK) Menu(c, 0);
        });

        [Fact]
        public void An_empty_catalogue_offers_the_CSV_import_and_then_lists_its_products()
        {
            // Has a header row, a quoted description holding a comma, a "$10.50" price, and a
            // second line with empty description and quantity.
            string file = CsvFile("Codigo1,Codigo2,Codigo3,Descripcion,PrecioVenta,CantidadTeorica\n" +
                "A100,B200,,\"Caja, 12 pzas\",$10.50,3\nC300,,,,5,\n");
            // Answers the box that offers an import when the catalogue opens with no products;
            // accepting leads to the import options and then the CSV screen.
            boxes.Answers.Enqueue(DialogResult.Yes);
            On("MenuOpcionesImportacion", m => Click(m, "btnAceptar"));
            ImportCsv(file, first: c =>
            {
                On("PanelImportacionInstrucciones", i => Click(i, "btn_ok"));
                Click(c, "btnTutorial");
            });
            // Opening the empty catalogue starts the whole chain registered above, and its total
            // is read after the import has finished.
            var cat = new ProductosCatalogo();
            cat.Show();
            string total = LabelText(cat, "lblTotal");
            Menu(cat, 0);

            Assert.Null(failure);
            Assert.Equal("2 coincidencias", total);
            // "$10.50" is stored as 10.5; the empty description becomes "Producto sin descripcion"
            // and the empty quantity 0.
            Assert.Equal(new[] { "A100,B200,Caja, 12 pzas,10.5,3", "C300,,Producto sin descripcion,5,0" },
                Rows("SELECT sku, barras_2, descripcion, precio, cantidad_teorica FROM catalogo ORDER BY sku"));
            Assert.EndsWith("El catálogo fue importado exitosamente\n", boxes.Text);
        }

        [Fact]
        public void Add_only_keeps_the_catalogue_and_skips_known_codes_while_replace_empties_it_first()
        {
            Local("INSERT INTO catalogo (sku, descripcion, precio) VALUES ('A100', 'Martillo', 1), ('Z900', 'Viejo', 1)");
            // No header and no quantity column: five columns per line are accepted.
            string file = CsvFile("A100,,,Martillo nuevo,2\nC300,,,Pinzas,5\n");
            // Add-only: A100 is already in the catalogue, so its old description stays, and C300
            // is added next to Z900.
            ImportCsv(file, replace: false);
            new PanelImportacionCsv().ShowDialog();
            string[] added = Rows("SELECT sku, descripcion FROM catalogo ORDER BY sku");
            // Replace: the catalogue is emptied first, so Z900 goes and A100 takes the file's
            // description.
            ImportCsv(file);
            new PanelImportacionCsv().ShowDialog();

            Assert.Null(failure);
            Assert.Equal(new[] { "A100,Martillo", "C300,Pinzas", "Z900,Viejo" }, added);
            Assert.Equal(new[] { "A100,Martillo nuevo", "C300,Pinzas" }, Rows("SELECT sku, descripcion FROM catalogo ORDER BY sku"));
        }

        [Fact]
        public void A_malformed_line_is_reported_with_its_line_number_with_or_without_a_header()
        {
            Local("INSERT INTO catalogo (sku, descripcion) VALUES ('VIEJO', 'Producto anterior')");
            ImportCsv(CsvFile("Codigo1,Codigo2,Codigo3,Descripcion,PrecioVenta\nA100,,,Martillo,1\nC300,Pinzas,5\n"));
            new PanelImportacionCsv().ShowDialog();
            ImportCsv(CsvFile("A100,,,Martillo,1\nC300,,,Pinzas,5\nD400,Serrucho\n"));
            new PanelImportacionCsv().ShowDialog();

            Assert.Null(failure);
            Assert.Contains("La línea 3 tiene 3 columnas", boxes.Text);
            Assert.Contains("La línea 3 tiene 2 columnas", boxes.Text);
            Assert.DoesNotContain("importado exitosamente", boxes.Text);
            Assert.Equal(new[] { "VIEJO" }, Rows("SELECT sku FROM catalogo ORDER BY sku")); // the catalogue it was to replace stays whole
        }

        // ---- Inventory and catalogue from the server (MenuOpcionesImportacion → PanelImportacionServidor) ----

        /// <summary>An inventory on the server with two products, plus a deleted product; its id.</summary>
        static long ServerInventory(string name)
        {
            // The counting range and date are fixed values; only name, branch and counting range
            // are checked after import.
            long id = Server($"INSERT INTO inventarios (nombre_inventario, sucursal, inicio_conteo, fin_conteo, fecha_creacion, nombre_usuario) VALUES ('{name}', 'Norte', '1', '3', '2026-01-05', 'Carla')");
            // N3 is marked deleted and must be left out of the device's catalogue.
            Server($"INSERT INTO productos (inventario, codigo_1, codigo_2, codigo_3, descripcion, precio, eliminado) VALUES " +
                $"({id}, 'N1', 'N1B', '', 'Tornillo', 2.5, '0'), ({id}, 'N2', '', 'N2C', 'Tuerca', 1, '0'), ({id}, 'N3', '', '', 'Borrado', 1, '1')");
            return id;
        }

        [Fact]
        public void A_scanned_server_and_inventory_fill_the_device_and_the_main_menu_shows_it()
        {
            long id = ServerInventory("Inventario Norte");
            Local("INSERT INTO catalogo (sku, descripcion) VALUES ('VIEJO', 'Producto anterior')");
            string[] kept = null;
            // The first scan takes the No and keeps the catalogue; the second takes the Yes and
            // imports.
            boxes.Answers.Enqueue(DialogResult.No);
            boxes.Answers.Enqueue(DialogResult.Yes);
            // Selecting the server option before accepting opens PanelImportacionServidor instead
            // of the CSV screen.
            On("MenuOpcionesImportacion", m => { Click(m, "radioServidor"); Click(m, "btnAceptar"); });
            // A No keeps the device's catalogue; a second scan, answered Yes, imports.
            On("PanelImportacionServidor", p =>
            {
                // The scanned text joins the host and the inventory id with "%"; the second
                // argument submits it as a scan.
                Type(p, "txtHost", "127.0.0.1%" + id, true);
                // Read between the two scans, so it shows what the No left.
                kept = Rows("SELECT sku FROM catalogo");
                Type(p, "txtHost", "127.0.0.1%" + id, true);
            });
            var panel = new PanelControl();
            panel.Show();
            Click(panel, "btn_importacion_archivo");
            Assert.Null(failure);
            Assert.Equal(new[] { "VIEJO" }, kept);
            // After a successful import the control panel is disposed, not left open.
            Assert.True(panel.IsDisposed);
            Assert.Equal(new[] { id + ",Inventario Norte,Norte,1,3" }, Rows("SELECT id_inventario, nombre_inventario, sucursal, inicio_conteo, fin_conteo FROM inventarios"));
            // The two live products carry the inventory id; N3 is left out.
            Assert.Equal(new[] { $"N1,N1B,,Tornillo,2.5,{id}", $"N2,,N2C,Tuerca,1,{id}" }, Rows("SELECT sku, barras_2, barras_3, descripcion, precio, inventario FROM catalogo ORDER BY sku"));
            // A licence file is written before Inicio is built; its statics are then read without
            // showing the form.
            new licencia().crea_archivo_licencia();
            new Inicio().Dispose();
            Assert.Equal(id.ToString(), Inicio.id_inventario);
            Assert.Equal("Inventario Norte", Inicio.nombre_inventario);
        }

        [Fact]
        public void A_deleted_inventory_is_refused_as_unknown_and_the_device_data_kept()
        {
            long id = ServerInventory("Inventario Sur");
            // Marking the inventory deleted is the only difference from the scanned import above.
            Server($"UPDATE inventarios SET eliminado = '1' WHERE id_inventario = {id}");
            Local("INSERT INTO catalogo (sku, descripcion) VALUES ('VIEJO', 'Producto anterior')");
            boxes.Answers.Enqueue(DialogResult.Yes);
            On("PanelImportacionServidor", p =>
            {
                // The id is typed by hand here instead of scanned, and the panel is left after the
                // refusal.
                Type(p, "txtIdInventario", id.ToString());
                Click(p, "btn_sincronizar");
                Menu(p, 0);
            });
            new PanelImportacionServidor().ShowDialog();

            Assert.Null(failure);
            Assert.Contains("El ID del inventario seleccionado no existe, verifícalo por favor.", boxes.Text);
            // The refusal comes before any change, so the device's catalogue is untouched.
            Assert.Equal(new[] { "VIEJO" }, Rows("SELECT sku FROM catalogo"));
        }
    }
}
