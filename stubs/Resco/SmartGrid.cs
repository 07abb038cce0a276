// Stand-in for Resco's SmartGrid control (namespace Resco.Controls.SmartGrid), written from what
// src/ calls. The grid is a DataGridView showing Rows; rows come from DbConnector.Command, from a
// DataTable DataSource, or are inserted by the code. A column shows the row value named by its
// DataMember, or else the value at its own position. A CheckBox column toggles its value 0/1 on click.
// Styling properties are stored and otherwise ignored.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.SmartGrid
{
    public enum Alignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, Center, Right }
    public enum AutoSizeColumnMode { None, AllCells, DisplayedUpToLastRow, Fill }
    public enum AutoSizeColumnsMode { None, Fill }
    public enum CellEditType { None, CheckBox }
    public enum EditMode { Auto }

    public class Style
    {
        public string Name { get; set; }
        public bool AutoResize { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public string FormatString { get; set; }
        public Alignment TextAlignment { get; set; }
    }

    public class Column
    {
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public string DataMember { get; set; }
        public int Width { get; set; } = 50;
        public int MinimumWidth { get; set; }
        public float FillWeight { get; set; } = 100F;
        public Alignment Alignment { get; set; }
        public AutoSizeColumnMode AutoSizeColumnMode { get; set; }
        public CellEditType CellEdit { get; set; }
        public EditMode EditMode { get; set; }
    }

    /// <summary>The names of a row's values, in order.</summary>
    public class Mapping
    {
        internal readonly string[] Names;
        public Mapping(string[] names) { Names = names; }
    }

    public class Row
    {
        readonly object[] values;
        readonly Mapping mapping;
        public Row(object[] data, Mapping mapping) { values = data; this.mapping = mapping; }
        public object this[int index] { get { return values[index]; } set { values[index] = value; } }
        public object this[string name]
        {
            get { return values[Array.IndexOf(mapping.Names, name)]; }
            set { values[Array.IndexOf(mapping.Names, name)] = value; }
        }
        internal object Get(int index) { return index >= 0 && index < values.Length ? values[index] : null; }
        internal object Get(string name) { return Get(Array.IndexOf(mapping.Names, name)); }
    }

    public class RowCollection : CollectionBase
    {
        readonly SmartGrid owner;
        internal RowCollection(SmartGrid owner) { this.owner = owner; }
        public Row this[int index] { get { return (Row)InnerList[index]; } }
        public void Insert(int index, Row row) { List.Insert(index, row); }
        internal void Fill(ArrayList rows) { InnerList.Clear(); InnerList.AddRange(rows); owner.ShowRows(); }
        protected override void OnClearComplete() { owner.ShowRows(); }
        protected override void OnInsertComplete(int index, object value) { owner.ShowRows(); }
        protected override void OnRemoveComplete(int index, object value) { owner.ShowRows(); }
    }

    public class ColumnCollection : CollectionBase
    {
        public Column this[int index] { get { return (Column)InnerList[index]; } }
        public void Add(Column column) { List.Add(column); }
    }

    public class Cell
    {
        internal Cell(int rowIndex, Row row, object data) { RowIndex = rowIndex; Row = row; Data = data; }
        public int RowIndex { get; }
        public Row Row { get; }
        public object Data { get; }
    }

    public class CellCollection
    {
        readonly SmartGrid owner;
        internal CellCollection(SmartGrid owner) { this.owner = owner; }
        public Cell this[int row, int column] { get { return new Cell(row, owner.Rows[row], owner.Value(owner.Rows[row], column)); } }
    }

    public class DbConnector
    {
        public IDbCommand Command { get; set; }
    }

    public class SmartGrid : UserControl, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public SmartGrid()
        {
            Rows = new RowCollection(this);
            Cells = new CellCollection(this);
            Controls.Add(grid);
            grid.CellContentClick += Grid_CellContentClick;
        }

        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; } = new ColumnCollection();
        public CellCollection Cells { get; }
        public System.Collections.Generic.List<Style> Styles { get; } = new System.Collections.Generic.List<Style>();
        public DbConnector DbConnector { get; } = new DbConnector();

        public bool AllowResize { get; set; }
        public Color AlternatingBackColor { get; set; }
        public AutoSizeColumnsMode AutoSizeColumnsMode { get; set; }
        public Color BackgroundColor { get; set; }
        public bool FullRowSelect { get; set; }
        public Color GridLineColor { get; set; }
        public Color HeaderBackColor { get; set; }
        public Font HeaderFont { get; set; }
        public Color HeaderForeColor { get; set; }
        public bool HeaderVistaStyle { get; set; }
        public bool KeyNavigation { get; set; }
        public bool RowHeaderAutoNumber { get; set; }
        public int RowHeight { get; set; }
        public Color SelectionBackColor { get; set; }
        public bool ShowToolTips { get; set; }
        public bool TouchScrolling { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The current cell; RowIndex is -1 when no row is selected.</summary>
        public Cell SelectedCell
        {
            get
            {
                DataGridViewCell c = grid.CurrentCell;
                return c == null || c.RowIndex >= Rows.Count ? new Cell(-1, null, null) : Cells[c.RowIndex, c.ColumnIndex];
            }
        }

        /// <summary>Shows the rows of a DataTable.</summary>
        public object DataSource
        {
            set
            {
                DataTable t = (DataTable)value;
                var names = new string[t.Columns.Count];
                for (int i = 0; i < names.Length; i++) names[i] = t.Columns[i].ColumnName;
                var map = new Mapping(names);
                var rows = new ArrayList();
                foreach (DataRow r in t.Rows) rows.Add(new Row(r.ItemArray, map));
                Rows.Fill(rows);
            }
        }

        /// <summary>Runs DbConnector.Command (opening its connection for the call if closed) and shows its rows.</summary>
        public void LoadData(bool keepColumns)
        {
            IDbCommand cmd = DbConnector.Command;
            bool open = cmd.Connection.State != ConnectionState.Open;
            if (open) cmd.Connection.Open();
            var rows = new ArrayList();
            try
            {
                using (IDataReader rd = cmd.ExecuteReader())
                {
                    var names = new string[rd.FieldCount];
                    for (int i = 0; i < names.Length; i++) names[i] = rd.GetName(i);
                    var map = new Mapping(names);
                    while (rd.Read())
                    {
                        object[] values = new object[names.Length];
                        rd.GetValues(values);
                        rows.Add(new Row(values, map));
                    }
                }
            }
            finally { if (open) cmd.Connection.Close(); }
            Rows.Fill(rows);
        }

        internal object Value(Row row, int column)
        {
            string member = Columns[column].DataMember;
            return string.IsNullOrEmpty(member) ? row.Get(column) : row.Get(member);
        }

        internal void ShowRows()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (Column c in Columns)
            {
                DataGridViewColumn col = c.CellEdit == CellEditType.CheckBox ? new DataGridViewCheckBoxColumn { TrueValue = 1, FalseValue = 0 } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.HeaderText = c.HeaderText;
                col.Visible = c.Width > 0;
                grid.Columns.Add(col);
            }
            foreach (Row r in Rows)
            {
                object[] values = new object[Columns.Count];
                for (int i = 0; i < values.Length; i++) values[i] = Value(r, i);
                grid.Rows.Add(values);
            }
            grid.CurrentCell = null;
        }

        void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || Columns[e.ColumnIndex].CellEdit != CellEditType.CheckBox) return;
            Row row = Rows[e.RowIndex];
            int v = Convert.ToInt32(Value(row, e.ColumnIndex)) == 1 ? 0 : 1;
            if (string.IsNullOrEmpty(Columns[e.ColumnIndex].DataMember)) row[e.ColumnIndex] = v; else row[Columns[e.ColumnIndex].DataMember] = v;
            grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = v;
        }
    }
}
