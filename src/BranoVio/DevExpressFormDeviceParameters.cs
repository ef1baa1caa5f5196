/*
 * Shows MBMU and SBMU device parameters in two read-only DevExpress grids, one column per unit,
 * and exports either grid to an .xls file. Each Par button disables itself and starts two
 * background threads. One is a sender that repeatedly hands fixed CAN request frames to
 * ThreadClass.getTransmitStatue. The other waits a fixed time and then posts the grid refresh to
 * the UI thread with BeginInvoke. The refresh copies the public static arrays and SBMUCfgData into
 * the tables, aborts both threads, re-enables the button and sets blStopReceiveThread. The Load
 * handler must run first, since it creates the version builders, the tables, the row titles and
 * the column layout that the refresh writes into.
 */
using CANBus;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static BranoVio.PClassMCAN;

namespace BranoVio
{
    /// <summary>
    /// A borderless form whose layout and texts come from its resource file (see
    /// InitializeComponent).
    /// </summary>
    public class DevExpressFormDeviceParameters : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These are per-MBMU values indexed 0 to MbmuNum-1, and element i fills column i+1 of the
        /// MBMU grid (column 0 holds item titles). They are static, so every instance of the form
        /// shares them.
        /// </summary>
        public static byte[] MBMU_Add = new byte[MbmuNum];
        public static byte[] SBMUs_Num = new byte[MbmuNum];
        public static byte[] TnkRunAmnt = new byte[MbmuNum];
        /// <summary>
        /// The three low-insulation alarm levels are shown in rows 5, 6 and 7 of the MBMU grid.
        /// </summary>
        public static double[] Lmt1_Iso_1 = new double[MbmuNum];
        public static double[] Lmt1_Iso_2 = new double[MbmuNum];
        public static double[] Lmt1_Iso_3 = new double[MbmuNum];
        /// <summary>
        /// Each slot stays null until the Load handler or a Par button fills it.
        /// UpdateMBMUDataGridView calls ToString on every slot, so Load must come first.
        /// </summary>
        public static StringBuilder[] MBMU_SW_Ver = new StringBuilder[MbmuNum];
        public static StringBuilder[] MBMU_HW_Ver = new StringBuilder[MbmuNum];
        /// <summary>
        /// Sized by SbmuNum rather than MbmuNum. Rows 0 and 1 of the SBMU grid read these builders,
        /// not the string fields of SBMUCfgData.
        /// </summary>
        public static StringBuilder[] SBMU_SW_Ver = new StringBuilder[SbmuNum];
        public static StringBuilder[] SBMU_HW_Ver = new StringBuilder[SbmuNum];
        /// <summary>
        /// These CSC builders are created and reset by this form. The SBMU grid, however, takes its
        /// CSC rows 10 to 12 from the string fields in SBMUCfgData.
        /// </summary>
        public static StringBuilder[] CSC_SW_Ver_G128 = new StringBuilder[SbmuNum];
        public static StringBuilder[] CSC_SW_Ver_AC7811 = new StringBuilder[SbmuNum];
        public static StringBuilder[] CSC_HW_Ver = new StringBuilder[SbmuNum];
        public static StringBuilder[] IMM_SW_Ver = new StringBuilder[MbmuNum];
        public static StringBuilder[] IMM_HW_Ver = new StringBuilder[MbmuNum];
        public static StringBuilder[] ETH_SW_Ver = new StringBuilder[MbmuNum];
        public static StringBuilder[] ETH_HW_Ver = new StringBuilder[MbmuNum];
       
        /// <summary>
        /// Shown in rows 12 and 13 of the MBMU grid.
        /// </summary>
        public static byte[] Master_slave = new byte[MbmuNum];
        public static byte[] SlaveMBMU_Num = new byte[MbmuNum];
        /// <summary>
        /// Holds one record per SBMU, shown in column tmpI+1 of the SBMU grid. As a struct array,
        /// every element starts with zero numbers and null strings.
        /// </summary>
        public static ConfigureThresholdData[] SBMUCfgData = new ConfigureThresholdData[SbmuNum];

        /// <summary>
        /// Signatures used to post UpdateMBMUDataGridView and UpdateSBMUDataGridView to the UI
        /// thread with BeginInvoke.
        /// </summary>
        public delegate void InvokeMBMU();
        public delegate void InvokeSBMU();

        /// <summary>
        /// Created and started by FormDeviceParameters_SBMU and aborted by UpdateSBMUDataGridView.
        /// Both stay null until the SBMU button is first pressed.
        /// </summary>
        Thread DataSendThreadSBMU;
        Thread DataReceiveThreadSBMU;

        /// <summary>
        /// Created and started by FormDeviceParameters_MBMU and aborted by UpdateMBMUDataGridView.
        /// </summary>
        Thread DataSendThreadMBMU;
        Thread DataReceiveThreadMBMU;

        //创建所要用到的数据结构类型
        private System.Reflection.FieldInfo[] SBMU_fieldinfo;
        /// <summary>
        /// Holds an Item column plus one column per MBMU, with 14 rows, and is bound to
        /// gridControl1.
        /// </summary>
        private DataTable MBMUDataTable;
        /// <summary>
        /// Holds an Item column plus one column per SBMU and is bound to gridControl2.
        /// </summary>
        private DataTable SBMUDataTable;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSBMUPrint;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSBMUPar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBMUPrint;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBMUPar;
        private DevExpress.XtraEditors.PanelControl panelControl2;

