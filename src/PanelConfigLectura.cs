/*
 * Shows the inventory-reading settings on a form, checks its boxes from the static General values
 * when it is built, and writes the boxes back into the XML configuration file when Guardar is
 * pressed. Each toggle maps to one node holding "0" or "1", except the alternate-codes box, which
 * maps to a search option of 1 or 2. Two parent boxes gate child boxes: unchecking a parent also
 * unchecks and disables its children. A successful save closes the form with DialogResult.OK, and
 * the Salir toolbar item closes it with Cancel. The three help buttons share one tooltip and
 * replace its text on each click.
 */
using System;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace SSMWM
{
    public partial class PanelConfigLectura : Form
    {
        public PanelConfigLectura()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the checkboxes it sets are created
            // there.
            carga_parametros_inventario();
        }

        /// <summary>
        /// Only a value of exactly 1 checks a box; any other value leaves the box unchecked as the
        /// designer created it.
        /// </summary>
        void carga_parametros_inventario()
        {
            //CHECKBOX´S
            if (General.solicitar_ubicacion == 1)
            {
                chk_solicitar_ubicacion.Checked = true;
                // The designer creates chk_ubicacion_obligatoria disabled, so it becomes editable
                // here only when ubicacion is requested.
                chk_ubicacion_obligatoria.Enabled = true;
            }
            if (General.ubicacion_obligatoria == 1)
            {
                chk_ubicacion_obligatoria.Checked = true;
            }
            if (General.solicitar_sububicacion == 1)
            {
                chk_sububicacion.Checked = true;
            }
            if (General.validar_catalogo == 1)
            {
                chk_validar_catalogo.Checked = true;
                // Same gating as for location: chk_codigos_forzados starts disabled and is enabled
                // only when catalog validation is on.
                chk_codigos_forzados.Enabled = true;
            }
            if (General.codigos_forzados == 1)
            {
                chk_codigos_forzados.Checked = true;
            }
            if (General.lote == 1)
            {
                chk_lote.Checked = true;
            }
            if (General.n_series == 1)
            {
                chk_n_serie.Checked = true;
            }
            if (General.fecha_caducidad == 1)
            {
                chkFechaCaducidad.Checked = true;
            }
            if (General.cantidades_negativas == 1)
            {
                chk_cantidad_negativa.Checked = true;
            }
            if (General.descripcion_codigo_forzado == 1)
            {
                chk_cod_alternos.Checked = true;
            }
            // Two separate settings check this one box, so the save writes them back as one
            // choice: checked gives opcion 2, unchecked gives opcion 1 and clears
            // descripcion_codigo_forzado.
            if (General.opcion_busqueda == 2)
            {
                chk_cod_alternos.Checked = true;
            }
        }
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Only index 0, the Salir item, does anything here; selecting the other toolbar items
            // has no effect.
            switch (menu.SelectedIndex)
            {
                case 0:
                    // Setting DialogResult closes the form when it is shown modally.
                    DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        void guarda_configuraciones()
        {
            try
            {
                // Each flag starts at 0 and becomes 1 only if its box is checked. For example,
                // with only chk_lote and chk_cod_alternos checked, lote is written as "1",
                // busqueda/opcion as "2", every other flag as "0", and descripcion_codigo_forzado
                // is left as it is.
                int opc_ubicacion = 0;
                int opc_ubicacion_obligatoria = 0;
                int opc_sububicacion = 0;
                int opc_validar_catalogo = 0;
                int opc_codigosF = 0;
                int opc_lote = 0;
                int opc_serie = 0;
                int opc_fechaCaducidad = 0;
                int opc_negativos = 0;
                // The search option starts at 1 rather than 0, because the file stores 1 or 2 for
                // this setting.
                int opcbusqueda = 1;
                //UBICACIÓN
                if (chk_solicitar_ubicacion.Checked == true)
                {
                    opc_ubicacion = 1;
                }
                //SUB-UBICACIÓN
                if (chk_sububicacion.Checked == true)
                {
                    opc_sububicacion = 1;
                }
                //CATALOGO
                if (chk_validar_catalogo.Checked == true)
                {
                    opc_validar_catalogo = 1;
                }
                //CODIGOS FORZADOS
                if (chk_codigos_forzados.Checked == true)
                {
                    opc_codigosF = 1;
                }
                //LOTE
                if (chk_lote.Checked == true)
                {
                    opc_lote = 1;
                }
                //SERIE
                if (chk_n_serie.Checked == true)
                {
                    opc_serie = 1;
                }

                //FECHA DE CADUCIDAD
                if (chkFechaCaducidad.Checked == true)
                {
                    opc_fechaCaducidad = 1;
                }
                //UBICACIÓN OBLIGATORIA
                if (chk_ubicacion_obligatoria.Checked == true)
                {
                    opc_ubicacion_obligatoria = 1;
                }
                //CANTIDADES NEGATIVAS
                if (chk_cantidad_negativa.Checked == true)
                {
                    opc_negativos = 1;
                }
                if (chk_cod_alternos.Checked == true)
                {
                    opcbusqueda = 2;
                }
                // If the file is missing, nothing is written, no message appears and the form
                // stays open.
                if (System.IO.File.Exists(General.ruta_archivo_configuraciones) == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.Load(General.ruta_archivo_configuraciones);
                    // SelectSingleNode returns null for a missing path, so a missing node throws
                    // here and the catch below runs; because Save comes after these writes, the
                    // file then stays unchanged.
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/solicitar_ubicacion").InnerText = opc_ubicacion.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/solicitar_sububicacion").InnerText = opc_sububicacion.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/validar_catalogo").InnerText = opc_validar_catalogo.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/codigos_forzados").InnerText = opc_codigosF.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/lote").InnerText = opc_lote.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/n_series").InnerText = opc_serie.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/fecha_caducidad").InnerText = opc_fechaCaducidad.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/ubicacion_obligatoria").InnerText = opc_ubicacion_obligatoria.ToString();
                    xmlDoc.SelectSingleNode("parametros/toma_inventario/cantidades_negativas").InnerText = opc_negativos.ToString();
                    xmlDoc.SelectSingleNode("parametros/busqueda/opcion").InnerText = opcbusqueda.ToString();
                    // The load also checks the alternate-codes box for descripcion_codigo_forzado 1,
                    // so unchecking it clears that setting too.
                    if (opcbusqueda == 1)
                    {
                        xmlDoc.SelectSingleNode("parametros/toma_inventario/descripcion_codigo_forzado").InnerText = "0";
                    }
                    // Saving before the re-read below means lee_configuraciones finds the new
                    // values already in the file.
                    xmlDoc.Save(General.ruta_archivo_configuraciones);
                    Cursor.Current = Cursors.Default;
                    new SSMWM.General().lee_configuraciones();
                    sonidosAlertas.suenaExito();
                    Resco.Controls.MessageBox.MessageBoxEx.Show("Los parametros fueron guardados exitosamente.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Reached only after a successful save, so the caller sees OK only when the
                    // file was written.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Restores the cursor, since an exception thrown after the wait cursor was set
                // would otherwise leave it showing.
                Cursor.Current = Cursors.Default;
                Resco.Controls.MessageBox.MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void chk_validar_catalogo_CheckedChanged_1(object sender, EventArgs e)
        {
            // While the box is checked, the forced-codes option is enabled.
            if (chk_validar_catalogo.Checked == true)
            {
                chk_codigos_forzados.Enabled = true;
            }
            else
            {
                // Clearing the child before disabling it means a later save cannot store
                // codigos_forzados as 1 while validar_catalogo is 0.
                chk_codigos_forzados.Checked = false;
                chk_codigos_forzados.Enabled = false;
            }
        }

        private void uiElementPanelControl1_Click(object sender, EventArgs e)
        {

        }

        private void chk_solicitar_ubicacion_CheckedChanged(object sender, EventArgs e)
        {
            // While the box is checked, both location sub-options are enabled.
            if(chk_solicitar_ubicacion.Checked == true)
            {
                chk_ubicacion_obligatoria.Enabled = true;
                chk_sububicacion.Enabled = true;
            }
            else
            {
                // Both location sub-options are unchecked and disabled together, so neither
                // ubicacion_obligatoria nor solicitar_sububicacion can be saved as 1 while
                // solicitar_ubicacion is 0.
                chk_ubicacion_obligatoria.Checked = false;
                chk_ubicacion_obligatoria.Enabled = false;
                chk_sububicacion.Checked = false;
                chk_sububicacion.Enabled = false;
            }
        }

        private void btn_guardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // All reading, writing and error handling happens in guarda_configuraciones; this
            // handler only starts it.
            guarda_configuraciones();
        }

        /// <summary>
        /// Each help button sets the shared tooltip's text, brings it in front of the element panel
        /// that fills the form, and makes it visible.
        /// </summary>
        private void btn1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            //mensajes
            toolTip1.Text = "* Simple Stock Mobile te permite " +
                "consultar los productos a través de la captura de códigos alternos (código 2 y código 3).\n"+
            "* Ten en cuenta que esta opción puede afectar el redimiento de búsqueda de los productos, activalo " +
            "si tus productos tienen más de un código para identificarlos.";
            // The tooltip was added to Controls before the element panel; bringing it to the front
            // keeps the panel from drawing over it.
            toolTip1.BringToFront();
            toolTip1.Visible = true;
        }

        private void uiButton1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            toolTip1.Text = "¿Tus productos manejan números de serie?.\nPuedes capturar los números de serie de tus productos guardandolos como piezas unitarias y exportarlos en el reporte a detalle.";
            toolTip1.BringToFront();
            toolTip1.Visible = true;
        }

        private void uiButton2_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            toolTip1.Text = "Permite que tu personal que realiza el inventario reste cantidades de un producto contado, el registro se quedará guardado y podrás consultarlo en el reporte a detalle.";
            toolTip1.BringToFront();
            toolTip1.Visible = true;
        }

        private void chk_lote_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void toolTip1_Click(object sender, EventArgs e)
        {

        }

        private void chkFechaCaducidad_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
