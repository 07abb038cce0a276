/*
 * Registers a new product or edits an existing one in the local SQL Server CE table catalogo. The
 * constructor's action string picks the mode: "editar" loads the row for the given id into the
 * fields and keeps its original sku, and any other value inserts a new row. The save button sends
 * control to guardar or editar. Both check the required fields, reject any non-empty code that is
 * already used in the sku, barras_2 or barras_3 column of another row, then write the row. A
 * successful save copies the entered values into static fields and sets DialogResult to OK, and
 * the Closing handler allows the form to close only when DialogResult is OK or Cancel.
 */
using System;
using System.Windows.Forms;
using Resco.Controls;
using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using Resco.Drawing;
using Resco.UIElements;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using Resco.Controls.MessageBox;
using Microsoft.WindowsCE.Forms;
using OpenNETCF;
using SSMWM;

namespace SSMWM
{
  public partial class productosNuevo : Form
  {
    /// <summary>
    /// Static so a caller can read the last submitted values after the form closes. They are filled
    /// at the start of guardar and editar, before validation, so they also change on attempts that
    /// fail, and the text values hold quotes already doubled.
    /// </summary>
    public static String codigo1 = "";
    public static String codigo2 = "";
    public static String codigo3 = "";
    public static String descripcion = "";
    /// <summary>
    /// Taken from the numeric controls, which the designer limits to two decimals and a maximum of
    /// 999999.99.
    /// </summary>
    public static decimal precio = 0;
    public static decimal cantidad = 0;

    /// <summary>
    /// Each database step opens the connection with AbreConSQLCE and closes it with CierraConSQLCE,
    /// including every early return and the catch blocks.
    /// </summary>
    private ConexionBD llamaSQLCE;
    private DataTables llamaDTs;

    private string id_seleccionado = "";
    /// <summary>
    /// Only the exact value "editar" selects edit mode; any other string falls through to the
    /// insert path in btn_guardar_Click.
    /// </summary>
    private string accion_seleccionada = "registrar";

    /// <summary>
    /// The sku the product had when the form opened. editar uses it to find the Inventario rows, so
    /// they are still updated after Código 1 is changed. It stays empty in insert mode or when no
    /// row is found.
    /// </summary>
    private string cb1_consultado = "";

    public productosNuevo(string id, string accion)
    {     
      InitializeComponent();
      llamaSQLCE = new ConexionBD();
      llamaDTs = new DataTables();
      id_seleccionado = id;
      accion_seleccionada = accion;
      // Loading happens after InitializeComponent because consultaInfo writes straight into the
      // controls.
      if (accion_seleccionada == "editar")
      {
        label6.Text = "EDITAR PRODUCTO";
        consultaInfo();
      }
      txtCodigo1.Focus();
    }

    /// <summary>
    /// Reads the row for id_seleccionado and fills every field. If no row matches, the fields keep
    /// their defaults and cb1_consultado stays empty. precio and cantidad_teorica must not be null,
    /// since Convert.ToDecimal does not accept DBNull. No exception is caught here, so a failure
    /// propagates out of the constructor.
    /// </summary>
    private void consultaInfo()
    {
      llamaSQLCE.AbreConSQLCE();
      string combo_query = "SELECT * "
      + "FROM catalogo " +
      "WHERE id_producto=@id;";
      SqlCeCommand querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
      querysql.Parameters.AddWithValue("@id", id_seleccionado);
      SqlCeDataReader lector = querysql.ExecuteReader();
      if (lector.Read())
      {
        string cb1 = lector["sku"].ToString();
        cb1_consultado = cb1;
        string cb2 = lector["barras_2"].ToString();
        string cb3 = lector["barras_3"].ToString();
        string nombre = lector["descripcion"].ToString();
        decimal precioVenta = Convert.ToDecimal(lector["precio"]);
        decimal cantTeorica = Convert.ToDecimal(lector["cantidad_teorica"]);

        txtCodigo1.Text = cb1;
        txtCodigo2.Text = cb2;
        txtCodigo3.Text = cb3;
        txtDescripcion.Text = nombre;
        txtPrecioVenta.Value = precioVenta;
        txtCantTeorica.Value = cantTeorica;
      }
      lector.Dispose();
      lector.Close();
      llamaSQLCE.CierraConSQLCE();
    }