        // SBMU01中每一个参数必须按照顺序填入结构体中，删除一个数据，程序中其它结构体中的值都要做相应的改动
        // 为了确保数据赋值的正确性，需要逐一进行确认
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
        CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public struct ConfigureThresholdData
        {
            /// <summary>
            /// Field position is what the grid uses: UpdateSBMUDataGridView shows field i in SBMU
            /// row i for i from 2 to 51. For example, SBMU_Add (index 2) lands in row 2 and
            /// Over_Ucell1 (index 13) in row 13. Inserting, removing or reordering a field at or
            /// below index 51 shifts every later row.
            /// </summary>
            public string SBMU_SW_Ver;
            public string SBMU_HW_Ver;
            public byte SBMU_Add;
            public double CellSeries_Num;
            public byte CSCs_Num;
            public double Utank_Norminal;
            public double Ucell_Normina;
            public double Ccell_Norminal;
            public byte CSCCellSeries_Num;
            public byte CSCTempsNum;
            /// <summary>
            /// These sit at indices 10 to 12 but are not read by position. Row 10 shows
            /// CSC_SW_Ver_G128, row 11 shows CSC_HW_Ver and row 12 shows CSC_SW_Ver_AC7811.
            /// </summary>
            public string CSC_SW_Ver_G128;
            public string CSC_SW_Ver_AC7811;
            public string CSC_HW_Ver;
            public double Over_Ucell1;
            public double Over_Ucell2;
            public double Under_Ucell1;
            public double Under_Ucell2;
            public double Over_Ucell3;
            public double Under_Ucell3;
            public double Over_Utank1;
            public double Over_Utank2;
            public double Over_Utank3;
            public double Under_Utank1;
            public double Under_Utank2;
            public double Under_Utank3;
            public double Extreme_UcellMax;
            public double Extreme_UcellMin;
            public double Extreme_TcellMax;
            public double Extreme_TcellMin;
            public double Over_Tcell1;
            public double Over_Tcell2;
            public double Over_Tcell3;
            public double Under_Tcell1;
            public double Under_Tcell2;
            public double Under_Tcell3;
            public double Over_SOC1;
            public double Over_SOC2;
            public double Over_SOC3;
            public double Under_SOC1;
            public double Under_SOC2;
            public double Under_SOC3;
            public double Battery_Module_Overvoltage1;//1
            public double Battery_Module_Overvoltage1_Recovery;//2
            public double Battery_Module_Overvoltage2;//3
            public double Battery_Module_Overvoltage2_Recovery;//4
            public double Battery_Module_Undervoltage1;//5
            public double Battery_Module_Undervoltage1_Recovery;//6
            public double Battery_Module_Undervoltage2;//7
            public double Battery_Module_Undervoltage2_Recovery;//8
            public double Battery_Module_Overvoltage3;//9
            public double Battery_Module_Undervoltage3;//10
            /// <summary>
            /// Index 51 is the last field the SBMU grid shows; fields from Temps_Num onward are not
            /// put in any row.
            /// </summary>
            public byte ModuleParal_Num;//11
            public byte Temps_Num;
            public byte CSCCellParal_Num;
            public double Over_DUcell1;
            public double Over_DUcell2;
            public double Under_DUcell1;
            public double Under_DUcell2;
            public double Over_DUcell3;
            public double Under_DUcell3;
            public double Over_DeltUcell1;
            public double Over_DeltUcell2;
            public double Over_DeltUcell3;
            public double Over_DDeltUcell;
            public double Over_DUtank;
            public double Under_DUtank;
            public double OverCLongThanN1_Time;
            public double OverCLongThanN2_Time;
            public double OverCLongThanN3_Time;
            public double Over_DTcell1;
            public double Over_DTcell2;
            public double Over_DTcell3;
            public double Under_DTcell1;
            public double Under_DTcell2;
            public double Under_DTcell3;
            public double Over_DeltTcell1;
            public double Over_DeltTcell2;
            public double Over_DeltTcell3;
            public double Over_DDeltTcell;
            public double EnableHeatFunc;
            public double HeatOn_Ucell_Min;
            public double HeatOff_Ucell_Min;
            public double ForceHeatOn_Ucell_Min;
            public double ForceHeatOff_Ucell_Min;
            public double Over_DSOC;
            public double Under_DSOC;
        }
        /// <summary>
        /// Refers to the same title array that Languages indexes, using [i,0] for zh-CN and [i,1]
        /// for en-US.
        /// </summary>
        private string[,] SBMUItemsStr = DevParSBMUStateRowCountTitle;
        /// <summary>
        /// Matches the 14 fixed items written to rows 0 to 13 by Languages and
        /// UpdateMBMUDataGridView; with fewer rows those writes would throw.
        /// </summary>
        int MBMURowCount = 14;
        /// <summary>
        /// Must be at least 52 for UpdateSBMUDataGridView to fill every row. A missing row raises
        /// an exception inside its try, and that item is skipped.
        /// </summary>
        int SBMURowCount = DevParSBMUStateRowCount;

        private System.ComponentModel.IContainer components = null;

        public DevExpressFormDeviceParameters()
        {
            // Double buffering and repainting on resize reduce flicker when the wide grids redraw.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
        }

