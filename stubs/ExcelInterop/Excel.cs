// Stand-in for the Excel interop types that ExcelHelper uses. Excel is another program and is not
// on this machine: the stand-in keeps the cells of each sheet in memory and SaveAs writes them as
// tab-separated text to the given path, so the project's export code runs without Excel.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop
{
    /// <summary>Stand-in marker: the project only names this namespace in a using.</summary>
    internal static class InteropNamespace { }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlSaveAction { xlSaveChanges = 1, xlDoNotSaveChanges = 2 }
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public interface Application
    {
        Workbooks Workbooks { get; }
        bool Visible { get; set; }
        bool UserControl { get; set; }
        int Hwnd { get; }
        /// <summary>The cells of the active sheet.</summary>
        Range Cells { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; }
        public bool Visible { get; set; }
        public bool UserControl { get; set; }
        public int Hwnd => 0;
        internal Worksheet ActiveSheet;
        public Range Cells => ActiveSheet.Cells;
        public void Quit() { }
    }

    public class Workbooks
    {
        private readonly ApplicationClass app;
        internal Workbooks(ApplicationClass app) { this.app = app; }
        public Workbook Add(object template) => new Workbook(app);
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        object ActiveSheet { get; }
        bool Saved { get; set; }
        void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru,
            object textCodepage, object textVisualLayout, object local);
        void Close(object saveChanges, object fileName, object routeWorkbook);
    }

    public class Workbook : _Workbook
    {
        internal Workbook(ApplicationClass app) { Worksheets = new Sheets(app); }
        public Sheets Worksheets { get; }
        public object ActiveSheet => Worksheets.Active;
        public bool Saved { get; set; }

        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru,
            object textCodepage, object textVisualLayout, object local)
        {
            var text = new StringBuilder();
            foreach (Worksheet sheet in Worksheets.All)
            {
                text.AppendLine("[" + sheet.Name + "]");
                text.Append(sheet.Cells.ToText());
            }
            File.WriteAllText((string)fileName, text.ToString(), Encoding.UTF8);
        }

        public void Close(object saveChanges, object fileName, object routeWorkbook) { }
    }

    public class Sheets
    {
        private readonly ApplicationClass app;
        internal readonly List<Worksheet> All = new List<Worksheet>();
        internal Worksheet Active => app.ActiveSheet;

        internal Sheets(ApplicationClass app)
        {
            this.app = app;
            Add(null, null, null, null);
        }

        /// <summary>Sheets are numbered from 1.</summary>
        public object this[object index] => All[(int)index - 1];

        /// <summary>Adds a sheet in front of the active one and makes it active.</summary>
        public object Add(object before, object after, object count, object type)
        {
            var sheet = new Worksheet { Name = "Sheet" + (All.Count + 1) };
            All.Insert(app.ActiveSheet == null ? 0 : All.IndexOf(app.ActiveSheet), sheet);
            app.ActiveSheet = sheet;
            return sheet;
        }
    }

    public class Worksheet
    {
        public string Name { get; set; }
        internal readonly Range Cells = new Range();

        /// <summary>The rectangle between two cells of this sheet, from cell1 on (a block written to it fills it).</summary>
        public Range get_Range(object cell1, object cell2)
        {
            var a = (Range)cell1;
            return new Range(Cells, a.Row, a.Column);
        }
    }

    public class Range
    {
        private readonly Dictionary<(int, int), object> values;
        internal readonly int Row, Column;

        internal Range() { values = new Dictionary<(int, int), object>(); Row = Column = 1; }
        internal Range(Range sheetCells, int row, int column) { values = sheetCells.values; Row = row; Column = column; }

        /// <summary>A single cell; assigning a value stores it.</summary>
        public object this[object row, object column]
        {
            get => new Range(this, (int)row, (int)column);
            set => values[((int)row, (int)column)] = value;
        }

        /// <summary>Writes a block of values starting at this range's top-left cell.</summary>
        public object Value2
        {
            set
            {
                var block = (object[,])value;
                for (int r = 0; r < block.GetLength(0); r++)
                    for (int c = 0; c < block.GetLength(1); c++)
                        values[(Row + r, Column + c)] = block[r, c];
            }
        }

        internal string ToText()
        {
            if (values.Count == 0) return "";
            int rows = values.Keys.Max(k => k.Item1), columns = values.Keys.Max(k => k.Item2);
            var text = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= columns; c++)
                {
                    if (c > 1) text.Append('\t');
                    text.Append(values.TryGetValue((r, c), out object v) ? v : "");
                }
                text.AppendLine();
            }
            return text.ToString();
        }
    }
}