    /// <summary>
    /// Close passes through productosNuevo_Closing, which cancels it unless DialogResult is already
    /// OK or Cancel.
    /// </summary>
    private void menuItem1_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Wired to Código 1. Enter is turned into a Tab press so the user moves to the next field, and
    /// the key is marked handled so the text box does not process Enter itself.
    /// </summary>
    private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
      }
    }
    /// <summary>
    /// Backs the Limpiar button. The price is reset through Text and then UpdateValue so that Value
    /// matches the shown text. id_seleccionado and accion_seleccionada are left as they are, so a
    /// cleared edit form still saves onto the same product.
    /// </summary>
    private void limpia_campos()
    {     
      txtCodigo1.Text = "";
      txtCodigo2.Text = "";
      txtCodigo3.Text = "";
      txtDescripcion.Text = "";
      txtPrecioVenta.Text = "0";
      txtPrecioVenta.UpdateValue();
      txtCantTeorica.Value = 0;
      txtCantTeorica.UpdateValue();
      txtCodigo1.Focus();
    }

    private void txtBarras_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {        
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
      }
    }

    /// <summary>
    /// The description box is multiline, so turning Enter into Tab here is what moves the user to
    /// the price field instead of adding a line.
    /// </summary>
    private void txtDescripción_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;

            }
    }

        private void comboMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void txtPrecio_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
      }
    }

    private void txtStock_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      { 
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
    }

    private void txtStockMinimo_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
            }
    }    

    private void comboCategoria_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
      }
    }

    /// <summary>
    /// The indexes follow the items added to menu: 0 is Salir, 1 is the keyboard item and 2 has no
    /// text. Setting DialogResult to Cancel lets Closing pass and ends the form. The other branches
    /// reset SelectedIndex to -1 so tapping the same item again raises SelectionChanged again.
    /// </summary>
    private void menu_SelectionChanged(object sender, EventArgs e)
    {
      if (menu.SelectedIndex == 0)
      {
        this.DialogResult = DialogResult.Cancel;
      }
      else if (menu.SelectedIndex == 1)
      {
        menu.SelectedIndex = -1;
        // Toggles the on-screen input panel: each tap shows it if hidden and hides it if shown.
        if (!teclado.Enabled)
        {         
          teclado.Enabled = true;
        }
        else
        {          
          teclado.Enabled = false;
        }
      }
      else if (menu.SelectedIndex == 2)
      {
        menu.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// The list starts hidden in the designer. Each of its three entries only hides it again.
    /// </summary>
    private void uiListView1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      if (uiListView1.SelectedIndex == 0)
      {
        uiListView1.Visible = false;
      }
      else if (uiListView1.SelectedIndex == 1)
      {
        uiListView1.Visible = false;
      }
      else if (uiListView1.SelectedIndex == 2)
      {
        uiListView1.Visible = false;
      }
    }

    private void comboAlmacen_DropDownClosed(object sender, EventArgs e)
    {
    }

    private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        OpenNETCF.Windows.Forms.SendKeys.Send("{TAB}");
                e.Handled = true;
      }
    }

    private void txtSKU_LostFocus(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Insert path. Codes and description are trimmed, and single quotes are doubled so the string
    /// literals built below stay well formed. Each non-empty code is then checked against all three
    /// code columns, because a product can be looked up by any of them. For example, if an existing
    /// row has barras_3 "7501", a new product with Código 2 "7501" is refused and focus moves to
    /// txtCodigo2.
    /// </summary>
    void guardar()
    {
      try
      {
        codigo1 = txtCodigo1.Text.Trim().Replace("'", "''");
        codigo2 = txtCodigo2.Text.Trim().Replace("'", "''");
        codigo3 = txtCodigo3.Text.Trim().Replace("'", "''");
        descripcion = txtDescripcion.Text.Trim().Replace("'", "''");
        precio = txtPrecioVenta.Value;
        cantidad = txtCantTeorica.Value;

        // The check runs after Trim, so a code made only of spaces counts as missing. The box is
        // emptied so its placeholder text shows again.
        if (string.IsNullOrEmpty(codigo1))
        {
          MessageBoxEx.Show("Captura el código del producto para continuar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          txtCodigo1.Text = "";
          txtCodigo1.Focus();
          return;
        }
        if (string.IsNullOrEmpty(descripcion))
        {
          MessageBoxEx.Show("Captura la descripción del producto para continuar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          txtDescripcion.Text = "";
          txtDescripcion.Focus();
          return;
        }

        // One connection stays open for all lookups and the insert. Every early return below
        // closes it and restores the cursor before showing the message.
        Cursor.Current = Cursors.WaitCursor;
        llamaSQLCE.AbreConSQLCE();
        string combo_query = "SELECT sku " +
           "FROM catalogo " +
           "WHERE sku='" + codigo1 + "' OR barras_2='" + codigo1 + "' OR barras_3='" + codigo1 + "';";
        SqlCeCommand querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
        SqlCeDataReader lector = querysql.ExecuteReader();
        // A single matching row is enough to refuse the code. The reader is closed before anything
        // else runs on the same connection.
        if (lector.Read())
        {
          lector.Dispose();
          lector.Close();
          llamaSQLCE.CierraConSQLCE();
          sonidosAlertas sonido = new sonidosAlertas();
          sonidosAlertas.suenaAlerta();
          Cursor.Current = Cursors.Default;
          MessageBoxEx.Show("El código " + codigo1 + " ya está asignado a otro producto, verifícalo por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
          txtCodigo1.Focus();
          return;
        }
        else
        {
          lector.Dispose();
          lector.Close();
        }

        // Códigos 2 and 3 are optional; when they are empty, no lookup is done and an empty string
        // is stored.
        if (!string.IsNullOrEmpty(codigo2))
        {
          combo_query = "SELECT barras_2 " +
             "FROM catalogo " +
             "WHERE sku='" + codigo2 + "' OR barras_2='" + codigo2 + "' OR barras_3='" + codigo2 + "';";
          querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
          lector = querysql.ExecuteReader();
          if (lector.Read())
          {
            lector.Dispose();
            lector.Close();
            llamaSQLCE.CierraConSQLCE();
            sonidosAlertas sonido = new sonidosAlertas();
            sonidosAlertas.suenaAlerta();
            Cursor.Current = Cursors.Default;
            MessageBoxEx.Show("El código " + codigo2 + " ya está asignado a otro producto, verifícalo por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            txtCodigo2.Focus();
            return;
          }
          else
          {
            lector.Dispose();
            lector.Close();
          }
        }

        if (!string.IsNullOrEmpty(codigo3))
        {
          combo_query = "SELECT barras_3 " +
             "FROM catalogo " +
             "WHERE sku='" + codigo3 + "' OR barras_2='" + codigo3 + "' OR barras_3='" + codigo3 + "';";
          querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
          lector = querysql.ExecuteReader();
          if (lector.Read())
          {
            lector.Dispose();
            lector.Close();
            llamaSQLCE.CierraConSQLCE();
            sonidosAlertas sonido = new sonidosAlertas();
            sonidosAlertas.suenaAlerta();
            Cursor.Current = Cursors.Default;
            MessageBoxEx.Show("El código " + codigo3 + " ya está asignado a otro producto, verifícalo por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            txtCodigo3.Focus();
            return;
          }
          else
          {
            lector.Dispose();
            lector.Close();
          }
        }

        // Price and quantity are written straight from the decimal values, and the codes and
        // description from the quote-doubled strings.
        combo_query = "INSERT INTO catalogo (sku, barras_2, barras_3, descripcion, precio, cantidad_teorica) VALUES ('" + codigo1 + "','" + codigo2 + "', '" + codigo3 + "','" + descripcion + "', '" + precio + "', '" + cantidad + "');";
        querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
        querysql.ExecuteNonQuery();
        querysql.Dispose();
        llamaSQLCE.CierraConSQLCE();
        sonidosAlertas.suenaExito();
        Cursor.Current = Cursors.Default;
        MessageBoxEx.Show("Datos guardados exitosamente", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        // Setting OK lets productosNuevo_Closing allow the close, which ends the form.
        this.DialogResult = DialogResult.OK;
      }
      catch (System.Exception es)
      {
        llamaSQLCE.CierraConSQLCE();
        Cursor.Current = Cursors.Default;
        MessageBoxEx.Show(es.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }
    }

    void editar()
    {
      try
      {
        codigo1 = txtCodigo1.Text.Trim().Replace("'", "''");
        codigo2 = txtCodigo2.Text.Trim().Replace("'", "''");
        codigo3 = txtCodigo3.Text.Trim().Replace("'", "''");
        descripcion = txtDescripcion.Text.Trim().Replace("'", "''");
        precio = txtPrecioVenta.Value;
        cantidad = txtCantTeorica.Value;
        if (string.IsNullOrEmpty(codigo1))
        {
          MessageBoxEx.Show("Captura el código del producto para continuar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          txtCodigo1.Text = "";
          txtCodigo1.Focus();
          return;
        }
        if (string.IsNullOrEmpty(descripcion))
        {
          MessageBoxEx.Show("Captura la descripción del producto para continuar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
          txtDescripcion.Text = "";
          txtDescripcion.Focus();
          return;
        }

        Cursor.Current = Cursors.WaitCursor;
        llamaSQLCE.AbreConSQLCE();
        string combo_query = "SELECT sku " +
           "FROM catalogo " +
           "WHERE (sku='" + codigo1 + "' OR barras_2='" + codigo1 + "' OR barras_3='" + codigo1 + "') AND id_producto!=@id;";
        SqlCeCommand querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
        querysql.Parameters.AddWithValue("@id", id_seleccionado);
        SqlCeDataReader lector = querysql.ExecuteReader();
        if (lector.Read())
        {
          lector.Dispose();
          lector.Close();
          llamaSQLCE.CierraConSQLCE();
          sonidosAlertas sonido = new sonidosAlertas();
          sonidosAlertas.suenaAlerta();
          Cursor.Current = Cursors.Default;
          MessageBoxEx.Show("El código " + codigo1 + " ya está asignado a otro producto, verifícalo por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
          txtCodigo1.Focus();
          return;
        }
        else
        {
          lector.Dispose();
          lector.Close();
        }

        if (!string.IsNullOrEmpty(codigo2))
        {
          combo_query = "SELECT barras_2 " +
             "FROM catalogo " +
             "WHERE (sku='" + codigo2 + "' OR barras_2='" + codigo2 + "' OR barras_3='" + codigo2 + "') AND id_producto!=@id;";
          querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
          querysql.Parameters.AddWithValue("@id", id_seleccionado);
          lector = querysql.ExecuteReader();
          if (lector.Read())
          {
            lector.Dispose();
            lector.Close();
            llamaSQLCE.CierraConSQLCE();
            sonidosAlertas sonido = new sonidosAlertas();
            sonidosAlertas.suenaAlerta();
            Cursor.Current = Cursors.Default;
            MessageBoxEx.Show("El código " + codigo2 + " ya está asignado a otro producto, verifícalo por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            txtCodigo2.Focus();
            return;
          }
          else
          {
            lector.Dispose();
            lector.Close();
          }
        }

        if (!string.IsNullOrEmpty(codigo3))
        {
          combo_query = "SELECT barras_3 " +
             "FROM catalogo " +
             "WHERE (sku='" + codigo3 + "' OR barras_2='" + codigo3 + "' OR barras_3='" + codigo3 + "') AND id_producto!=@id;";
          querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
          querysql.Parameters.AddWithValue("@id", id_seleccionado);
          lector = querysql.ExecuteReader();
          if (lector.Read())
          {
            lector.Dispose();
            lector.Close();
            llamaSQLCE.CierraConSQLCE();
            Cursor.Current = Cursors.Default;
            sonidosAlertas sonido = new sonidosAlertas();
            sonidosAlertas.suenaAlerta();
            MessageBoxEx.Show("El código " + codigo3 + " ya está asignado a otro producto, verifícalo por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            txtCodigo3.Focus();
            return;
          }
          else
          {
            lector.Dispose();
            lector.Close();
          }
        }

        // Overwrites every editable column of the product's own catalogo row.
        combo_query = "UPDATE catalogo SET sku='" + codigo1 + "', barras_2='" + codigo2 + "', barras_3='" + codigo3 + "', descripcion='" + descripcion + "', precio='" + precio + "', cantidad_teorica='" + cantidad + "' WHERE id_producto=@id;";

        querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
        querysql.Parameters.AddWithValue("@id", id_seleccionado);
        querysql.ExecuteNonQuery();
        querysql.Dispose();

        // Updates the matching Inventario rows, found by the sku read when the form opened.
        // cantidad_teorica is not among the columns written here. If cb1_consultado is empty, only
        // rows whose sku is empty match.
        combo_query = "UPDATE Inventario SET sku='" + codigo1 + "', barras_2='" + codigo2 + "', barras_3='" + codigo3 + "', descripcion='" + descripcion + "', precio='" + precio + "' WHERE sku=@sku_anterior;";

        querysql = new SqlCeCommand(combo_query, llamaSQLCE.ConexionSQLCE);
        querysql.Parameters.AddWithValue("@sku_anterior", cb1_consultado);
        querysql.ExecuteNonQuery();
        querysql.Dispose();

        llamaSQLCE.CierraConSQLCE();
        sonidosAlertas.suenaExito();
        Cursor.Current = Cursors.Default;
        MessageBoxEx.Show("Datos guardados exitosamente", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        this.DialogResult = DialogResult.OK;
      }
      catch (System.Exception es)
      {
        llamaSQLCE.CierraConSQLCE();
        Cursor.Current = Cursors.Default;
        MessageBoxEx.Show(es.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }
    }

    private void btn_cancelar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      limpia_campos();
    }

    /// <summary>
    /// The mode fixed in the constructor decides between update and insert.
    /// </summary>
    private void btn_guardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      if (accion_seleccionada == "editar")
      {
        editar();
      }
      else
      {
        guardar();
      }
    }

    /// <summary>
    /// Each help button writes its own text into the single shared tooltip and shows it, so the
    /// last button pressed wins. Here the button beside Código 1 explains the main code.
    /// </summary>
    private void btn1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      toolTip1.Text = "Código 1: Es el código principal del producto y el que será consultado a través de su código de barras";
      toolTip1.Visible = true;
    }

    /// <summary>
    /// uiButton1 sits beside Código 2.
    /// </summary>
    private void uiButton1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      toolTip1.Text = "Código 2: Es un código alterno al código principal del producto con el que se puede consultar también el producto";
      toolTip1.Visible = true;
    }

    /// <summary>
    /// uiButton2 sits beside Código 3.
    /// </summary>
    private void uiButton2_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      toolTip1.Text = "Código 3: Es un código alterno al código principal del producto con el que se puede consultar también el producto";
      toolTip1.Visible = true;
    }

    /// <summary>
    /// uiButton3 sits beside the sale price.
    /// </summary>
    private void uiButton3_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      toolTip1.Text = "Precio de venta: Precio de venta del producto expresado con números enteros o decimales";
      toolTip1.Visible = true;
    }

    /// <summary>
    /// uiButton5 sits beside the description.
    /// </summary>
    private void uiButton5_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      toolTip1.Text = "Descripción: Descripición o nombre del producto para su fácil identificación durante el proceso de toma de inventario";
      toolTip1.Visible = true;
    }

    /// <summary>
    /// Keeps the form open unless DialogResult is OK (a successful save) or Cancel (Salir in the
    /// menu). A plain Close call with no result set is cancelled here.
    /// </summary>
    private void productosNuevo_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Cancel)
      {
        e.Cancel = true;
      }
    }

    private void productosNuevo_Load(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// uiButton4 sits beside the theoretical quantity.
    /// </summary>
    private void uiButton4_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      toolTip1.Text = "Cantidad teórica: Existencia teórica del producto con la que se compararán los resultados en la sección de reportes";
      toolTip1.Visible = true;
    }


  }
}