        /// <summary>
        /// 窗体装载时创表，将与数据库对应的数据表加入数据集
        /// 数据显示表格控件，数据表与数据显示表格控件绑定
        /// 对表格控件上的阈值显示表进行相应处理
        /// </summary>
        private void DevExpressFormDeviceParameters_Load(object sender, EventArgs e)
        {
            // The version builders are created before any refresh can call ToString on them.
            for (int tmpID = 0; tmpID < MbmuNum; tmpID++)
            {
                MBMU_SW_Ver[tmpID] = new StringBuilder();
                MBMU_HW_Ver[tmpID] = new StringBuilder();
                IMM_SW_Ver[tmpID] = new StringBuilder();
                IMM_HW_Ver[tmpID] = new StringBuilder();
                ETH_HW_Ver[tmpID] = new StringBuilder();
                ETH_SW_Ver[tmpID] = new StringBuilder();
            }
            for (int tmpID = 0; tmpID < SbmuNum; tmpID++)
            {
                SBMU_SW_Ver[tmpID] = new StringBuilder();
                SBMU_HW_Ver[tmpID] = new StringBuilder();
                CSC_SW_Ver_G128[tmpID] = new StringBuilder();
                CSC_HW_Ver[tmpID] = new StringBuilder();
                CSC_SW_Ver_AC7811[tmpID] = new StringBuilder();
            }

            // Tables and grid columns must exist before Languages runs, because it writes titles
            // into row cells and resizes column 0.
            InitMBMUDataTable();

            InitSBMUDataTable();

            Languages();
        }

        /// <summary>
        /// Builds column 0 "Item" for titles, then one column per MBMU, then 14 empty rows. The
        /// table is bound before the widths are set, because gridView1.Columns is populated from
        /// the bound table.
        /// </summary>
        private void InitMBMUDataTable()
        {
            MBMUDataTable = new DataTable("MBMUThresholdData");
            MBMUDataTable.Columns.Add("Item", typeof(string));
            for (int i = 0; i < MbmuNum; i++)
            {
                // (i + 1).ToString("00") gives two-digit names: i = 0 gives "MBMU01" and i = 9
                // gives "MBMU10".
                MBMUDataTable.Columns.Add("MBMU" + (i + 1).ToString("00"), typeof(string));
            }

            //初始creatRowCount行
            for (int i = 0; i < MBMURowCount; i++)
            {
                MBMUDataTable.Rows.Add();
            }

            //将数据表与对应的表格控件绑定
            gridControl1.DataSource = MBMUDataTable;

            //表格列宽调整
            gridView1.Columns[0].Width = 200;
            // Columns 1 to MbmuNum are the unit columns. With live horizontal scrolling and
            // ColumnAutoWidth off, these 150-pixel columns can run past the form's width.
            for (int i = 1; i < MbmuNum + 1; i++)
            {
                gridView1.Columns[i].Width = 150;
                gridView1.Columns[i].AppearanceCell.ForeColor = Color.DarkBlue;
            }

            gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;

            gridView1.Columns[0].AppearanceCell.ForeColor = Color.DarkCyan;
        }

        /// <summary>
        /// Same layout as InitMBMUDataTable, for SBMUs. Here the loop counts from 1, so names run
        /// from "SBMU01" up to SbmuNum in two digits.
        /// </summary>
        private void InitSBMUDataTable()
        {
            SBMUDataTable = new DataTable("SBMUThresholdData");
            SBMUDataTable.Columns.Add("Item", typeof(string));
            for (int i = 1; i < SbmuNum + 1; i++)
            {
                SBMUDataTable.Columns.Add("SBMU" + i.ToString("00"), typeof(string));
            }

            //初始creatRowCount行
            for (int i = 0; i < SBMURowCount; i++)
            {
                SBMUDataTable.Rows.Add();
            }

            //将数据表与对应的表格控件绑定
            gridControl2.DataSource = SBMUDataTable;

            //表格列宽调整
            gridView2.Columns[0].Width = 200;
            for (int i = 1; i < SbmuNum + 1; i++)
            {
                gridView2.Columns[i].Width = 150;
                gridView2.Columns[i].AppearanceCell.ForeColor = Color.DarkBlue;
            }

            gridView2.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;

            gridView2.Columns[0].AppearanceCell.ForeColor = Color.DarkCyan;
        }


