/*
 * Browses stored history and plots one signal over time. On construction it reads the data file
 * path from the setup table. Clicking the table combo lists the file's tables whose names contain
 * "BMS", plus a historyAlarm entry when the alarm CSV exists. Search pages the chosen table into a
 * grid, 40 rows per page, and Plot draws one column against Date. The grid and the chart share
 * panelControl2, and only one is shown at a time by setting Parent. The paging state lives in
 * static fields, so every instance of the form shares it.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BranoVio
{
    public partial class DevExpressFormHistoryData : DevExpress.XtraEditors.XtraForm
    {
        private LabelControl labelDataPath;
        private PanelControl panelControl1;
        private SimpleButton simpleButtonSearchData;
        private ButtonEdit textEditDataPath;
        private LabelControl labelTableName;
        private SimpleButton btnLast;
        private SimpleButton btnNext;
        private SimpleButton btnBack;
        private SimpleButton btnFirst;
        /// <summary>
        /// Number of '+'-separated entries found in the alarm CSV by the last history read.
        /// GetPageCount uses it, so it is only current after GetPageData has run.
        /// </summary>
        private static int historyCount = 0;
        /// <summary>
        /// 1-based page shown in the grid. Static, like the fields below, so the value is shared
        /// across form instances.
        /// </summary>
        private static int curPage = 1;
        /// <summary>
        /// Starts at 30 until the first search sets it; Next and Last use whatever value it holds.
        /// </summary>
        private static int TotalPage = 30;
        /// <summary>
        /// Rows per page. It is both the LIMIT of each query and the divisor in GetPageCount.
        /// </summary>
        private static int pageCount = 40;
        LabelControl lblTotalpage;
        LabelControl lblCurPage;
        LabelControl labelDataPath1;
        DataBaseClass DataBase = new DataBaseClass();
        /// <summary>
        /// Starts as the setup database so that InitDatabaseLink can read it. Every data query then
        /// overwrites it with the path box text.
        /// </summary>
        string DBSource = PClassAll.source_Config_Address + PClassAll.DataBase_SysSetupInfo;
        private PanelControl panelControl2;
        private LabelControl labelControlSignalName;
        private SimpleButton simpleButtonSignalPlot;
        private ChartControl chartControl1;
        private LabelControl labelControlTankNo;
        private SpinEdit spinEditTankNo;
        private ComboBox comboBoxEditSignName;
        /// <summary>
        /// Created in code rather than by the designer; the Load handler places it in
        /// panelControl2.
        /// </summary>
        DataGridView dataGridView1 = new DataGridView();
        private ComboBox comboBoxEditProjectName;
        public DevExpressFormHistoryData()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);//1、双缓冲  
            this.UpdateStyles();
            InitializeComponent();
            // Must follow InitializeComponent, because both calls write to controls created there.
            // InitDatabaseLink also needs the starting DBSource before any query overwrites it.
            Language();
            InitDatabaseLink();
        }

        /// <summary>
        /// 打开电池数据存储路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OpenDatabasePath(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog result is not checked, so the path box always takes whatever FileName
            // holds once the dialog closes.
            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.Multiselect = false;
            ofd1.Filter = "All Files|*.*";
            ofd1.ShowDialog();
            textEditDataPath.Text = ofd1.FileName;
        }

        /// <summary>
        /// 查询符合条件的曲线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSearchData_Click(object sender, EventArgs e)
        {
            // Swaps the grid back in place of the chart before loading rows.
            chartControl1.Parent = null;
            dataGridView1.Parent = panelControl2;
            // Must run before GetPageCount: for the alarm CSV, the page count comes from
            // historyCount, which only GetPageData sets.
            btnFirst_Click(sender, e);
            TotalPage = GetPageCount();
            lblTotalpage.Text = "共 " + TotalPage.ToString() + " 页";
        }
        private void DevExpressFormHistoryData_Load(object sender, EventArgs e)
        {
            // Docks the grid to fill the shared panel, so the form opens showing the grid rather
            // than the chart.
            dataGridView1.Parent = panelControl2;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.BringToFront();
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.BackColor = Color.White;
            dataGridView1.BackgroundColor = Color.White;
            dataGridView1.RowHeadersVisible = false;
        }
        /// <summary>
        /// 第一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Resets paging, then loads rows 0 to 39. A null result leaves the grid showing its
            // previous data.
            historyCount = 0;
            curPage = 1;
            DataTable GetPageDataTable = new DataTable();
            GetPageDataTable = GetPageData(0, pageCount);
            if (GetPageDataTable != null)
            {
                dataGridView1.DataSource = GetPageDataTable;
            }
            lblCurPage.Text = "第 " + curPage.ToString() + " 页";
        }
        /// <summary>
        /// 根据起始行和结束行查询符合的数据
        /// </summary>
        /// <param name="start"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private DataTable GetPageData(int start, int max)
        {
            try
            {
                DataTable gridPageDataTable = new DataTable();

                // A null SelectedItem throws here; the catch turns that into a null result. The
                // "history" test matches the historyAlarm entry added by the table combo's Click
                // handler.
                if (comboBoxEditProjectName.SelectedItem.ToString().Contains("history"))
                {
                    string filePath = PClassAll.FilePath + "\\AlarmLogFile\\historyAlarmLog.csv";
                    StreamReader sr = new StreamReader(filePath);
                    // Each line of the alarm log (CRLF, or LF as written under Mono) becomes one
                    // grid row once the text is split on '+' below. Its comma-separated fields
                    // fill the thirteen columns in the order they are added.
                    string str = sr.ReadToEnd().Replace("\r\n", "\n").Replace("\n", "+");
                    sr.Close();
                    gridPageDataTable.Columns.Add("Date", typeof(string));
                    gridPageDataTable.Columns.Add("Type", typeof(string));
                    gridPageDataTable.Columns.Add("AlarmName", typeof(string));
                    gridPageDataTable.Columns.Add("AlarmLevel", typeof(string));
                    gridPageDataTable.Columns.Add("SysMaxVolt", typeof(string));
                    gridPageDataTable.Columns.Add("SysMinVolt", typeof(string));
                    gridPageDataTable.Columns.Add("SysAvgVolt", typeof(string));
                    gridPageDataTable.Columns.Add("Current", typeof(string));
                    gridPageDataTable.Columns.Add("SysMaxTemp", typeof(string));
                    gridPageDataTable.Columns.Add("SysMinTemp", typeof(string));
                    gridPageDataTable.Columns.Add("SysAvgTemp", typeof(string));
                    gridPageDataTable.Columns.Add("IsoResPos", typeof(string));
                    gridPageDataTable.Columns.Add("IsoResNeg", typeof(string));

                    // A file that ends with a newline leaves a trailing '+' and therefore an empty
                    // last entry, which historyCount also counts. For example, "a\nb\n" becomes
                    // "a+b+", which splits into 3 entries.
                    string[] aarry = str.Split('+');
                    historyCount = aarry.Length;
                    // Clamps the page end to the entry count. With 90 entries, start 80 and max
                    // 40, the end is 90 and 10 rows are added. A start at or past the end adds no
                    // rows.
                    int endAarry = ((start + max) > aarry.Length ? aarry.Length : (start + max));
                    for (int i = start; i < endAarry; i++)
                    {
                        string[] dataSet = aarry[i].Split(',');
                        // A line with more than 13 comma-separated fields makes Rows.Add throw, so
                        // the whole page comes back null through the catch. A line with fewer
                        // fields leaves the remaining columns empty.
                        gridPageDataTable.Rows.Add(dataSet);
                    }
                }
                else
                {
                    // Queries go to the file named in the path box, not to the setup database.
                    DBSource = textEditDataPath.Text;
                    DataBase.OpenDBConnect(DBSource, PClassAll.DataBasePassword);
                    if (comboBoxEditProjectName.Text == "BMSnDetailVoltData")
                    {
                        string colomnNames = "select BMSnID,Date";
                        // One column is requested per cell, as the store writes them: CscVolNum_Actual
                        // cells for each of the CscNum CSCs. The "D3" format pads the index, so cell 1
                        // becomes BMSn001.
                        int volNum = PClassMCAN.CscVolNum_Actual * PClassMCAN.CscNum;
                        for (int i = 0; i < volNum; i++)
                        {
                            colomnNames += ",BMSn" + (i + 1).ToString("D3");
                        }
                        // For page 3 this gives start 80, so the query ends " Limit 40 Offset 80".
                        // The table name is quoted with QuoteName.
                        DataBase.sql = colomnNames + " from " + QuoteName(comboBoxEditProjectName.Text) +
                            " Limit " + max.ToString() + " Offset " + start.ToString();
                    }
                    else
                    {
                        DataBase.sql = "select * from " + QuoteName(comboBoxEditProjectName.Text) +
                            " Limit " + max.ToString() + " Offset " + start.ToString();
                    }
                    // SelectDB's result, null included, becomes the page result.
                    gridPageDataTable = DataBase.SelectDB();
                    DataBase.CloseDBConnect();
                }
                if (gridPageDataTable != null)
                {
                    return gridPageDataTable;
                }
                return null;
            }
            catch (Exception)
            {
                // Any failure yields null, and every caller then keeps the grid's current
                // contents.
                return null;
            }
        }
        /// <summary>
        /// 计算总页数
        /// </summary>
        /// <returns></returns>
        private int GetPageCount()
        {
            try
            {
                int totalCount;
                // Both branches round up. For example, 85 entries give 85/40 = 2 with remainder 5,
                // so 3 pages; 80 entries give exactly 2.
                if (comboBoxEditProjectName.SelectedItem.ToString().Contains("history"))
                {
                    totalCount = historyCount;
                    if (totalCount % pageCount != 0)
                    {
                        return (totalCount / pageCount + 1);
                    }
                    return (totalCount / pageCount);
                }

                DBSource = textEditDataPath.Text;
                DataBase.OpenDBConnect(DBSource, PClassAll.DataBasePassword);
                // Counts every row of the selected table in the file named in the path box.
                DataBase.sql = "select count(*) from " + QuoteName(comboBoxEditProjectName.Text);
                DataTable dt = new DataTable();
                dt = DataBase.SelectDB();
                DataBase.CloseDBConnect();
                if (dt != null)
                {
                    // The count is the first cell of the first row.
                    totalCount = int.Parse(dt.Rows[0][0].ToString());
                    if (totalCount % pageCount != 0)
                    {
                        return (totalCount / pageCount + 1);
                    }
                    return (totalCount / pageCount);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Unlike GetPageData, errors here are shown to the user before 0 is returned.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// 为SQL标识符加引号
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string QuoteName(string name)
        {
            // Wraps the name in double quotes and doubles any quote inside it, so ab"c becomes
            // "ab""c". This keeps the whole name a single identifier in the SQL.
            return "\"" + (name ?? "").Replace("\"", "\"\"") + "\"";
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Stays on page 1 rather than going below it. The offset is (curPage - 1) * pageCount,
            // so page 2 starts at row 40.
            if (curPage <= 1)
            {
                curPage = 1;
            }
            else
            {
                curPage--;
            }
            DataTable GetPageDataTable = new DataTable();
            GetPageDataTable = GetPageData((curPage - 1) * pageCount, pageCount);
            if (GetPageDataTable != null)
            {
                dataGridView1.DataSource = GetPageDataTable;
            }
            lblCurPage.Text = "第 " + curPage.ToString() + " 页";
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // At the last page, curPage is left unchanged and that page is reloaded.
            if (curPage < TotalPage)
            {
                curPage++;
            }
            DataTable GetPageDataTable = new DataTable();
            GetPageDataTable = GetPageData((curPage - 1) * pageCount, pageCount);
            if (GetPageDataTable != null)
            {
                dataGridView1.DataSource = GetPageDataTable;
            }
            lblCurPage.Text = "第 " + curPage.ToString() + " 页";
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With 85 rows, TotalPage is 3, so the start is 80 and 5 rows are shown.
            curPage = TotalPage;
            DataTable GetPageDataTable = new DataTable();
            GetPageDataTable = GetPageData((curPage - 1) * pageCount, pageCount);
            if (GetPageDataTable != null)
            {
                dataGridView1.DataSource = GetPageDataTable;
            }
            lblCurPage.Text = "第 " + curPage.ToString() + " 页";
        }

        private void WarnDataDisplay()
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                for (int j = 3; j < dataGridView1.ColumnCount; j++)
                {
                    if ((int)(dataGridView1.Rows[i].Cells[j].Value) < 1)
                    {
                        continue;
                    }
                }
            }
        }

        //初始化语言
        public void Language()
        {
            // A Language value of 0 selects the Chinese label format; any other value selects
            // English.
            if (PClassAll.Language == 0)
            {
                lblCurPage.Text = "第 " + curPage.ToString() + " 页";
                lblTotalpage.Text = "共 " + TotalPage.ToString() + " 页";
            }
            else
            {
                lblCurPage.Text = "Page: " + curPage.ToString();
                lblTotalpage.Text = "Total Page: " + TotalPage.ToString();
            }
        }
        /// <summary>
        /// 初始化数据库链接
        /// </summary>
        public void InitDatabaseLink()
        {
            // Reads the setup row flagged CurrentDefultItem=1. Rows[0] requires at least one such
            // row. The path and the file name are joined directly, with no separator inserted.
            DataBase.OpenDBConnect(DBSource, PClassAll.DataBasePassword);
            DataBase.sql = "select * from SysSetupInfo where CurrentDefultItem=1";
            System.Data.DataTable dt1 = DataBase.SelectDB();
            textEditDataPath.Text = Convert.ToString(dt1.Rows[0]["StoreDataPath"]) + Convert.ToString(dt1.Rows[0]["StoreDataFileName"]);
            DataBase.CloseDBConnect();
        }
        /// <summary>
        /// 历史信号画图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSignalPlot_Click(object sender, EventArgs e)
        {
            // Clears the old points first, so each plot replaces the previous curve.
            chartControl1.Series[0].Points.Clear();
            try
            {
                DBSource = textEditDataPath.Text;   //数据库文件路径、名称
                DataBase.OpenDBConnect(DBSource, PClassAll.DataBasePassword); //打开数据库
                // BMS0Data is read unfiltered; other tables are filtered by the tank number, which
                // the designer limits to 1 to 30. For example, tank 3 gives "... where BMSnID =3".
                DataBase.sql = "select  Date ," + QuoteName(comboBoxEditSignName.Text) + " from " + QuoteName(comboBoxEditProjectName.Text) +
                    (comboBoxEditProjectName.Text == "BMS0Data" ? "" : " where BMSnID =" + Convert.ToInt32(spinEditTankNo.Value).ToString());
                System.Data.DataTable dt = DataBase.SelectDB();   //将数据库中的数据表赋值给dt
                DataBase.CloseDBConnect();    //关闭数据库
                //将数据库查询出来的日期和数据对应地添加到Point里."
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row becomes one point: Date as the X time and the selected column as a
                    // double. An empty cell throws, the catch ends the loop silently, and the
                    // chart is not swapped in.
                    this.chartControl1.Series[0].Points.AddPoint(Convert.ToDateTime(dt.Rows[i]["Date"]), Convert.ToDouble(dt.Rows[i][comboBoxEditSignName.Text]));
                }
                // The chart replaces the grid only after every point has been added.
                chartControl1.Dock = DockStyle.Fill;
                chartControl1.Parent = panelControl2;
                dataGridView1.Parent = null;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 获取图表X轴的可视范围。
        /// </summary>
        DevExpress.XtraCharts.VisualRange visualRange
        {
            get
            {
                // Gives null when the diagram is not a SwiftPlotDiagram; the designer assigns one.
                SwiftPlotDiagram diagram = chartControl1.Diagram as SwiftPlotDiagram;
                if (diagram != null) return diagram.AxisX.VisualRange;
                return null;
            }
        }

        private void UpdateSignalName(object sender, EventArgs e)
        {
            string TableName = comboBoxEditProjectName.Text;
            UpdateControlVisible(TableName);
        }
        private void UpdateControlVisible(string TableName)
        {
            // BMS0Data can be plotted without a tank selector, matching the query in the plot
            // handler that skips the BMSnID filter for this table.
            if (TableName == "BMS0Data")
            {
                labelControlTankNo.Visible = false;
                spinEditTankNo.Visible = false;
                simpleButtonSignalPlot.Visible = true;
                labelControlSignalName.Visible = true;
                comboBoxEditSignName.Visible = true;
            }
            else if (TableName == "BMSnDetailTempData" || TableName == "BMSnDetailVoltData" ||
                TableName == "BMSCooling_MBMU" || TableName == "BMSnWarningData")
            {
                labelControlTankNo.Visible = false;
                spinEditTankNo.Visible = false;
                simpleButtonSignalPlot.Visible = false;
                labelControlSignalName.Visible = false;
                comboBoxEditSignName.Visible = false;
            }
            else
            {
                // Any other table shows the tank selector, because its plot query filters by
                // BMSnID.
                labelControlTankNo.Visible = true;
                spinEditTankNo.Visible = true;
                simpleButtonSignalPlot.Visible = true;
                labelControlSignalName.Visible = true;
                comboBoxEditSignName.Visible = true;
            }
        }
        /// <summary>
        /// 选择的路径不一样，读取文件中表的数量也不一样，所以在Click时读出来。
        /// 添加alarmLog表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditProjectName_Click(object sender, EventArgs e)
        {
            // Reads the table list from column 1 of the first result table and keeps only names
            // containing "BMS".
            comboBoxEditProjectName.Items.Clear();
            ExcelHelper excelHelper1 = new ExcelHelper();
            string dataBasePath = textEditDataPath.Text;
            System.Data.DataTable dt1 = excelHelper1.ReadAllTableName(dataBasePath).Tables[0];
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                string s1 = dt1.Rows[i][1].ToString();
                if (s1.Contains("BMS"))
                {
                    comboBoxEditProjectName.Items.Add(s1);
                }
            }
            if (System.IO.File.Exists(PClassAll.FilePath + "\\AlarmLogFile\\historyAlarmLog.csv"))
                comboBoxEditProjectName.Items.Add("historyAlarm");

            // Selecting the first item changes the text, which fires the TextChanged handler to
            // refill the signal list when the text differs.
            if (comboBoxEditProjectName.Items.Count > 0)
                comboBoxEditProjectName.SelectedIndex = 0;
        }
        /// <summary>
        /// 根据表名选择电池属性名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditProjectName_TextChanged(object sender, EventArgs e)
        {
            // Emptied first so that, when there is no selection, the list stays empty.
            comboBoxEditSignName.Items.Clear();
            if (comboBoxEditProjectName.SelectedItem == null)
                return;
            string tn = comboBoxEditProjectName.SelectedItem.ToString();
            ExcelHelper excelHelper2 = new ExcelHelper();
            string dataBasePath1 = textEditDataPath.Text;
            System.Data.DataTable dt2 = excelHelper2.ReadTableColumnsName(dataBasePath1, tn).Tables[0];
            for (int j = 0; j < dt2.Rows.Count; j++)
            {
                // Column 1 of each result row holds a column name of the selected table.
                string s2 = dt2.Rows[j][1].ToString();
                comboBoxEditSignName.Items.Add(s2);
            }
        }
    }
}
