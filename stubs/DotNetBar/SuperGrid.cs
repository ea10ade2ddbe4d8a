// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: SuperGrid rows bound from data, shown in a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class GridElement
    {
        public GridElement Parent { get; internal set; }
    }

    public class GridItemsCollection : Collection<GridElement> { }

    public class GridContainer : GridElement
    {
        public GridItemsCollection Rows { get; } = new GridItemsCollection();
    }

    public class GridCell
    {
        object value;
        internal GridRow Row;
        public object Value { get => value; set { this.value = value; Row?.CellChanged(this); } }
    }

    /// <summary>A row: its cells by column name; its Rows hold the child panels of related tables.</summary>
    public class GridRow : GridContainer
    {
        readonly Dictionary<string, GridCell> cells = new Dictionary<string, GridCell>();
        internal GridPanel Panel;
        public GridCellCollection Cells { get; }
        public GridRow() { Cells = new GridCellCollection(this); }

        public class GridCellCollection
        {
            readonly GridRow row;
            internal GridCellCollection(GridRow row) { this.row = row; }
            public GridCell this[string name]
            {
                get
                {
                    if (!row.cells.TryGetValue(name, out GridCell c)) row.cells[name] = c = new GridCell { Row = row };
                    return c;
                }
            }
        }

        internal void CellChanged(GridCell cell) => Panel?.OnCellChanged(this, cell);
    }

    public class GridColumn
    {
        public string Name { get; set; } = "";
        public string HeaderText { get; set; } = "";
        public string DataPropertyName { get; set; } = "";
        public bool ReadOnly { get; set; }
        public int Width { get; set; } = 100;
        public Type EditorType { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumn this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    public class GridTitle { public string Text { get; set; } = ""; }
    public class GridFooter { public string Text { get; set; } = ""; }
    public class GridFilter { public int RowHeight { get; set; } public bool Visible { get; set; } }
    public class GridColumnHeader { public int RowHeight { get; set; } }
    public class GridDoubleInputEditControl : NumericUpDown { }

    public class GridPanel : GridContainer
    {
        internal SuperGridControl Grid;
        public string Name { get; set; } = "";
        /// <summary>
        /// Setting this binds nothing in this stub: rows are read from the data source only when
        /// ExpandAll runs, whereas DotNetBar binds the panel from its DataSource without that call.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridTitle Title { get; set; }
        public GridFooter Footer { get; set; }
        public GridFilter Filter { get; } = new GridFilter();
        public GridColumnHeader ColumnHeader { get; } = new GridColumnHeader();
        /// <summary>
        /// AllowEdit, MultiSelect, the filtering flags, ShowRowGridIndex and ShowRowHeaders are
        /// kept but never read in this stub. They change neither editing nor what is drawn, as they
        /// do in DotNetBar, and the view stays read-only whatever AllowEdit says.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool EnableColumnFiltering { get; set; }
        public bool EnableFiltering { get; set; }
        public bool EnableRowFiltering { get; set; }
        public bool ShowRowGridIndex { get; set; }
        public bool ShowRowHeaders { get; set; }

        /// <summary>Binds the rows from the data source as it is now and shows them; child panels are bound with their parent rows.</summary>
        public void ExpandAll() { if (Grid != null) Grid.Bind(); }

        internal DataTable Table()
        {
            if (DataSource is DataSet ds) return string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
            if (DataSource is DataView dv) return dv.Table;
            return DataSource as DataTable;
        }

        internal void Load(IEnumerable<DataRow> source, DataTable table)
        {
            Rows.Clear();
            if (Columns.Count == 0)
                foreach (DataColumn dc in table.Columns) Columns.Add(new GridColumn { Name = dc.ColumnName, HeaderText = dc.ColumnName, DataPropertyName = dc.ColumnName });
            foreach (DataRow dr in source)
            {
                GridRow row = new GridRow { Parent = this };
                foreach (GridColumn c in Columns)
                    if (!string.IsNullOrEmpty(c.DataPropertyName) && table.Columns.Contains(c.DataPropertyName))
                        row.Cells[c.Name].Value = dr[c.DataPropertyName];
                row.Panel = this;
                foreach (DataRelation rel in table.ChildRelations)
                {
                    GridPanel child = new GridPanel { Grid = Grid, Name = rel.ChildTable.TableName, DataMember = rel.ChildTable.TableName, DataSource = DataSource, Parent = row };
                    child.Load(dr.GetChildRows(rel), rel.ChildTable);
                    row.Rows.Add(child);
                }
                Rows.Add(row);
            }
            Grid?.RaiseBound(this);
        }

        internal void OnCellChanged(GridRow row, GridCell cell) => Grid?.RaiseCellChanged(this, row);
    }

    public class GridDataBindingCompleteEventArgs : EventArgs
    {
        public GridDataBindingCompleteEventArgs(GridPanel panel) { GridPanel = panel; }
        public GridPanel GridPanel { get; }
    }

    public class GridCellValueChangedEventArgs : EventArgs
    {
        public GridCellValueChangedEventArgs(GridPanel panel) { GridPanel = panel; }
        public GridPanel GridPanel { get; }
    }

    public class FilterExprColors { public Color SysFunction { get; set; } }

    /// <summary>Shows the primary grid's top-level rows in a read-only DataGridView.</summary>
    public class SuperGridControl : Control
    {
        readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        bool binding;

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel { Grid = this };
            Controls.Add(view);
        }

        public GridPanel PrimaryGrid { get; }
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
        public event EventHandler<GridDataBindingCompleteEventArgs> DataBindingComplete;
        public event EventHandler<GridCellValueChangedEventArgs> CellValueChanged;

        internal void Bind()
        {
            GridPanel p = PrimaryGrid;
            if (!binding)
            {
                DataTable t = p.Table();
                binding = true;
                try { if (t == null) p.Rows.Clear(); else p.Load(t.Rows.Cast<DataRow>(), t); } finally { binding = false; }
            }
            Fill();
        }

        internal void RaiseBound(GridPanel panel) => DataBindingComplete?.Invoke(this, new GridDataBindingCompleteEventArgs(panel));

        internal void RaiseCellChanged(GridPanel panel, GridRow row)
        {
            CellValueChanged?.Invoke(this, new GridCellValueChangedEventArgs(panel));
            if (panel == PrimaryGrid && !binding) Fill();
        }

        void Fill()
        {
            GridPanel p = PrimaryGrid;
            view.Columns.Clear();
            foreach (GridColumn c in p.Columns) view.Columns.Add(c.Name, c.HeaderText);
            foreach (GridColumn c in p.Columns) view.Columns[c.Name].Width = c.Width;
            foreach (GridRow r in p.Rows.OfType<GridRow>())
                view.Rows.Add(p.Columns.Select(c => r.Cells[c.Name].Value).ToArray());
        }
    }
}