        /// <summary>
        /// 多语言处理
        /// 窗体加载时根据语言选择不同的文字
        /// 对表格另外进行处理
        /// </summary>
        public void Languages()
        {
            // Only the exact culture names en-US and zh-CN are handled. Any other UI culture
            // leaves every Item cell empty and column 0 at the width set in Init (200).
            if (System.Globalization.CultureInfo.CurrentUICulture.Name.Equals("en-US"))
            {
                //变量修改
                gridView2.Columns[0].Width = 380;
                gridView2.Columns[0].Caption = "Items";
                gridView1.Columns[0].Width = 300;
                gridView1.Columns[0].Caption = "Items";

                // English titles come from column 1 of the shared title array. The loop writes
                // SBMURowCount rows, so the array needs at least that many rows.
                for (int i = 0; i < SBMURowCount; i++)
                {
                    //表格格式输出
                    SBMUDataTable.Rows[i][0] = PClassMCAN.DevParSBMUStateRowCountTitle[i,1];
                }
                //表格格式输出
                MBMUDataTable.Rows[0][0] = "MBMU software version";
                // This row order must match the value order in UpdateMBMUDataGridView, which
                // writes, for instance, SBMUs_Num to row 3 and TnkRunAmnt to row 4.
                MBMUDataTable.Rows[1][0] = "MBMU hardware version";
                MBMUDataTable.Rows[2][0] = "MBMU Address";
                MBMUDataTable.Rows[3][0] = "The number of SBMU";
                MBMUDataTable.Rows[4][0] = "The minimum number of SBMU";
                MBMUDataTable.Rows[5][0] = "The level 1 alarm threshold of low insulation(kohm)";
                MBMUDataTable.Rows[6][0] = "The level 2 alarm threshold of low insulation(kohm)";
                MBMUDataTable.Rows[7][0] = "The level 3 alarm threshold of low insulation(kohm)";
                MBMUDataTable.Rows[8][0] = "IMM software version";
                MBMUDataTable.Rows[9][0] = "IMM hardware version";
                MBMUDataTable.Rows[10][0] = "ETH software version";
                MBMUDataTable.Rows[11][0] = "ETH hardware version";
                MBMUDataTable.Rows[12][0] = "ST_Master_slave";
                MBMUDataTable.Rows[13][0] = "NUM_OF_MBMU";
            }
            else if (System.Globalization.CultureInfo.CurrentUICulture.Name.Equals("zh-CN"))
            {
                //变量修改
                gridView2.Columns[0].Width = 300;
                gridView2.Columns[0].Caption = "项目";
                gridView1.Columns[0].Width = 300;
                gridView1.Columns[0].Caption = "项目";
                

                // Same as the English branch, but reading column 0 of the title array.
                for (int i = 0; i < SBMURowCount; i++)
                {
                    //表格格式输出
                    SBMUDataTable.Rows[i][0] = PClassMCAN.DevParSBMUStateRowCountTitle[i, 0];
                }
                //表格格式输出
                MBMUDataTable.Rows[0][0] = "MBMU的软件版本号";
                MBMUDataTable.Rows[1][0] = "MBMU的硬件版本号";
                MBMUDataTable.Rows[2][0] = "MBMU的地址";
                MBMUDataTable.Rows[3][0] = "系统中总的SBMU数量";
                MBMUDataTable.Rows[4][0] = "系统正常工作所需最少的分柜的数量";
                MBMUDataTable.Rows[5][0] = "绝缘过低1级告警阈值(kohm)";
                MBMUDataTable.Rows[6][0] = "绝缘过低2级告警阈值(kohm)";
                MBMUDataTable.Rows[7][0] = "绝缘过低3级告警阈值(kohm)";
                MBMUDataTable.Rows[8][0] = "IMM软件版本号";
                MBMUDataTable.Rows[9][0] = "IMM硬件版本号";
                MBMUDataTable.Rows[10][0] = "ETH软件版本号";
                MBMUDataTable.Rows[11][0] = "ETH硬件版本号";
                MBMUDataTable.Rows[12][0] = "主从集装箱架构状态";
                MBMUDataTable.Rows[13][0] = "系统中总的MBMU个数";
            }
        }

