// Stand-in for Resco's AdvancedList control (namespace Resco.Controls.AdvancedList), written from
// what src/ calls. The list is a DataGridView: one column per cell of the row template (buttons as
// button columns), one row per data row from DbConnector.Command or DataSource. A click on a button
// column raises ButtonClick with the cell's index in its template, its data and the row.
// Styling properties are stored and otherwise ignored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.AdvancedList
{
    public enum Alignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Center, RightCenter }
    public enum BorderType { None, All, Flat, Oval, Raised }
    public enum FillDirection { Horizontal, Vertical, Down }
    public enum SelectionMode { SelectOnly, MultiSimple }
    public enum SeparatorType { Line, Bottom, Separator, Vertical }

    public class GradientColor
    {
        public GradientColor(Color start, Color middle1, Color middle2, Color end, FillDirection direction) { }
    }

    public class CellSourceInfo
    {
        public string ColumnName { get; set; }
        public string ConstantData { get; set; }
    }

    public class Cell
    {
        public string Name { get; set; }
        public string DesignName { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font TextFont { get; set; }
        public string FormatString { get; set; }
        public CellSourceInfo CellSource { get; } = new CellSourceInfo();

        internal object DataOf(Row row)
        {
            if (CellSource.ConstantData != null) return CellSource.ConstantData;
            string c = CellSource.ColumnName;
            return row != null && c != null && row.Data.Table.Columns.Contains(c) ? row.Data[c] : null;
        }
        internal virtual object Shown(Row row)
        {
            object v = DataOf(row);
            return string.IsNullOrEmpty(FormatString) ? v : string.Format(FormatString, v);
        }
    }

    public class TextCell : Cell
    {
        public string SelectedText { get; set; }
    }

    public class ButtonCell : Cell
    {
        public string Text { get; set; }
        public bool AutoHeight { get; set; }
        public bool AutoTransparent { get; set; }
        public bool Selectable { get; set; }
        public BorderType Border { get; set; }
        public Color BorderColor { get; set; }
        public Color PressedBackColor { get; set; }
        public Color PressedBorderColor { get; set; }
        public Color PressedForeColor { get; set; }
        public Alignment ImageAlignment { get; set; }
        public Alignment TextAlignment { get; set; }
        public Image ImageDefault { get; set; }
        public Image ImageDefaultVGA { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImagePressedVGA { get; set; }
        internal override object Shown(Row row) { return Text ?? DataOf(row); }
    }

    public class SeparatorCell : Cell
    {
        public SeparatorType SeparatorType { get; set; }
    }

    public class RowTemplate
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public GradientColor GradientBackColor { get; set; }
        public List<Cell> CellTemplates { get; } = new List<Cell>();
        public Cell this[string name] { get { return CellTemplates.Find(c => c.Name == name); } }
    }

    public class HeaderRow
    {
        public HeaderRow(int templateIndex, string[] strings) { }
    }

    public class DbConnector
    {
        public IDbCommand Command { get; set; }
    }

    /// <summary>One data row of the list; reads and writes go to the row's values.</summary>
    public class Row
    {
        internal readonly DataRow Data;
        readonly AdvancedList owner;
        internal Row(DataRow data, AdvancedList owner) { Data = data; this.owner = owner; }

        public object this[string name]
        {
            get { return Data[name]; }
            set { Data[name] = value; owner.ShowRow(this); }
        }
        public object this[int index]
        {
            get { return Data[index]; }
            set { Data[index] = value; owner.ShowRow(this); }
        }
        public void Delete() { owner.DataRows.Remove(this); }
    }

    public class RowCollection : CollectionBase
    {
        readonly AdvancedList owner;
        internal RowCollection(AdvancedList owner) { this.owner = owner; }
        public Row this[int index] { get { return (Row)InnerList[index]; } }
        internal void Remove(Row row) { List.Remove(row); }
        internal int IndexOf(Row row) { return InnerList.IndexOf(row); }
        internal void Fill(IEnumerable<Row> rows) { InnerList.Clear(); foreach (Row r in rows) InnerList.Add(r); owner.ShowRows(); }
        protected override void OnClearComplete() { owner.ShowRows(); }
        protected override void OnRemoveComplete(int index, object value) { if (owner.grid.Rows.Count > index) owner.grid.Rows.RemoveAt(index); }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(int cellIndex, object cellData, Row dataRow) { CellIndex = cellIndex; CellData = cellData; DataRow = dataRow; }
        public int CellIndex { get; }
        public object CellData { get; }
        public Row DataRow { get; }
    }
    public delegate void ButtonEventHandler(object sender, CellEventArgs e);

    public class DataLoadedEventArgs : EventArgs { }
    public delegate void DataLoadedEventHandler(object sender, DataLoadedEventArgs e);

    public class AdvancedList : UserControl
    {
        internal readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, MultiSelect = false
        };
        RowTemplate shown;

        public AdvancedList()
        {
            DataRows = new RowCollection(this);
            Controls.Add(grid);
            grid.CellContentClick += Grid_CellContentClick;
        }

        public RowCollection DataRows { get; }
        public List<RowTemplate> Templates { get; } = new List<RowTemplate>();
        public DbConnector DbConnector { get; } = new DbConnector();
        public int TemplateIndex { get; set; }
        public int SelectedTemplateIndex { get; set; } = -1;
        public HeaderRow HeaderRow { get; set; }
        public bool ShowHeader { get; set; }
        public bool AutoSelectRow { get; set; }
        public new bool DoubleBuffered { get; set; }
        public bool KeyNavigation { get; set; }
        public SelectionMode SelectionMode { get; set; }
        public bool ToolTipAllCell { get; set; }
        public bool TouchScrolling { get; set; }
        public int TouchSensitivity { get; set; }

        public event ButtonEventHandler ButtonClick;
        public event DataLoadedEventHandler DataLoaded;

        /// <summary>Shows the rows of a DataTable.</summary>
        public object DataSource
        {
            set
            {
                var rows = new List<Row>();
                foreach (DataRow r in ((DataTable)value).Rows) rows.Add(new Row(r, this));
                Loaded(rows);
            }
        }

        /// <summary>Runs DbConnector.Command (opening its connection for the call if closed) and shows its rows.</summary>
        public void LoadData()
        {
            IDbCommand cmd = DbConnector.Command;
            bool open = cmd.Connection.State != ConnectionState.Open;
            if (open) cmd.Connection.Open();
            var table = new DataTable();
            var rows = new List<Row>();
            try
            {
                using (IDataReader rd = cmd.ExecuteReader())
                {
                    for (int i = 0; i < rd.FieldCount; i++) table.Columns.Add(rd.GetName(i), typeof(object));
                    while (rd.Read())
                    {
                        object[] values = new object[rd.FieldCount];
                        rd.GetValues(values);
                        rows.Add(new Row(table.Rows.Add(values), this));
                    }
                }
            }
            finally { if (open) cmd.Connection.Close(); }
            Loaded(rows);
        }

        void Loaded(List<Row> rows)
        {
            DataRows.Fill(rows);
            DataLoaded?.Invoke(this, new DataLoadedEventArgs());
        }

        RowTemplate Template()
        {
            int i = SelectedTemplateIndex >= 0 && SelectedTemplateIndex < Templates.Count ? SelectedTemplateIndex : TemplateIndex;
            return i >= 0 && i < Templates.Count ? Templates[i] : null;
        }

        internal void ShowRows()
        {
            RowTemplate t = Template();
            if (t == null) return;
            if (t != shown)
            {
                shown = t;
                grid.Columns.Clear();
                foreach (Cell c in t.CellTemplates)
                {
                    DataGridViewColumn col = c is ButtonCell ? new DataGridViewButtonColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    col.HeaderText = c is ButtonCell ? "" : c.CellSource.ColumnName ?? c.CellSource.ConstantData;
                    col.Visible = c.Visible && !(c is SeparatorCell);
                    grid.Columns.Add(col);
                }
            }
            grid.Rows.Clear();
            foreach (Row r in DataRows) grid.Rows.Add(Values(r));
        }

        internal void ShowRow(Row r)
        {
            int i = DataRows.IndexOf(r);
            if (shown != null && i >= 0) grid.Rows[i].SetValues(Values(r));
        }

        object[] Values(Row r)
        {
            object[] values = new object[shown.CellTemplates.Count];
            for (int i = 0; i < values.Length; i++) values[i] = shown.CellTemplates[i].Shown(r);
            return values;
        }

        void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= DataRows.Count || !(shown.CellTemplates[e.ColumnIndex] is ButtonCell)) return;
            Row row = DataRows[e.RowIndex];
            ButtonClick?.Invoke(this, new CellEventArgs(e.ColumnIndex, shown.CellTemplates[e.ColumnIndex].DataOf(row), row));
        }
    }
}
