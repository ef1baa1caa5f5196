/*
 * Shows live per-cell detail for one selected SBMU: a grid of voltage, temperature and balance bit
 * per CSC and cell, plus a bar chart of cell voltages. The constructor builds the table rows,
 * fills the SBMU selector, creates one chart series per cell position and draws once. After load,
 * a 500 ms timer refreshes only the visible tab, reading `PClassMCAN_SBMS` arrays indexed by
 * `CurrentSelectSBMSNo`. The combobox writes that same index, so a new selection shows up on the
 * next tick.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

using System.Globalization;
using System.Resources;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using BranoVio.Model;
using DevExpress.XtraCharts;

namespace BranoVio
{
    public partial class DevExpressFormMonitorDetailData : DevExpress.XtraEditors.XtraForm
    {
        #region 声明变量

        /// <summary>
        /// Gap between voltage and temperature counts per CSC, e.g. 12 voltages and 4 temperatures
        /// give 8; the refresh uses it to skip rows so the shorter list stays aligned with its
        /// CSC's block of rows.
        /// </summary>
        int VT_RowDiff;
        #endregion
        byte[] EMBtempValue = new byte[3];
        /// <summary>
        /// Created here but only placed on the second tab by VoltageMapInit, which must run before
        /// any DisplayVoltData call indexes its series and points.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl ChartMap_SBMSVoltage = new DevExpress.XtraCharts.ChartControl();
        public DevExpressFormMonitorDetailData()
        {
            // Enables double buffering and full repaint on resize so the grid and chart redraw
            // without flicker at each timer tick.
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint
                    | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            // Must run first because the table setup below binds to gridControl and the chart
            // docks into tabNavigationPage2, both created here.
            InitializeComponent();

            //数据表格初始化
            DetailDatadGVinit();

            //界面按键初始化
            InitSBMUCombobox();

            //画图窗体初始化
            VoltageMapInit();
            DisplayVoltData();
        }

        /// <summary>
        /// 画图字体初始化
        /// </summary>
        private void VoltageMapInit()
        {
            //单体电压图表信息初始化
            for (int i = 0; i < PClassMCAN.CscVolNum_Actual; i++)
            {
                // One bar series per cell position, named from 1; each gets one point per CSC, so
                // series j, point i holds cell j+1 of CSC i+1.
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series((i + 1).ToString(), DevExpress.XtraCharts.ViewType.Bar);
                ChartMap_SBMSVoltage.Series.Add(series);
                //设置每个序列的点

                for (int j = 0; j < PClassMCAN.CscNum; j++)
                {
                    string cscstring = "CSC" + (j + 1).ToString("00");
                    // Every point starts at 0 until DisplayVoltData writes real values; with three
                    // CSCs the arguments are CSC01, CSC02, CSC03.
                    DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint(cscstring, new double[] { 0 });
                    ChartMap_SBMSVoltage.Series[i].Points.Add(point);
                }
                //给图标添加点

            }



#region  设置标题
            DevExpress.XtraCharts.ChartTitle chartTitle = new DevExpress.XtraCharts.ChartTitle();
            ////设置标题文本
            chartTitle.Text = "Voltage(V)";
            ChartMap_SBMSVoltage.Titles.Add(chartTitle);
#endregion
            //停靠窗口
            ChartMap_SBMSVoltage.Parent = this.tabNavigationPage2;
            ChartMap_SBMSVoltage.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Copies the selected SBMU's cell voltages into the chart points created by
        /// VoltageMapInit.
        /// </summary>
        private void DisplayVoltData()
        {
            //电压实时信息
            for (int i = 0; i < PClassMCAN.CscNum; i++)
            {
                for (int j = 0; j < PClassMCAN.CscVolNum_Actual; j++)
                {
                    // Voltages are stored flat, CSC by CSC: CSC 2 cell 3 with 12 cells per CSC is
                    // index 1*12+2 = 14. Readings above 6 are drawn as 0 instead.
                    if (PClassMCAN_SBMS.DetailVol[PClassMCAN_SBMS.CurrentSelectSBMSNo, i * PClassMCAN.CscVolNum_Actual + j] <= 6)
                    {
                        double[] a = new double[] { PClassMCAN_SBMS.DetailVol[PClassMCAN_SBMS.CurrentSelectSBMSNo, i * PClassMCAN.CscVolNum_Actual + j] };
                        ChartMap_SBMSVoltage.Series[j].Points[i].Values = a;
                    }
                    else
                    {
                        // A fresh one-element array holds 0, so the bar drops to zero.
                        double[] a = new double[1];
                        ChartMap_SBMSVoltage.Series[j].Points[i].Values = a;
                    }
                }
            }

        }

        public DevExpress.XtraGrid.Views.Grid.GridView dGV_DetailData;
        public DataTable DetailDataTable;
        public DataColumn DataColumn;
        public DataRow DataRow;


        /// <summary>
        /// Rows in the grid: CSC count times the larger of the per-CSC voltage and temperature
        /// counts, so both lists fit in each CSC's block.
        /// </summary>
        int DetailDataRows = 0;
        private void DetailDatadGVinit()
        {
            //设置表格行数
            if (PClassMCAN.CscVolNum_Actual >= PClassMCAN.CscTempNum_Actual)
            {
                //数据表格数据行数
                DetailDataRows = PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual;
            }
            else
            {
                DetailDataRows = PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual;
            }

            VT_RowDiff = Math.Abs(PClassMCAN.CscVolNum_Actual - PClassMCAN.CscTempNum_Actual);

            dGV_DetailData = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControl);

            //创建表格
            DetailDataTable = new DataTable("VoltageDetailData");//实例化对象，表名叫VoltageDetailData

            // All six columns hold text; the refresh writes formatted strings, and the balance bit
            // is a single "0" or "1" character.
            DetailDataTable.Columns.Add("SBMU No.", System.Type.GetType("System.String"));//把表格的列创建完毕
            DetailDataTable.Columns.Add("CSC No.", System.Type.GetType("System.String"));
            DetailDataTable.Columns.Add("Cell No.", System.Type.GetType("System.String"));
            DetailDataTable.Columns.Add("Voltage(V)", System.Type.GetType("System.String"));
            DetailDataTable.Columns.Add("Temp.(℃)", System.Type.GetType("System.String"));
            DetailDataTable.Columns.Add("BS", System.Type.GetType("System.String"));

            for (int j = 0; j < DetailDataRows; j++)
            {
                // A new row starts with every cell empty; columns 3 to 5 are only filled by
                // DisplayDetailData.
                DetailDataTable.Rows.Add(new object[6]);

                //2018年4月，SBMU柜号SBMUNO从0开始
                DetailDataTable.Rows[j][0] = PClassMCAN_SBMS.CurrentSelectSBMSNo + 1;
                // CSC and cell numbers are derived from the rows per CSC. Row 13 with 12 rows
                // per CSC shows CSC 02, cell 02.
                DetailDataTable.Rows[j][1] = (j / Math.Max(PClassMCAN.CscVolNum_Actual, PClassMCAN.CscTempNum_Actual) + 1).ToString("00");
                DetailDataTable.Rows[j][2] = (j % Math.Max(PClassMCAN.CscVolNum_Actual, PClassMCAN.CscTempNum_Actual) + 1).ToString("00");
            }

            //绑定表格
            this.gridControl.DataSource = DetailDataTable;

            //停靠窗口
            gridControl.Parent = this.tabNavigationPage1;
            // The grid is moved into the first tab and anchored on all sides so it grows with the
            // form.
            gridControl.Location = new Point(4, 9);
            gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        }


        /// <summary>
        /// The timer starts only once the form is loaded, so no refresh runs before the table and
        /// chart exist.
        /// </summary>
        private void DevExpressFormMonitorDetailData_Load(object sender, EventArgs e)
        {
            //界面刷新
            timerDisplayFunction.Interval = 500;//设置定时器刷新表格的方法
            timerDisplayFunction.Enabled = true;
            // Setting the index raises SelectedIndexChanged, which writes the same SBMU number
            // back to the shared selection.
            comboBoxSBMUNo.SelectedIndex = PClassMCAN_SBMS.CurrentSelectSBMSNo;//默认选择的SBMU

            // Opens on the grid tab, overriding the designer's initial choice of the voltage chart
            // tab.
            this.tabC_Detail.SelectedPageIndex = 0;

            // Captions are set first, then handed to the shared language updater.
            Langues();//多语言
            LanguageChanage.UpDataLanguage(this);
        }



        /// <summary>
        /// 界面刷新函数
        /// </summary>
        private void DisplayDetailData()
        {
            // Each summary label is filled from the selected SBMU's signal list by matching the
            // signal's Comment text; a signal that is not found leaves the label's previous text.
            CanSigModel cs;
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最高单体电压");
            if (cs != null)
            {
                VmaxValue.Text = cs.Value;
            }
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最低单体电压");
            if (cs != null)
            {
                VminValue.Text = cs.Value;
            }
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最高单体温度");
            if (cs != null)
            {
                TmaxValue.Text = cs.Value;
            }
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最低单体温度");
            if (cs != null)
            {
                TminValue.Text = cs.Value;
            }
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最高单体电压所在CSC号");
            if (cs != null)
            {
                // The voltage location shows as "CSC-cell", for example "3-7"; if the cell signal
                // is missing only the CSC number is shown. Temperature locations show the CSC
                // number only.
                VmaxLoc.Text = cs.Value;
                cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最高单体电压所在电芯位置");
                if (cs != null)
                {
                    VmaxLoc.Text = VmaxLoc.Text + "-" + cs.Value;
                }
            }
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最低单体电压所在CSC号");
            if (cs != null)
            {
                VminLoc.Text = cs.Value;
                cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最低单体电压所在电芯位置");
                if (cs != null)
                {
                    VminLoc.Text = VminLoc.Text + "-" + cs.Value;
                }
            }
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最高温度所在CSC号");
            if (cs != null)
            {
                TmaxLoc.Text = cs.Value;
            }
            cs = PClassMCAN_SBMS.List_SBMUData[PClassMCAN_SBMS.CurrentSelectSBMSNo].Find(model => model.Comment == "最低温度所在CSC号");
            if (cs != null)
            {
                TminLoc.Text = cs.Value;
            }

            // Loop bounds come from the configured counts so the loops never index past the
            // table's rows.
            int CellVolNumMax = PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual;//电芯数目取最大值，防止界面显示数据超出上限
            int CellTempNumMax = PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual;
            // Two balance groups per CSC; the balance loop below runs once per CSC, four entries
            // per pass.
            int EMBNumMax = PClassMCAN.CscNum * 2;//均衡状态只有2组数据	  //byte[]

            bool CheckFlag = true;


            try
            {
                int Vindex = 0, Tindex = 0;

                // Voltages fill column 3. When temperatures per CSC outnumber voltages, each CSC's
                // voltages jump to that CSC's block: with 4 voltages, 12 temperatures and a gap of
                // 8, voltage 5 goes to row 5 + 1*8 = 13, which is CSC 02 cell 02.
                for (int CellNumIndex = 0; CellNumIndex < CellVolNumMax; CellNumIndex++)
                {
                    if (PClassMCAN.CscTempNum_Actual > PClassMCAN.CscVolNum_Actual)
                    {
                        Tindex = CellNumIndex + (CellNumIndex / PClassMCAN.CscVolNum_Actual) * VT_RowDiff;
                    }
                    else
                    {
                        Tindex = CellNumIndex;
                    }

                    DetailDataTable.Rows[Tindex][3] = PClassMCAN_SBMS.DetailVol[PClassMCAN_SBMS.CurrentSelectSBMSNo, Vindex].ToString("0.000");
                    DetailDataTable.Rows[CellNumIndex][0] = PClassMCAN_SBMS.CurrentSelectSBMSNo + 1;
                    Vindex++;

                }

                Vindex = 0; Tindex = 0;
                // Temperatures fill column 4 with the mirror-image mapping: with 12 voltages and 4
                // temperatures, temperature 5 lands on row 13.
                for (int CellNumIndex = 0; CellNumIndex < CellTempNumMax; CellNumIndex++)
                {
                    if (PClassMCAN.CscVolNum_Actual > PClassMCAN.CscTempNum_Actual)
                    {
                        Tindex = CellNumIndex + (CellNumIndex / PClassMCAN.CscTempNum_Actual) * VT_RowDiff;
                    }
                    else
                    {
                        Tindex = CellNumIndex;
                    }
                       

                    DetailDataTable.Rows[Tindex][4] = PClassMCAN_SBMS.DetailTemp[PClassMCAN_SBMS.CurrentSelectSBMSNo, Vindex].ToString("00");               


                    //温度值不存在
                    if (DetailDataTable.Rows[Tindex][4].Equals("205"))
                    {
                        DetailDataTable.Rows[Tindex][4] = "---";
                        CheckFlag = false;
                    }
                    Vindex++;
                }

                // Grid row for the balance column; it keeps counting across all CSC groups, so
                // each group continues where the last one ended.
                int j = 0;
                //数据转换
                for (int i = 0; i < EMBNumMax * 2; i += 4)//一个均衡状态数据库字节代表16只电芯，1组16位的均衡状态在一个事件（在00x1D4A_SBMS事件中） 轮换两次，所以一组均衡状态有4次，并且均衡状态只占单体电压值的前4个字节
                {
                    string strEMB = "";
                    // Each entry becomes 16 binary digits, left-padded with zeros. Later entries
                    // are prepended, so the 64-character string ends with entry i, and its last
                    // character is bit 0 of entry i.
                    for (int k = i; k < i + 4; k++)
                    {
                        string strTemp = Convert.ToString(PClassMCAN_SBMS.BalanceState[PClassMCAN_SBMS.CurrentSelectSBMSNo, k], 2);
                        int FillZeroLength = 16 - strTemp.Length;
                        //补0，使其写入DataTable,否则数据里出现like,'B'...
                        for (int z = 0; z < FillZeroLength; z++)
                        {
                            strTemp = "0" + strTemp;
                        }

                        strEMB = strTemp + strEMB;
                    }

                    // Reads from the last character backwards, stopping at |cells per CSC - 64|.
                    // With 12 cells the bound is 52, so k runs 63 to 52: bits 0 to 11 of entry i
                    // go to 12 consecutive rows.
                    for (int k = strEMB.Length - 1; k >= Math.Abs(PClassMCAN.CscVolNum_Actual - 64); k--)//因为两个结构体中电芯数量一样，故可以以单体电压的所有电芯为对象，对应均衡状态的电芯只要取前12个字节，截取后4个字节均衡状态就可以排除超出部分（均衡状态多出来的字节会置1，序列式索引将置1的字节过滤掉就无法显示错误信息）
                    {
                        //单体电压信号的数量大于均衡状态数量的时候,电压总数减去64，否则0
                        if (k >= 12)
                        {
                            DetailDataTable.Rows[j][5] = strEMB.Substring(k, 1);
                        }
                        j += 1;
                    }
                }

                // Error if any temperature was absent in this refresh, otherwise OK.
                if (!CheckFlag)
                {
                    labCheckResult.Text = "Error";
                    labCheckResult.ForeColor = Color.Red;
                }
                else
                {
                    labCheckResult.Text = "OK";
                    labCheckResult.ForeColor = Color.GreenYellow;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// One item per SBMU, "SBMU01" upward, so an item's index is the 0-based SBMU number stored
        /// as the selection.
        /// </summary>
        private void InitSBMUCombobox()
        {
            //柜号选择combobox
            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                comboBoxSBMUNo.Properties.Items.Add("SBMU" + (i + 1).ToString("00"));
            }
        }

        private void comboBoxSBMUNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Only updates the shared selection; the grid and chart show the new SBMU on the next
            // timer tick.
            PClassMCAN_SBMS.CurrentSelectSBMSNo = comboBoxSBMUNo.SelectedIndex;
        }

        private void timerDisplayFunction_Tick(object sender, EventArgs e)
        {
            // Only the visible page is refreshed each tick: index 0 is the grid, index 1 the
            // voltage chart, and index 2 does nothing.
            switch (this.tabC_Detail.SelectedPageIndex)
            {
                case 0:
                    DisplayDetailData();
                    break;
                case 1:
                    DisplayVoltData();
                    break;
                case 2:
                    break;
            }

        }

        public void Langues()
        {
            // English captions need the UI culture to be exactly "en-US"; any other culture gets
            // the Chinese captions.
            if (CultureInfo.CurrentUICulture.Name.Equals("en-US"))
            {
                //界面名称修改
                gridView1.Columns[0].Caption = "SBMU No.";
                gridView1.Columns[1].Caption = "CSC No.";
                gridView1.Columns[2].Caption = "Cell No.";
                gridView1.Columns[3].Caption = "Voltage(V)";
                gridView1.Columns[4].Caption = "Temp.(℃)";
                gridView1.Columns[5].Caption = "BS";
                this.Text = "Detail Data";
            }
            else
            {
                //界面名称修改
                gridView1.Columns[0].Caption = "SBMU编号";
                gridView1.Columns[1].Caption = "CSC编号";
                gridView1.Columns[2].Caption = "Cell编号";
                gridView1.Columns[3].Caption = "电压 (V)";
                gridView1.Columns[4].Caption = "温度 (℃)";
                gridView1.Columns[5].Caption = "均衡";
                this.Text = "详细数据";
            }
        }
    }
}
