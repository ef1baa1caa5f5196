// Stand-in for DevExpress: DevExpress.XtraGrid - GridControl is a DataGridView showing the bound DataSource; its
// GridView keeps the view options and a GridColumn per data column and applies them to the grid's columns.
// GridView.ExportToXls writes the rows to a real .xls workbook with NPOI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    /// <summary>The record navigator's settings; the stand-in shows no navigator.</summary>
    public class ControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Padding Margin { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridControl : DataGridView
    {
        private BaseView mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            BackgroundColor = SystemColors.Window;
            DataSourceChanged += (s, e) => (mainView as GridView)?.DataSourceChanged();
            DataBindingComplete += (s, e) => (mainView as GridView)?.ApplyToGrid();
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }

        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2, Default = 3 }

    public class GridViewAppearances
    {
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        /// <summary>
        /// AllowFilter is stored only, and the grid offers no column filter.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        /// <summary>
        /// These two are stored only. The focused cell and row keep the DataGridView's own
        /// selection colours.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        /// <summary>
        /// ShowGroupPanel is stored only: no group panel is shown and rows are never grouped, while
        /// DevExpress shows the panel above the grid by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public GridView() { Columns = new GridColumnCollection(this); }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// ScrollStyle is stored only, and the DataGridView's scroll bars do not follow it.
        /// </summary>
        public ScrollStyleFlags ScrollStyle { get; set; }
        public GridColumnCollection Columns { get; }

        public override void EndInit() { ApplyToGrid(); }

        /// <summary>One column per column of the bound table, as the grid makes them for a new data source.</summary>
        internal void DataSourceChanged()
        {
            // Every column already in Columns is dropped, and one is made for each table column,
            // so captions or widths set before binding are lost. DevExpress keeps columns already
            // defined and fills the collection itself only when it is empty.
            Columns.Clear();
            DataTable table = BoundTable();
            if (table != null)
                foreach (DataColumn c in table.Columns) Columns.Add(new GridColumn { FieldName = c.ColumnName, Caption = c.Caption });
            ApplyToGrid();
        }

        internal void ApplyToGrid()
        {
            GridControl grid = GridControl;
            if (grid == null) return;
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in Columns) column.Apply();
        }

        internal DataGridViewColumn GridColumnOf(GridColumn column)
        {
            if (GridControl == null) return null;
            foreach (DataGridViewColumn c in GridControl.Columns)
                if (c.DataPropertyName == column.FieldName) return c;
            return null;
        }

        private DataTable BoundTable()
        {
            object source = GridControl?.DataSource;
            return source as DataTable ?? (source as DataView)?.Table ?? (source as DataSet)?.Tables[0];
        }

        /// <summary>Writes the shown columns (captions as the header row) and every row to an .xls file.</summary>
        public void ExportToXls(string filePath)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < Columns.Count; c++) header.CreateCell(c).SetCellValue(Columns[c].Caption);
            DataTable table = BoundTable();
            if (table != null)
            {
                // Rows are written in the bound table's own order, without any sorting or
                // filtering a user applied in the grid. DevExpress exports the rows as the view
                // shows them.
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < Columns.Count; c++)
                    {
                        object value = table.Rows[r][Columns[c].FieldName];
                        ICell cell = row.CreateCell(c);
                        if (value == null || value is DBNull)
                            continue;
                        if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool) && !(value is char))
                            cell.SetCellValue(Convert.ToDouble(value));
                        else
                            cell.SetCellValue(Convert.ToString(value));
                    }
                }
            }
            using (FileStream file = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                book.Write(file);
        }
    }

    /// <summary>Hit information of a grid point; named by the program only in a using.</summary>
    namespace ViewInfo
    {
        public class GridHitInfo { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnAppearance
    {
        internal Action Changed;
        private Color foreColor;

        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(); } }
    }

    public class GridColumn
    {
        private string caption;
        private int width;

        public GridColumn() { AppearanceCell.Changed = Apply; }

        internal GridView View;
        public string FieldName { get; set; }
        public GridColumnAppearance AppearanceCell { get; } = new GridColumnAppearance();
        public string Caption { get { return caption; } set { caption = value; Apply(); } }
        public int Width { get { return width; } set { width = value; Apply(); } }

        /// <summary>Puts caption, width and cell colour on the grid column of the same field.</summary>
        internal void Apply()
        {
            DataGridViewColumn c = View?.GridColumnOf(this);
            if (c == null) return;
            if (caption != null) c.HeaderText = caption;
            if (width > 0) c.Width = width;
            if (!AppearanceCell.ForeColor.IsEmpty) c.DefaultCellStyle.ForeColor = AppearanceCell.ForeColor;
            c.SortMode = View.OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView view;

        public GridColumnCollection(GridView view) { this.view = view; }

        public new void Add(GridColumn column) { column.View = view; base.Add(column); }
    }
}