        /// <summary>
        /// 接收SBMU数据的线程子函数
        /// </summary>
        public void ReceiveSBMUDataThread()
        {
            int Num = 0;
            uint UserData = 0;
            string AlarmID;
            uint tmpFunIndex, tmpCanIndex;
            ulong tmpID, tmpValidFlag;
            Can_Frame.FrameInfo[] CanFrame;
           
            //首先，延时10秒钟
            DateTime now1 = DateTime.Now;
            // Waits at least 10 s, checking the elapsed time every 100 ms. The sender needs 30 ×
            // 50 ms = 1.5 s per SBMU, so 4 SBMUs finish in about 6 s, before this wait ends. From
            // 7 SBMUs on (10.5 s), the refresh aborts the sender before it reaches the last ones.
            while (true)
            {
                if ((DateTime.Now - now1).TotalSeconds > 10)
                {
                    break;
                }

                System.Threading.Thread.Sleep(100);
            }

            try
            {
                //将数据加载进数据表，由于有些数据是我知道在程序开始前已经装载好了，所以加载进去即可
                //应该采用Invoke方式加载
                InvokeSBMU tmpInvoke = new InvokeSBMU(UpdateSBMUDataGridView);
                // BeginInvoke returns at once, so this thread ends right after posting, and the
                // refresh runs on the UI thread where the table and button may be touched. If
                // posting throws, the exception is discarded and no refresh happens.
                this.BeginInvoke(tmpInvoke, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 接收MBMU数据线程子函数
        /// </summary>
        public void ReceiveMBMUDataThread()
        {
            int Num = 0;
            uint UserData = 0;
            string AlarmID;
            uint tmpFunIndex;
            ulong tmpID, tmpValidFlag;
            Can_Frame.FrameInfo[] CanFrame;

            // Waits about 1 s (10 × 100 ms). The MBMU sender needs about 6 s for its 30 rounds, so
            // the refresh normally aborts it after roughly five rounds.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(100);
            }

            try
            {
                //将数据加载进数据表，由于有些数据是我知道在程序开始前已经装载好了，所以加载进去即可
                //应该采用Invoke方式加载
                InvokeMBMU tmpInvoke = new InvokeMBMU(UpdateMBMUDataGridView);
                // Posted like the SBMU refresh; a failure to post is discarded.
                this.BeginInvoke(tmpInvoke, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SBMU 设备参数发送数据线程
        /// </summary>
        public void SendDataThread()
        {
            // Sends one frame per SBMU, changing only byte 7 (the SBMU number) and the CRC8 in
            // byte 0. The other bytes stay as set below.
            Can_Frame.FrameInfo[] DataFrame = new Can_Frame.FrameInfo[1];

            // SBMU编号，从A开始
            // SBMU数量随系统而定
            byte SBMUID = 0x41;
            
            //初始化数据区
            DataFrame[0].Init();

            DataFrame[0].ExternFlag = 1;
            DataFrame[0].SendType = 0;
            DataFrame[0].DataLen = 8;
            DataFrame[0].ID = 0x112C8EE;    // MBMU_SET_EXT;
            DataFrame[0].Data[1] = 0x4C;//76;
            DataFrame[0].Data[2] = 0xFF;
            DataFrame[0].Data[3] = 0xFF;
            DataFrame[0].Data[4] = 0xFF;
            DataFrame[0].Data[5] = 0xFF;
            DataFrame[0].Data[6] = 0xFF;
            DataFrame[0].Data[7] = SBMUID;

            // 按系统中的设备数量发送参数指令
            for (; SBMUID < SbmuNum + 0x41; SBMUID++)
            {
                // SBMUID runs from 0x41 to 0x41 + SbmuNum - 1, for example 0x41, 0x42 and 0x43
                // when SbmuNum = 3. The CRC is computed from the ID and the data after byte 7 is
                // set, so each SBMU's frame gets its own checksum.
                DataFrame[0].Data[7] = SBMUID;
                DataFrame[0].Data[0] = CRC8.Crc8_ComputeCrc(DataFrame[0].ID, DataFrame[0].Data, 1, 7);
                // Each SBMU's frame is handed to ThreadClass.getTransmitStatue 30 times, 50 ms
                // apart, which takes about 1.5 s per SBMU.
                for (int i = 0; i < 30; i++)
                {
                    ThreadClass.getTransmitStatue(DataFrame, 0, 1);
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// MBMU 设备参数发送数据线程
        /// </summary>
        public void SendMBMUDataThread()
        {
            // The four frames are built once, then sent in turn by the loop at the end.
            Can_Frame.FrameInfo[] DataFrame1 = new Can_Frame.FrameInfo[1];

            Can_Frame.FrameInfo[] DataFrame2 = new Can_Frame.FrameInfo[1];

            Can_Frame.FrameInfo[] DataFrame3 = new Can_Frame.FrameInfo[2];

            Can_Frame.FrameInfo[] DataFrame4 = new Can_Frame.FrameInfo[2];

            //帧1 发送设备参数请求命令帧
            //初始化数据区
            DataFrame1[0].Init();
            DataFrame1[0].ExternFlag = 1;
            DataFrame1[0].SendType = 0;
            DataFrame1[0].DataLen = 8;
            DataFrame1[0].ID = 0x14050EE;    // MBMU_SET_EXT;
            // Frame 1 keeps fixed values in bytes 0 and 1. Unlike frames 2 to 4, its byte 0 is not
            // set from CRC8.
            DataFrame1[0].Data[0] = 0x50;
            DataFrame1[0].Data[1] = 0x02;
            DataFrame1[0].Data[2] = 0xFF;
            DataFrame1[0].Data[3] = 0xFF;
            DataFrame1[0].Data[4] = 0xFF;
            DataFrame1[0].Data[5] = 0xFF;
            DataFrame1[0].Data[6] = 0xFF;
            DataFrame1[0].Data[7] = 0xFF;

            // MBMU帧
            DataFrame2[0].Init();
            DataFrame2[0].ExternFlag = 1;
            DataFrame2[0].SendType = 0;
            DataFrame2[0].DataLen = 8;
            DataFrame2[0].ID = 0x12A026;    // MBMU_SET_EXT;
            DataFrame2[0].Data[1] = 0x03;
            DataFrame2[0].Data[2] = 0xFF;
            DataFrame2[0].Data[3] = 0xFF;
            DataFrame2[0].Data[4] = 0xFF;
            DataFrame2[0].Data[5] = 0xFF;
            DataFrame2[0].Data[6] = 0xFF;
            DataFrame2[0].Data[7] = 0xFF;
            // The CRC is computed last, once bytes 1 to 7 are all in place.
            DataFrame2[0].Data[0] = CRC8.Crc8_ComputeCrc(DataFrame2[0].ID, DataFrame2[0].Data, 1, 7);

            // MBMU帧
            DataFrame3[0].Init();
            DataFrame3[0].ExternFlag = 1;
            DataFrame3[0].SendType = 0;
            DataFrame3[0].DataLen = 8;
            // Frames 3 and 4 share this ID and differ only in byte 3 (0x04 versus 0x08), so each
            // gets its own CRC.
            DataFrame3[0].ID = 0xB085169;    // MBMU_SET_EXT;
            DataFrame3[0].Data[1] = 0xFF;
            DataFrame3[0].Data[2] = 0xFF;
            DataFrame3[0].Data[3] = 0x04;
            DataFrame3[0].Data[4] = 0xFF;
            DataFrame3[0].Data[5] = 0xFF;
            DataFrame3[0].Data[6] = 0xFF;
            DataFrame3[0].Data[7] = 0xFF;
            DataFrame3[0].Data[0] = CRC8.Crc8_ComputeCrc(DataFrame3[0].ID, DataFrame3[0].Data, 1, 7);

            DataFrame4[0].Init();
            DataFrame4[0].ExternFlag = 1;
            DataFrame4[0].SendType = 0;
            DataFrame4[0].DataLen = 8;
            DataFrame4[0].ID = 0xB085169;    // MBMU_SET_EXT;
            DataFrame4[0].Data[1] = 0xFF;
            DataFrame4[0].Data[2] = 0xFF;
            DataFrame4[0].Data[3] = 0x08;
            DataFrame4[0].Data[4] = 0xFF;
            DataFrame4[0].Data[5] = 0xFF;
            DataFrame4[0].Data[6] = 0xFF;
            DataFrame4[0].Data[7] = 0xFF;
            DataFrame4[0].Data[0] = CRC8.Crc8_ComputeCrc(DataFrame4[0].ID, DataFrame4[0].Data, 1, 7);
            // Each round sends all four frames with 50 ms gaps, 200 ms per round. Thirty rounds
            // take about 6 s if the thread is not aborted.
            for (int i = 0; i < 30; i++)
            {
                ThreadClass.getTransmitStatue(DataFrame1, 0, 1);
                Thread.Sleep(50);
                ThreadClass.getTransmitStatue(DataFrame2, 0, 1);
                Thread.Sleep(50);
                ThreadClass.getTransmitStatue(DataFrame3, 0, 1);
                Thread.Sleep(50);
                ThreadClass.getTransmitStatue(DataFrame4, 0, 1);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// 窗体装载，启动线程
        /// </summary>
        public void FormDeviceParameters_MBMU()
        {
            // Sender and receiver start together. Both are background threads, so neither keeps
            // the process alive if the application exits before the refresh.
            DataSendThreadMBMU = new Thread(new ThreadStart(SendMBMUDataThread));
            DataSendThreadMBMU.Priority = ThreadPriority.Normal;
            DataSendThreadMBMU.IsBackground = true;
            DataSendThreadMBMU.Start();

            DataReceiveThreadMBMU = new Thread(new ThreadStart(ReceiveMBMUDataThread));
            DataReceiveThreadMBMU.Priority = ThreadPriority.Normal;
            DataReceiveThreadMBMU.IsBackground = true;
            DataReceiveThreadMBMU.Start();

            for (int i = 0; i < MbmuNum; i++)
            {
                // Every slot of all six version arrays gets its own fresh builder, so each cell
                // shows only its own text, and the builders created in the Load handler are
                // replaced.
                MBMU_SW_Ver[i] = new StringBuilder();
                MBMU_HW_Ver[i] = new StringBuilder();
                IMM_SW_Ver[i] = new StringBuilder();
                IMM_HW_Ver[i] = new StringBuilder();
                ETH_HW_Ver[i] = new StringBuilder();
                ETH_SW_Ver[i] = new StringBuilder();
            }
        }

        /// <summary>
        /// 窗体装载，启动线程
        /// </summary>
        public void FormDeviceParameters_SBMU()
        {
            // Same start-up as the MBMU path, using the SBMU sender and receiver.
            DataSendThreadSBMU = new Thread(new ThreadStart(SendDataThread));
            DataSendThreadSBMU.Priority = ThreadPriority.Normal;
            DataSendThreadSBMU.IsBackground = true;
            DataSendThreadSBMU.Start();

            DataReceiveThreadSBMU = new Thread(new ThreadStart(ReceiveSBMUDataThread));
            DataReceiveThreadSBMU.Priority = ThreadPriority.Normal;
            DataReceiveThreadSBMU.IsBackground = true;
            DataReceiveThreadSBMU.Start();

            for (int i = 0; i < SbmuNum; i++)
            {
                // As in the MBMU case, every SBMU and CSC version slot gets its own fresh builder
                // after this loop, so each grid cell shows only its own text.
                SBMU_SW_Ver[i] = new StringBuilder();
                SBMU_HW_Ver[i] = new StringBuilder();
                CSC_SW_Ver_G128[i] = new StringBuilder();
                CSC_HW_Ver[i] = new StringBuilder();
                CSC_SW_Ver_AC7811[i] = new StringBuilder();
            }
        }

        /// <summary>
        /// 完成SBMU数据表格的更新
        /// </summary>
        public void UpdateSBMUDataGridView()
        {
            int tmpI;
            // For each SBMU column, rows 0 and 1 come from the version builders and rows 2 to 51
            // come from SBMUCfgData by field position.
            for (tmpI = 0; tmpI < SbmuNum; tmpI++)
            {
                // The field array is the same for every element; only the values read from it
                // differ.
                SBMU_fieldinfo = SBMUCfgData[tmpI].GetType().GetFields();//获取结构体中的所有域

                SBMUDataTable.Rows[0][tmpI + 1] = SBMU_SW_Ver[tmpI].ToString();
                SBMUDataTable.Rows[1][tmpI + 1] = SBMU_HW_Ver[tmpI].ToString();

                for (int i = 2; i < 52; i++)
                {
                    try
                    {
                        if (i == 10)
                        {
                            SBMUDataTable.Rows[i][tmpI + 1] = SBMUCfgData[tmpI].CSC_SW_Ver_G128;
                        }
                        else if (i == 11)
                        {
                            SBMUDataTable.Rows[i][tmpI + 1] = SBMUCfgData[tmpI].CSC_HW_Ver;
                        }
                        else if (i == 12)
                        {
                            SBMUDataTable.Rows[i][tmpI + 1] = SBMUCfgData[tmpI].CSC_SW_Ver_AC7811;
                        }
                        else
                        {
                            // GetValue boxes the field, and a null string field makes ToString
                            // throw, so the catch leaves that cell as it was. Doubles are
                            // formatted with the current culture, for example 3.65 or 3,65.
                            SBMUDataTable.Rows[i][tmpI + 1] = SBMU_fieldinfo[i].GetValue(SBMUCfgData[tmpI]).ToString();
                        }
                    }
                    catch (Exception) { }
                }
            }
            // The send thread is stopped even if its repeats are unfinished, and Join waits until
            // it has ended.
            if (DataSendThreadSBMU != null)
            {
                DataSendThreadSBMU.Abort();
                DataSendThreadSBMU.Join();
            }
            // The receive thread posted this call as its final step; Join returns once that thread
            // has ended.
            DataReceiveThreadSBMU.Abort();
            DataReceiveThreadSBMU.Join();

            // The button is re-enabled only here, so another request is possible once the grid is
            // filled.
            simpleButtonSBMUPar.Enabled = true;

            blStopReceiveThread = true;
        }

        /// <summary>
        /// 完成MBMU数据表格的更新
        /// </summary>
        public void UpdateMBMUDataGridView()
        {
            int tmpI;
            for (tmpI = 0; tmpI < MbmuNum; tmpI++)
            {
                // Row order matches the titles written in Languages.
                MBMUDataTable.Rows[0][tmpI + 1] = MBMU_SW_Ver[tmpI].ToString();
                MBMUDataTable.Rows[1][tmpI + 1] = MBMU_HW_Ver[tmpI].ToString();
                MBMUDataTable.Rows[2][tmpI + 1] = MBMU_Add[tmpI].ToString();
                MBMUDataTable.Rows[3][tmpI + 1] = SBMUs_Num[tmpI].ToString();
                MBMUDataTable.Rows[4][tmpI + 1] = TnkRunAmnt[tmpI].ToString();
                MBMUDataTable.Rows[5][tmpI + 1] = Lmt1_Iso_1[tmpI].ToString();
                MBMUDataTable.Rows[6][tmpI + 1] = Lmt1_Iso_2[tmpI].ToString();
                MBMUDataTable.Rows[7][tmpI + 1] = Lmt1_Iso_3[tmpI].ToString();
                MBMUDataTable.Rows[8][tmpI + 1] = IMM_SW_Ver[tmpI].ToString();
                MBMUDataTable.Rows[9][tmpI + 1] = IMM_HW_Ver[tmpI].ToString();
                MBMUDataTable.Rows[10][tmpI + 1] = ETH_SW_Ver[tmpI].ToString();
                MBMUDataTable.Rows[11][tmpI + 1] = ETH_HW_Ver[tmpI].ToString();
                MBMUDataTable.Rows[12][tmpI + 1] = Master_slave[tmpI].ToString();
                MBMUDataTable.Rows[13][tmpI + 1] = SlaveMBMU_Num[tmpI].ToString();
            }
            //线程完成数据显示后结束线程的运行
            DataSendThreadMBMU.Abort();
            DataSendThreadMBMU.Join();
            Thread.Sleep(20);
            DataReceiveThreadMBMU.Abort();
            DataReceiveThreadMBMU.Join();
            Thread.Sleep(20);

            simpleButtonMBMUPar.Enabled = true;

            blStopReceiveThread = true;
        }


        /// <summary>
        /// MBMU参数按钮单击事件
        /// </summary>
        private void simpleButtonMBMUPar_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the threads start and set again by the refresh. The
            // button stays disabled in between, so a second click cannot start another pair of
            // threads.
            blStopReceiveThread = false;
            simpleButtonMBMUPar.Enabled = false;
            FormDeviceParameters_MBMU();
        }

        /// <summary>
        /// SBMU参数按钮单击事件
        /// </summary>
        private void simpleButtonSBMUPar_Click(object sender, EventArgs e)
        {
            // Same sequence as the MBMU button, for the SBMU threads and button.
            blStopReceiveThread = false;
            simpleButtonSBMUPar.Enabled = false;
            FormDeviceParameters_SBMU();
        }

        /// <summary>
        /// MBMU打印单击事件
        /// </summary>
        private void simpleButtonMBMUPrint_Click(object sender, EventArgs e)
        {
            // Exports the MBMU grid as shown, titles and values, to the chosen .xls path. Only the
            // dialog's file name is read, not its result.
            string TableTile;
            FileDialog SaveFile = new SaveFileDialog();
            SaveFile.Filter = "Excel工作薄|*.xls";
            SaveFile.ShowDialog();
            TableTile = SaveFile.FileName;
            // An empty name means the dialog was cancelled; the folder check needs a separator in
            // the path, since LastIndexOf returns -1 without one and Substring would then throw.
            if (TableTile != "" &&
                System.IO.Directory.Exists(TableTile.Substring(0, TableTile.LastIndexOf(System.IO.Path.DirectorySeparatorChar))))
            {
                gridView1.ExportToXls(TableTile);
            }
        }

        /// <summary>
        /// SBMU打印单击事件
        /// </summary>
        private void simpleButtonSBMUPrint_Click(object sender, EventArgs e)
        {
            string TableTile;
            FileDialog SaveFile = new SaveFileDialog();
            SaveFile.Filter = "Excel工作薄|*.xls";
            SaveFile.ShowDialog();
            TableTile = SaveFile.FileName;
            // Same checks as the MBMU export, but writes gridView2.
            if (TableTile != "" &&
                System.IO.Directory.Exists(TableTile.Substring(0, TableTile.LastIndexOf(System.IO.Path.DirectorySeparatorChar))))
            {
                gridView2.ExportToXls(TableTile);
            }
        }

        /// <summary>
        /// Disposes designer components only; the worker threads are background threads and are not
        /// touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the form's resources. Both grids are read-only with
        /// sorting, filtering, the group panel and the row indicator off. Each panel holds one
        /// grid's Par and Print buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressFormDeviceParameters));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonMBMUPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMBMUPar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSBMUPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSBMUPar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BackColor")));
            this.gridView1.Appearance.FixedLine.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BackColor2")));
            this.gridView1.Appearance.FixedLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BorderColor")));
            this.gridView1.Appearance.FixedLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.ForeColor")));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.FixedLine.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.ForeColor")));
            this.gridView1.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView1.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.VertLine.ForeColor")));
            this.gridView1.Appearance.VertLine.Options.UseForeColor = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridControl2
            // 
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl2.EmbeddedNavigator.Margin")));
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FixedLine.BackColor")));
            this.gridView2.Appearance.FixedLine.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FixedLine.BackColor2")));
            this.gridView2.Appearance.FixedLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FixedLine.BorderColor")));
            this.gridView2.Appearance.FixedLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.FixedLine.ForeColor")));
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridView2.Appearance.FixedLine.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.HorzLine.ForeColor")));
            this.gridView2.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView2.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView2.Appearance.VertLine.ForeColor")));
            this.gridView2.Appearance.VertLine.Options.UseForeColor = true;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonMBMUPrint);
            this.panelControl1.Controls.Add(this.simpleButtonMBMUPar);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonMBMUPrint
            // 
            this.simpleButtonMBMUPrint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPrint.Appearance.Font")));
            this.simpleButtonMBMUPrint.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUPrint.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPrint.AppearanceDisabled.Font")));
            this.simpleButtonMBMUPrint.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUPrint.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPrint.AppearanceHovered.Font")));
            this.simpleButtonMBMUPrint.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUPrint.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPrint.AppearancePressed.Font")));
            this.simpleButtonMBMUPrint.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUPrint, "simpleButtonMBMUPrint");
            this.simpleButtonMBMUPrint.Name = "simpleButtonMBMUPrint";
            this.simpleButtonMBMUPrint.Click += new System.EventHandler(this.simpleButtonMBMUPrint_Click);
            // 
            // simpleButtonMBMUPar
            // 
            this.simpleButtonMBMUPar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPar.Appearance.Font")));
            this.simpleButtonMBMUPar.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUPar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPar.AppearanceDisabled.Font")));
            this.simpleButtonMBMUPar.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUPar.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPar.AppearanceHovered.Font")));
            this.simpleButtonMBMUPar.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUPar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUPar.AppearancePressed.Font")));
            this.simpleButtonMBMUPar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUPar, "simpleButtonMBMUPar");
            this.simpleButtonMBMUPar.Name = "simpleButtonMBMUPar";
            this.simpleButtonMBMUPar.Click += new System.EventHandler(this.simpleButtonMBMUPar_Click);
            // 
            // simpleButtonSBMUPrint
            // 
            this.simpleButtonSBMUPrint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPrint.Appearance.Font")));
            this.simpleButtonSBMUPrint.Appearance.Options.UseFont = true;
            this.simpleButtonSBMUPrint.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPrint.AppearanceDisabled.Font")));
            this.simpleButtonSBMUPrint.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSBMUPrint.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPrint.AppearanceHovered.Font")));
            this.simpleButtonSBMUPrint.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSBMUPrint.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPrint.AppearancePressed.Font")));
            this.simpleButtonSBMUPrint.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSBMUPrint, "simpleButtonSBMUPrint");
            this.simpleButtonSBMUPrint.Name = "simpleButtonSBMUPrint";
            this.simpleButtonSBMUPrint.Click += new System.EventHandler(this.simpleButtonSBMUPrint_Click);
            // 
            // simpleButtonSBMUPar
            // 
            this.simpleButtonSBMUPar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPar.Appearance.Font")));
            this.simpleButtonSBMUPar.Appearance.Options.UseFont = true;
            this.simpleButtonSBMUPar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPar.AppearanceDisabled.Font")));
            this.simpleButtonSBMUPar.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSBMUPar.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPar.AppearanceHovered.Font")));
            this.simpleButtonSBMUPar.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSBMUPar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSBMUPar.AppearancePressed.Font")));
            this.simpleButtonSBMUPar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSBMUPar, "simpleButtonSBMUPar");
            this.simpleButtonSBMUPar.Name = "simpleButtonSBMUPar";
            this.simpleButtonSBMUPar.Click += new System.EventHandler(this.simpleButtonSBMUPar_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButtonSBMUPrint);
            this.panelControl2.Controls.Add(this.simpleButtonSBMUPar);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // DevExpressFormDeviceParameters
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DevExpressFormDeviceParameters";
            this.Load += new System.EventHandler(this.DevExpressFormDeviceParameters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
