/*
 * Shows live readings for several MBMU and SBMU units side by side in two grids, with one row per
 * visible data item and one column per unit. The constructor builds both tables from unit 0's item
 * lists once the designer controls exist. DisplayData then refreshes the unit cells from the
 * shared PClassMCAN_MBMS and PClassMCAN_SBMS lists, feeds SOC rows into the battery column
 * controls and turns life-signal rows into online or offline text. The load handler creates the
 * per-unit alive-signal checkers, so life-signal rows read offline until it has run. Languages
 * swaps the label column between the Chinese and English texts kept in the item arrays.
 */
using BranoVio.Model;
using DevExpress.XtraEditors;

using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZedGraph;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_PACK : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGauge2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent linearScaleLevelComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent linearScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent2;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent15;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent9;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent14;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent13;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent12;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent11;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent10;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleSpindleCapComponent arcScaleSpindleCapComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent9;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent10;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent20;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent9;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent17;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent19;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent16;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent18;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent15;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent22;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent21;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent20;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent19;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent18;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent17;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent3;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent10;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent9;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent8;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent7;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent6;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent14;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent11;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent13;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent10;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent12;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScaleComponent9;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent16;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent15;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent14;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent13;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent12;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent11;
        /// <summary>
        /// MBMU grid, bound to MBMUDataTable in InitDisplayDataTable; column 0 holds the item label
        /// and column i + 1 holds unit i.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// InitDisplayDataTable sets this pane back to its first page once both grids are filled.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// SBMU grid, bound to SBMUDataTable; it uses the same layout as dataGridView1, with the
        /// label in column 0 and unit i in column i + 1.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;

        /// <summary>
        /// 是否加载了
        /// </summary>
        public bool IsActive = true;

        /// <summary>
        /// Sbmu 数据表
        /// </summary>
        DataTable SBMUDataTable = new DataTable();
        /// <summary>
        /// Mbmu 数据表
        /// </summary>
        DataTable MBMUDataTable = new DataTable();
        /// <summary>
        /// Sbmu 数据行
        /// </summary>
        DataRow[] SBMUDataRow;
        /// <summary>
        /// Mbmu 数据行
        /// </summary>
        DataRow[] MBMUDataRow;
        /// <summary>
        /// SBMU 数据行总数
        /// </summary>
        int SBMURowCount = PClassMCAN.BatteryStateRowCount;
        /// <summary>
        /// MBMU 数据行总数
        /// </summary>
        int MBMURowCount = PClassMCAN.BatteryStateRowCount;
        /// <summary>
        ///  SBMU 数据表显示字符（中英）
        /// </summary>
        string[,] SBMUItemsStr = PClassMCAN.BatteryStateRowCountTitle;
        /// <summary>
        ///  MBMU 数据表显示字符（中英）
        /// </summary>
        string[,] MBMUItemsStr = PClassMCAN.BatteryStateRowCountTitle;
        /// <summary>
        /// 数据表 颜色
        /// </summary>
        Color[] colors = { Color.Green, Color.Blue, Color.DarkOrchid, Color.Chocolate, Color.DodgerBlue, Color.Green, Color.Blue, Color.DarkOrchid, Color.Chocolate, Color.DodgerBlue };
        /// <summary>
        /// Sbmu 电池柱控件
        /// </summary>
        BatteryVertical[] SBMUBatteryVertical = new BatteryVertical[PClassMCAN.SbmuNum];
        /// <summary>
        /// Mbmu 电池柱控件
        /// </summary>
        BatteryVertical[] MBMUBatteryVertical = new BatteryVertical[PClassMCAN.MbmuNum];

        /// <summary>
        ///获取window指定窗口中字段的反射信息
        /// </summary>
        FieldInfo[] fieldInfo_M;
        /// <summary>
        ///获取window指定窗口中字段的反射信息
        /// </summary>
        FieldInfo[] fieldInfo_S;

        /// <summary>
        /// 电池包曲线图显示窗口
        /// </summary>
        DevExpressFormMonitorDetailData devExpressFormMonitorDetailData;

        /// <summary>
        /// 组件必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// BMU 数据显示窗口
        /// </summary>
        public DevExpressMonitor_Page_PACK()
        {
            // Paints the whole form through an off-screen buffer and redraws it on resize, so the
            // many cell writes made by DisplayData do not flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint |
                      ControlStyles.OptimizedDoubleBuffer |
                           ControlStyles.ResizeRedraw, true);//双缓冲
            // Applies the style bits just set to the window that already exists.
            this.UpdateStyles();//双缓冲
            // Must run before InitDisplayDataTable, because that method binds and formats
            // dataGridView1, dataGridView2 and tabPane1.
            InitializeComponent();
            InitDisplayDataTable();
            InitDEV__BatteryGroupSBMS();
        }

        /// <summary>
        /// 多级BMU 显示数据表格
        /// </summary>
        private void InitDisplayDataTable()
        {
            // On this early return neither table gets columns or rows, and both row counts keep
            // their BatteryStateRowCount start values.
            if (PClassMCAN_MBMS.List_MBMUData[0] == null) return;
            // Each entry has the form "chinese,english", with the unit in parentheses when one is
            // set; for example Comment "Volt", Unit "V" and Comment_EN "Voltage" give
            // "Volt(V),Voltage(V)", and an empty unit gives "Volt,Voltage".
            List<string> ListStrings = new List<string>();
            // Only unit 0's list decides which rows exist. DisplayData reads every other unit by
            // the same index k, so all unit lists are expected to keep unit 0's item order.
            for (int i = 0; i < PClassMCAN_SBMS.List_SBMUData[0].Count(); i++)
            {
                if (PClassMCAN_SBMS.List_SBMUData[0][i].Visible == true)
                {
                    string p_Comment = PClassMCAN_SBMS.List_SBMUData[0][i].Comment + "," + PClassMCAN_SBMS.List_SBMUData[0][i].Comment_EN;
                    // The unit is added to both texts in parentheses. DisplayData strips it again
                    // by cutting the label at the first '('.
                    if (!string.IsNullOrEmpty(PClassMCAN_SBMS.List_SBMUData[0][i].Unit.Trim()))
                    {
                        p_Comment = PClassMCAN_SBMS.List_SBMUData[0][i].Comment + "(" + PClassMCAN_SBMS.List_SBMUData[0][i].Unit + ")," + PClassMCAN_SBMS.List_SBMUData[0][i].Comment_EN + "(" + PClassMCAN_SBMS.List_SBMUData[0][i].Unit + ")";
                    }
                    ListStrings.Add(p_Comment);
                }
            }
            // From here on this count bounds every SBMU row loop, including the ones in
            // DisplayData, the RowPrePaint handler and Languages.
            SBMURowCount = ListStrings.Count();
            // Column 0 is named "Items" and holds the label. Then one column per unit follows,
            // named with a two-digit number: unit index 0 becomes "SBMU01" and index 9 becomes
            // "SBMU10".
            SBMUDataTable.Columns.Add(new DataColumn("Items", typeof(String)));//绑定第一列项目
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                SBMUDataTable.Columns.Add(new DataColumn("SBMU" + (i + 1).ToString("00"), typeof(String)));//表格标题
            }
            // The row objects are kept in this array as well as added to the table.
            SBMUDataRow = new DataRow[SBMURowCount];//定义行数
            // The second dimension has room for six texts, but only index 0 (Chinese) and index 1
            // (English) are filled here, and those are the only ones Languages reads.
            SBMUItemsStr = new string[SBMURowCount, 6];//定义数据表行总数

            for (int i = 0; i < SBMURowCount; i++)
            {
                SBMUDataRow[i] = SBMUDataTable.NewRow();
                // Split cuts at the commas: "Volt(V),Voltage(V)" gives "Volt(V)" at index 0 and
                // "Voltage(V)" at index 1.
                SBMUItemsStr[i, 0] = ListStrings[i].Split(',')[0];//中文字符
                SBMUItemsStr[i, 1] = ListStrings[i].Split(',')[1];//英文字符
                // Rows start with the Chinese label; Languages later rewrites this column when the
                // UI culture is en-US.
                SBMUDataRow[i]["Items"] = SBMUItemsStr[i, 0];//中文
                SBMUDataTable.Rows.Add(SBMUDataRow[i]);
            }

            // Binding makes the grid show the table's columns, and the loop below formats them by
            // position.
            dataGridView2.DataSource = SBMUDataTable;
            // SbmuNum + 1 covers the "Items" column plus one column per unit.
            for (int i = 0; i < PClassMCAN.SbmuNum + 1; i++)
            {
                if (i == 0)
                {
                    // Column 0 is the label column: it is wider and left-aligned, while the unit
                    // value columns are narrow and right-aligned.
                    dataGridView2.Columns[i].Width = 160; //设置首列宽度160像素
                    dataGridView2.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else
                {
                    dataGridView2.Columns[i].Width = 60; //设置其余列宽度60像素
                    dataGridView2.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                // Turning off sorting keeps grid row i equal to table row i. Languages writes
                // labels by table row, and the colour cycle is applied by grid row, so both rely
                // on this.
                dataGridView2.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int i = 0; i < SBMURowCount; i++)
            {
                // Rows take colours in a cycle of ten: row i gets colors[i % 10], so row 12 gets
                // index 2, DarkOrchid.
                dataGridView2.Rows[i].DefaultCellStyle.ForeColor = colors[i % colors.Length];
                dataGridView2.Rows[i].DefaultCellStyle.SelectionForeColor = colors[i % colors.Length];
                // Marks the first unit column as selected; the load handler later clears the
                // selection on dataGridView1.
                dataGridView2.Columns[1].Selected = true;
            }

            List<string> ListStrings1 = new List<string>();
            for (int i = 0; i < PClassMCAN_MBMS.List_MBMUData[0].Count(); i++)
            {
                if (PClassMCAN_MBMS.List_MBMUData[0][i].Visible == true)
                {
                    string p_Comment = PClassMCAN_MBMS.List_MBMUData[0][i].Comment + "," + PClassMCAN_MBMS.List_MBMUData[0][i].Comment_EN;
                    if (!string.IsNullOrEmpty(PClassMCAN_MBMS.List_MBMUData[0][i].Unit.Trim()))
                    {
                        p_Comment = PClassMCAN_MBMS.List_MBMUData[0][i].Comment + "(" + PClassMCAN_MBMS.List_MBMUData[0][i].Unit + ")," + PClassMCAN_MBMS.List_MBMUData[0][i].Comment_EN + "(" + PClassMCAN_MBMS.List_MBMUData[0][i].Unit + ")";
                    }
                    ListStrings1.Add(p_Comment);
                }
            }
            // Distinct drops identical label strings, so an item listed twice with the same text
            // and unit gets a single MBMU row.
            ListStrings1 = ListStrings1.Distinct().ToList();
            MBMURowCount = ListStrings1.Count();
            MBMUDataTable.Columns.Add(new DataColumn("Items", typeof(String)));//绑定第一列项目
            for (int i = 0; i < PClassMCAN.MbmuNum; i++)
            {
                MBMUDataTable.Columns.Add(new DataColumn("MBMU" + (i + 1).ToString("00"), typeof(String)));//表格标题
            }
            MBMUDataRow = new DataRow[MBMURowCount];//定义行数
            MBMUItemsStr = new string[MBMURowCount, 6];//定义数据表行总数

            for (int i = 0; i < MBMURowCount; i++)
            {
                MBMUDataRow[i] = MBMUDataTable.NewRow();
                MBMUItemsStr[i, 0] = ListStrings1[i].Split(',')[0];//中文字符
                MBMUItemsStr[i, 1] = ListStrings1[i].Split(',')[1];//英文字符
                MBMUDataRow[i]["Items"] = MBMUItemsStr[i, 0];//中文
                MBMUDataTable.Rows.Add(MBMUDataRow[i]);
            }

            // The MBMU grid gets the same column widths, alignment, no sorting and row colour
            // cycle as the SBMU grid above.
            dataGridView1.DataSource = MBMUDataTable;
            for (int i = 0; i < PClassMCAN.MbmuNum + 1; i++)
            {
                if (i == 0)
                {
                    dataGridView1.Columns[i].Width = 160; //设置首列宽度160像素
                    dataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                else
                {
                    dataGridView1.Columns[i].Width = 60; //设置其余列宽度60像素
                    dataGridView1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int i = 0; i < MBMURowCount; i++)
            {
                dataGridView1.Rows[i].DefaultCellStyle.ForeColor = colors[i % colors.Length];
                dataGridView1.Rows[i].DefaultCellStyle.SelectionForeColor = colors[i % colors.Length];
                dataGridView1.Columns[1].Selected = true;
            }
            // Starts the form on the first tab page.
            tabPane1.SelectedPageIndex = 0;
        }

        /// <summary>
        /// Runs for each row the grid is about to paint. Every call re-applies the colour cycle to
        /// all MBMU rows, so the colours from InitDisplayDataTable are restored on each repaint.
        /// </summary>
        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            for (int i = 0; i < MBMURowCount; i++)
            {
                dataGridView1.Rows[i].DefaultCellStyle.ForeColor = colors[i % colors.Length];
                dataGridView1.Rows[i].DefaultCellStyle.SelectionForeColor = colors[i % colors.Length];
            }
        }

        /// <summary>
        /// Same as the MBMU handler, but for the SBMU grid and SBMURowCount.
        /// </summary>
        private void dataGridView2_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            for (int i = 0; i < SBMURowCount; i++)
            {
                dataGridView2.Rows[i].DefaultCellStyle.ForeColor = colors[i % colors.Length];
                dataGridView2.Rows[i].DefaultCellStyle.SelectionForeColor = colors[i % colors.Length];
            }
        }

        private void SetStyle()
        {
            for (int i = 0; i < SBMURowCount; i++)
            {
                dataGridView1.Rows[i].DefaultCellStyle.ForeColor = colors[i % colors.Length];
                dataGridView1.Rows[i].DefaultCellStyle.SelectionForeColor = colors[i % colors.Length];
                dataGridView1.Columns[1].Selected = true;
            }
        }
        /// <summary>
        /// 线程显示数据
        /// </summary>
        public void DisplayData()
        {
            // While IsActive is false, no grid cell or battery control is changed.
            if (IsActive == true)
            {
                #region MBMU 显示数据
                // Goes through the MBMU grid rows in display order and finds each row's item in
                // unit 0's list by its label text.
                for (int j = 0; j < MBMURowCount; j++)
                {
                    // Removes the unit suffix from the shown label: "Volt(V)" becomes "Volt",
                    // which is the raw Comment or Comment_EN text.
                    string P_Comment = dataGridView1[0, j].Value.ToString().Split('(')[0];
                    for (int k = 0; k < PClassMCAN_MBMS.List_MBMUData[0].Count(); k++)
                    {
                        // Comparing with both the Chinese and the English text lets the match work
                        // whichever language Languages has put in column 0.
                        if ((P_Comment == PClassMCAN_MBMS.List_MBMUData[0][k].Comment) || (P_Comment == PClassMCAN_MBMS.List_MBMUData[0][k].Comment_EN))
                        {
                            // The k found in unit 0's list is used as-is for every unit i, and the
                            // value goes into grid column i + 1.
                            for (int i = 0; i < PClassMCAN.MbmuNum; i++)
                            {
                                if (P_Comment.Contains("显示SOC")||(P_Comment.Contains("DSOC")))
                                {
                                    MBMUBatteryVertical[i].SetBatteryValue((int)Convert.ToDouble(PClassMCAN_MBMS.List_MBMUData[i][k].ShowValue));
                                }
                                // Language 0 selects ShowValue and the Chinese status words; any
                                // other value selects ShowValue_EN and ONLINE/OFFLINE. This switch
                                // is PClassAll.Language, not the UI culture that Languages checks.
                                if (PClassAll.Language == 0)
                                {
                                    if (P_Comment.Contains("生命信号")|| (P_Comment.Contains("Life")))
                                    {
                                        // Convert.ToByte accepts only integer text from 0 to 255
                                        // and throws on anything else.
                                        byte Value = Convert.ToByte(PClassMCAN_MBMS.List_MBMUData[i][k].ShowValue);
                                        bool IsAliveSignal = false;
                                        // The checker is null until the load handler has created
                                        // it. Until then IsAliveSignal stays false and the cell
                                        // shows offline.
                                        if (MBMUAliveSignalClass[i] != null)
                                        {
                                            // Only the flag returned for this counter value
                                            // decides between the normal and offline text.
                                            IsAliveSignal = MBMUAliveSignalClass[i].GetAliveSignalFlag(Value, 5000u);
                                        }                                             
                                        if (IsAliveSignal == true)
                                        {
                                            dataGridView1[i + 1, j].Value = "正常";
                                        }
                                        else
                                        {
                                            dataGridView1[i + 1, j].Value = "离线";
                                        }
                                    }
                                    else
                                    {
                                        // Rows other than life signal show the item's display text
                                        // unchanged.
                                        dataGridView1[i + 1, j].Value = PClassMCAN_MBMS.List_MBMUData[i][k].ShowValue;
                                    }
                                }
                                else
                                {
                                    if (P_Comment.Contains("生命信号")|| (P_Comment.Contains("Life")))
                                    {
                                        byte Value = Convert.ToByte(PClassMCAN_MBMS.List_MBMUData[i][k].ShowValue_EN);
                                        bool IsAliveSignal = false;
                                        if (MBMUAliveSignalClass[i] != null)
                                        {
                                            IsAliveSignal = MBMUAliveSignalClass[i].GetAliveSignalFlag(Value, 5000u);
                                        }
                                        if (IsAliveSignal == true)
                                        {
                                            dataGridView1[i + 1, j].Value = "ONLINE";
                                        }
                                        else
                                        {
                                            dataGridView1[i + 1, j].Value = "OFFLINE";
                                        }
                                    }
                                    else
                                    {
                                        dataGridView1[i + 1, j].Value = PClassMCAN_MBMS.List_MBMUData[i][k].ShowValue_EN;
                                    }
                                }
                            }
                            // Stops at the first matching item, so a later item with the same text
                            // never fills this row.
                            break;
                        }
                    }

                }
                #endregion

                #region SBMU 显示数据
                // SBMU rows use the same matching, SOC and life-signal handling as the MBMU rows
                // above, reading PClassMCAN_SBMS and writing dataGridView2.
                for (int j = 0; j < SBMURowCount; j++)
                {
                    // Removes the unit suffix here too, so the label matches Comment or
                    // Comment_EN.
                    string P_Comment = dataGridView2[0, j].Value.ToString().Split('(')[0];
                    for (int k = 0; k < PClassMCAN_SBMS.List_SBMUData[0].Count(); k++)
                    {
                        if ((P_Comment == PClassMCAN_SBMS.List_SBMUData[0][k].Comment)|| (P_Comment == PClassMCAN_SBMS.List_SBMUData[0][k].Comment_EN))
                        {
                            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
                            {
                                if (P_Comment.Contains("显示SOC")|| (P_Comment.Contains("DSOC")))
                                {
                                    // Feeds the SOC into this SBMU unit's battery column control,
                                    // dropping the fraction as in the MBMU case.
                                    SBMUBatteryVertical[i].SetBatteryValue((int)Convert.ToDouble(PClassMCAN_SBMS.List_SBMUData[i][k].ShowValue));
                                }
                                if (PClassAll.Language == 0)
                                {
                                    if (P_Comment.Contains("生命信号")||(P_Comment.Contains("Life")))
                                    {
                                        // Takes the life counter from the Chinese display text;
                                        // Convert.ToByte throws if it is not an integer from 0 to
                                        // 255.
                                        byte Value = Convert.ToByte(PClassMCAN_SBMS.List_SBMUData[i][k].ShowValue);
                                        bool IsAliveSignal = false;
                                        // A null checker, which is the case before the load
                                        // handler runs, leaves the unit shown as offline.
                                        if (SBMUAliveSignalClass[i] != null)
                                        {
                                            IsAliveSignal = SBMUAliveSignalClass[i].GetAliveSignalFlag(Value, 5000u);
                                        }
                                        if (IsAliveSignal == true)
                                        {
                                            dataGridView2[i + 1, j].Value = "正常";
                                        }
                                        else
                                        {
                                            dataGridView2[i + 1, j].Value = "离线";
                                        }
                                    }
                                    else
                                    {
                                        dataGridView2[i + 1, j].Value = PClassMCAN_SBMS.List_SBMUData[i][k].ShowValue;
                                    }
                                }
                                else
                                {
                                    if (P_Comment.Contains("生命信号")||(P_Comment.Contains("Life")))
                                    {
                                        // In the English branch the life counter comes from
                                        // ShowValue_EN instead.
                                        byte Value = Convert.ToByte(PClassMCAN_SBMS.List_SBMUData[i][k].ShowValue_EN);
                                        bool IsAliveSignal = false;
                                        if (SBMUAliveSignalClass[i] != null)
                                        {
                                            IsAliveSignal = SBMUAliveSignalClass[i].GetAliveSignalFlag(Value, 5000u);
                                        }
                                        if (IsAliveSignal == true)
                                        {
                                            dataGridView2[i + 1, j].Value = "ONLINE";
                                        }
                                        else
                                        {
                                            dataGridView2[i + 1, j].Value = "OFFLINE";
                                        }
                                    }
                                    else
                                    {
                                        dataGridView2[i + 1, j].Value = PClassMCAN_SBMS.List_SBMUData[i][k].ShowValue_EN;
                                    }
                                }
                            }
                            // Only the first matching item in unit 0's list fills this SBMU row.
                            break;
                        }
                    }

                }
                #endregion
            }
        }

        private void DevExpressMonitor_Page_PACK_Load(object sender, EventArgs e)
        {
            // DoubleBuffered is a non-public Control property, so it is set through reflection.
            // Only dataGridView1 gets this setting here.
            Type dgvType = dataGridView1.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance);//双缓冲
            pi.SetValue(dataGridView1, true, null);//DataGridView双缓冲
            // Removes the column selection that InitDisplayDataTable set on this grid.
            dataGridView1.ClearSelection();

            // Creates one alive-signal checker per unit. Index i matches unit column i + 1 in
            // DisplayData, and the life-signal rows can show online only after this has run.
            for (int i = 0; i < PClassMCAN.MbmuNum; i++)
            {
                MBMUAliveSignalClass[i] = new AlarmAliveSignalClass();
            }
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                SBMUAliveSignalClass[i] = new AlarmAliveSignalClass();
            }

        }
        /// <summary>
        /// 中英文编辑
        /// </summary>
        public void Languages()
        {
            // Only the exact culture name "en-US" switches to English; any other culture,
            // including other English ones, gets the Chinese labels.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name.Equals("en-US"))
            {
                // Writing column 0 of the bound table changes the label the grid shows.
                // DisplayData still finds the item because it also compares with Comment_EN.
                for (int i = 0; i < SBMURowCount; i++)
                {
                    SBMUDataTable.Rows[i][0] = SBMUItemsStr[i, 1];//英文
                }
                for (int i = 0; i < MBMURowCount; i++)
                {
                    MBMUDataTable.Rows[i][0] = MBMUItemsStr[i, 1];//英文
                }
            }
            else
            {
                // Restores the Chinese labels saved at index 0 when the tables were built.
                for (int i = 0; i < SBMURowCount; i++)
                {
                    SBMUDataTable.Rows[i][0] = SBMUItemsStr[i, 0];//中文
                }
                for (int i = 0; i < MBMURowCount; i++)
                {
                    MBMUDataTable.Rows[i][0] = MBMUItemsStr[i, 0];//中文
                }
            }
        }
    }
}
