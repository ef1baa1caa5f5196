/*
 * Main window of a battery energy-storage monitor. On load it reads the selected project's
 * configuration from a database into shared static classes, then starts CAN communication, data
 * logging and an optional network server; one navigation item toggles between starting and
 * stopping them. Starting creates receive and send threads, plus a background loop that posts
 * timerDisplay to the UI thread every 100 ms. timerDisplay refreshes the status lamps, alarm
 * logging and the embedded page. The loop also acts as a watchdog that restarts the communication
 * threads when the UI refresh stops advancing. Other navigation items either swap one page form
 * into panelControlMain or open a modal dialog. The language items re-localize every open page.
 * changProject must run before a start, because it sets the configuration path and sizes the
 * shared arrays the threads use.
 */
using ALDETOR_BMx_Monitor_RS485__TORTAVIA_;
using BranoVio.Helper;
using DevExpress.XtraNavBar;
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace BranoVio
{
    public partial class DevExpressFormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared worker whose methods run on the receive, send and store threads, so all of them
        /// work on the same instance state.
        /// </summary>
        ThreadClass threadClass = new ThreadClass();
        /// <summary>
        /// Watchdog counter: timerDisplay increments it on the UI thread, and the background loop
        /// compares it with displayrunBackup to tell whether UI refreshes are still running.
        /// </summary>
        public static int displayrun = 0;
        /// <summary>
        /// Last displayrun value seen by the background loop; a mismatch means at least one
        /// timerDisplay call completed since the previous 100 ms poll.
        /// </summary>
        public static int displayrunBackup = 0;
        /// <summary>
        /// Number of consecutive polls in which displayrun did not change; once it passes 10 the
        /// communication threads are aborted and recreated.
        /// </summary>
        public static int displaystop = 0;
        private Thread DataReceiveThread;
        private Thread DataSendThread;
        private Thread ThreadDisplayCall;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so DataStoreTimer runs off
        /// the UI thread; the timer exists only while a start with storage enabled is active.
        /// </summary>
        private System.Timers.Timer StoreDataTimer;
        /// <summary>
        /// Static so other classes can reach it; like StoreDataTimer it is created on each start
        /// with storage enabled and disposed on stop.
        /// </summary>
        public static System.Timers.Timer LogDataTimer;
        /// <summary>
        /// Page and dialog instances are cached here and recreated when null or disposed, so only
        /// one instance of each exists at a time.
        /// </summary>
        private DevExpressFormFlashDrv devExpressFormFlashDrv;
        private DevExpressFormSysConfig devExpressFormSysConfig;
        private DevExpressMonitor_Page_PACK devExpressMonitorPagePack;
        private DevExpressMonitor_Page_Warn devExpressMonitorPageWarn;
        private DevExpressMonitor_Page_CtrCmd devExpressMonitorPageCtrCmd;
        private DevExpressFormDeviceParameters devExpressFormDeviceParameters;
        private DevExpressUserManager_Main devExpressUserManagerMain;
        private DevExpressFormCurve devExpressFormCurve;
        private DevExpressFormHistoryData devExpressFormHistoryData;
        private BranoVio.PCSStepTest.PCSStepForm pcsStepForm;
        private XtraForm1 XtraForm1;
        private XtraForm_PcsInfo XtraForm_PcsInfo;
        /// <summary>
        /// True between a successful start and the following stop; itemStartStop_Click uses it to
        /// choose the branch, and UpdateText uses it to pick the Start or Stop caption.
        /// </summary>
        bool SystemHasStart = false;
        DataBaseClass DataBase = new DataBaseClass();
        /// <summary>
        /// Path to the system-setup database; it stays empty until changProject builds it from the
        /// INI selection, so every database read in this class depends on changProject having run
        /// first.
        /// </summary>
        string DBSource_config = "";
        string DBSource_user = PClassAll.source_Config_Address + PClassAll.DataBase_UserManangeInfo;
        /// <summary>
        /// Lower-cased name of the navigation item whose page is currently embedded; DisposeForms
        /// uses it to know which page to tear down before the next one is shown.
        /// </summary>
        string currentForm = "";
        FormHelper formHelper = new FormHelper();
        byte LightDisplay = 0;
        string backupstr = "";
        /// <summary>
        /// Handed to the user-manager dialog so that dialog can call SetUserStatusBar on this form
        /// after the logged-in user changes.
        /// </summary>
        public delegate void DelegateRefreshUser();

        public DevExpressFormMain()
        {
            // Double buffering is turned on before the controls are created, so painting the
            // ribbon, navigation bar and embedded pages does not flicker while the lamps update
            // every 100 ms.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); //双缓冲	
            this.UpdateStyles();
            InitializeComponent();
            // The skin is set globally through the default look-and-feel, so every DevExpress form
            // opened later uses the same style.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Visual Studio 2013 Blue");
            // Must run after InitializeComponent, because it changes visibility on navigation
            // items that the designer creates.
            ChirlFormShow();
            this.Text = ProjectConfig.VerText;
            // The Chinese logo caption is set in code and overrides whatever the resource file
            // supplied; ALDETORLogoCHOrENDiaplay later chooses between this label and the English
            // one.
            labelControlLogo_ch.Text = "磷 酸 铁 锂 电 池 储 能 实 时 监 控 系 统 #1";
        }

        /// <summary>
        /// chirl 控制显示的画面
        /// </summary>
        private void ChirlFormShow()
        {
            // Visibility only hides items; NavBarControl later changes Enabled on the same items,
            // so a hidden item stays hidden whatever its enabled state.
            if (ProjectConfig.ESS_PLAT_VER == 0)
            {
                // The cooling page is offered only when ESS_PLAT_VER is not 0.
                CoolingBar.Visible = false;
            }
            // The PCS info and PCS step pages are hidden unconditionally, although their cases in
            // ButChanageWindow_Click remain reachable if the items are made visible.
            PCSInfoBar.Visible = false;
            PCSBar.Visible = false;
        }

        /// <summary>
        /// 启动/停止
        /// </summary>
        private void itemStartStop_Click(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Start branch. The steps run in this order: check the save path, load the CAN
            // settings, reopen the port, show the monitoring page, start the threads, start the
            // storage timers and display loop, lock the menu, then start the network server.
            if (!SystemHasStart)
            {
                ThreadClass.blControlONOFF = false;
                ThreadClass.blM2SCMD1 = false;
                // An empty string from isSavePathTrue means the save path is usable; any other
                // text is shown as the error, and the start is abandoned before anything is
                // opened.
                string errorMesg = threadClass.isSavePathTrue();
                if (errorMesg != "")
                {
                    MessageBox.Show(errorMesg);
                    return;
                }
                // Fills gClassCANSetup.DeviceType and the driver settings from the database; it
                // must come before ClosePort and OpenPort, which both take that device type.
                this.CANBusDefaultSetting();
                // The port is closed first so that a handle left open by an earlier run does not
                // block the new OpenPort; the 500 ms pauses give the driver time between the two
                // calls.
                CANBus.CanApi.ClosePort(gClassCANSetup.DeviceType);
                Thread.Sleep(500);
                gClassCANSetup.hCAN = CANBus.CanApi.OpenPort(gClassCANSetup.DeviceType);
                Thread.Sleep(500);
                // OpenPort signals failure with a handle below 1; the start stops here, and
                // SystemHasStart stays false, so the next click tries again.
                if (gClassCANSetup.hCAN < 1)
                {
                    MessageBox.Show("Open CAN device fail!");
                    return;
                }
                PClassMCAN_MBMS._RunTime = false;//线程运行中
                // Passing MonitoringBar as the sender makes ButChanageWindow_Click match
                // "monitoringbar" and embed the pack monitor page; the null event args are never
                // read there.
                ButChanageWindow_Click(MonitoringBar, null);
                DataReceiveThread = new Thread(new ThreadStart(threadClass.ReceiveDataThread));
                // Receiving gets the highest priority so incoming frames are drained before the
                // lower-priority send and display work runs; the watchdog restarts it at Normal
                // priority.
                DataReceiveThread.Priority = ThreadPriority.Highest;
                DataReceiveThread.IsBackground = true;
                // The loop-control flags are set before Start so each thread sees its run flag as
                // true from its first iteration.
                PClassMCAN.DataReceiveThreadBoControl = true;
                DataReceiveThread.Start();
                DataSendThread = new Thread(new ThreadStart(threadClass.SendDataThread));
                DataSendThread.Priority = ThreadPriority.Normal;
                DataSendThread.IsBackground = true;
                PClassMCAN.SendDataThreadBoControl = true;
                DataSendThread.Start();
                // Storage timers are created only when PClassAll.StoreYorN is set; the stop branch
                // checks the same flag before disposing them, so the flag must not change while
                // the system runs.
                if (PClassAll.StoreYorN)//自启动开始储存数据
                {
                    // These counters and the start time are reset so that each run begins a fresh
                    // data buffer and log; SaveFlag enables writing in the storage code.
                    ThreadClass.Datestartime = DateTime.Now;
                    ThreadClass.BufCount = 0;
                    ThreadClass.DataBufIndex = 0;
                    ThreadClass.savelogflag = false;//保存日志
                    PClassAll.StartTime = DateTime.Now;
                    PClassMCAN.SaveFlag = true;//使能存储
                    StoreDataTimer = new System.Timers.Timer();
                    StoreDataTimer.Elapsed += threadClass.DataStoreTimer;
                    StoreDataTimer.AutoReset = true;
                    StoreDataTimer.Interval = PClassAll.StoreInterval;
                    StoreDataTimer.Enabled = true;

                    LogDataTimer = new System.Timers.Timer();
                    LogDataTimer.Elapsed += threadClass.DataLogTimer;
                    LogDataTimer.AutoReset = true;
                    // The log timer fires twice as often as the store timer; for example, a
                    // StoreInterval of 1000 ms gives store ticks every 1000 ms and log ticks every
                    // 500 ms.
                    LogDataTimer.Interval = PClassAll.StoreInterval / 2;
                    LogDataTimer.Enabled = true;
                }
                // The display loop starts last, after both communication threads exist, because
                // its watchdog may abort and recreate DataSendThread and DataReceiveThread.
                ThreadDisplayCall = new Thread(new ThreadStart(timerDisplayCall));
                ThreadDisplayCall.Priority = ThreadPriority.Normal;
                ThreadDisplayCall.IsBackground = true;
                ThreadDisplayCall.Start();
                // Passing false puts the menu in running state: the monitoring, warning, control,
                // device-parameter, curve, user and PCS pages become enabled, while setting,
                // history, flash, IP-setting and exit become disabled.
                this.NavBarControl(false);
                // The hidden barStaticStop item holds the localized Stop text from the resource
                // file, so the start item's caption follows the current language.
                StartBar.Caption = barStaticStop.Caption;
                SystemHasStart = true;
                PClassAll.SystemStartStatus = true;
                // Only one server type starts, chosen by the exact LanType text read from the
                // database; any other text starts no server.
                if (LanClass.LANServerYesNo == true)
                {
                    if (PClassAll.lanType == "Modbus TCP")
                    {
                        LanClass.LanInit();
                    }
                    else if (PClassAll.lanType == "IEC104")
                    {
                        // IEC104 mode also starts three link-state timers; timerPersonal and
                        // timerLANA each tick every 20000 ms according to the designer settings.
                        timerPersonal.Enabled = true;
                        timerLANA.Enabled = true;
                        timeChange.Enabled = true;
                        IEC104ServerA.Iec104Init();
                    }
                    else if (PClassAll.lanType == "IEC61850")
                    {
                        // The callback delegate is kept in a static field of iec61850ServerA and
                        // passed to Init61850Dll3 together with both LAN addresses before
                        // iec61850Init runs.
                        iec61850ServerA.dcBack = (iec61850ServerA.DllcallBack)iec61850ServerA.YKCallback;
                        iec61850ServerA.Init61850Dll3(PClassAll.LANServerIPAddressA, PClassAll.LANServerIPAddressB, iec61850ServerA.dcBack);
                        iec61850ServerA.iec61850Init();
                    }
                }
                PClassMCAN_MBMS._RunSystem = true;//系统运行中
            }
            else
            {
                // Stop branch, reached only after a successful start. The display thread stops
                // first so its watchdog cannot recreate the communication threads while they are
                // being shut down.
                if (SystemHasStart == true) //系统已启动，执行关闭操作
                {
                    // Setting _RunTime to true marks the threads as stopping; the start branch
                    // resets it to false.
                    PClassMCAN_MBMS._RunTime = true;//线程停止运行
                    ThreadClass.DataBufIndex++;//保存日志
                    ThreadDisplayCall.Abort();
                    ThreadDisplayCall.Join();
                    ThreadDisplayCall = null;
                    if (PClassAll.StoreYorN)//自启动开始储存数据
                    {
                        // The timers are stopped before they are disposed, so no further store or
                        // log ticks are queued while the communication threads wind down.
                        StoreDataTimer.Enabled = false;
                        StoreDataTimer.Dispose();
                        LogDataTimer.Enabled = false;
                        LogDataTimer.Dispose();
                    }
                    // Clearing these flags asks both loops to end; the receive thread is also
                    // aborted and joined before the CAN port closes, so it is not reading from a
                    // closed handle. The send thread is stopped only through its flag.
                    PClassMCAN.SendDataThreadBoControl = false;
                    PClassMCAN.DataReceiveThreadBoControl = false;
                    DataReceiveThread.Abort();//关闭数据通讯线程
                    DataReceiveThread.Join();
                    CANBus.CanApi.ClosePort(gClassCANSetup.DeviceType);
                    // Passing true restores stopped state: setting, history, flash, IP-setting and
                    // exit become enabled again, while the live-data pages become disabled.
                    this.NavBarControl(true);
                    StartBar.Caption = barStaticStart.Caption;
                    SystemHasStart = false;
                    PClassAll.SystemStartStatus = false;
                    ThreadClass.savelogflag = false;//保存日志
                    // Writes the log accumulated during the run once savelogflag has been cleared.
                    ThreadClass.savelog();
                    if (LanClass.LANServerYesNo == true)
                    {
                        if (PClassAll.lanType == "Modbus TCP")
                        {
                            LanClass.CloseLan();
                        }
                        else if (PClassAll.lanType == "IEC104")
                        {
                            timerPersonal.Enabled = false;
                            timerLANA.Enabled = false;
                            timeChange.Enabled = false;
                            IEC104ServerA.Iec104Close();
                        }
                        else if (PClassAll.lanType == "IEC61850")
                        {
                            iec61850ServerA.iec61850Close();
                        }
                    }
                    // delayTime spins on the UI thread for 1000 ms before the ASC recording check,
                    // so the window does not respond during that second.
                    delayTime(1000);
                    // If ASC recording is still on (the caption holds the stop-recording text),
                    // bt_Save_ASC_Click turns it off and flushes the buffered frames to file.
                    if (PClassMCAN_MBMS.bt_save_asc == "关闭记录ASC数据")
                    {
                        bt_Save_ASC_Click();
                    }
                    PClassMCAN_MBMS._RunSystem = false;
                }
            }
        }

        /// <summary>
        /// Switches the recording caption back to its start text and clears Save_XCP_ASC_Flag, then
        /// writes the last buffer on a background thread, so the UI does not wait for file I/O.
        /// </summary>
        private void bt_Save_ASC_Click()
        {
            PClassMCAN_MBMS.bt_save_asc = "开启记录ASC数据";
            PClassMCAN_MBMS.Save_XCP_ASC_Flag = false;
            Thread myThread = new Thread(new ThreadStart(Save_XCP_ASC))//记录文件
            {
                Priority = ThreadPriority.AboveNormal,
                IsBackground = true
            };
            myThread.Start();
        }


        /// <summary>
        /// Appends one trigger block to the ASC file: a date header, a format line, the buffered
        /// text lines, and an end marker. Any exception, including a missing path or a bad index,
        /// is swallowed, so a failed write leaves no message.
        /// </summary>
        private void Save_XCP_ASC()
        {
            string filename = "";
            filename = PClassMCAN_MBMS.XCP_Save_ASC_Address;
            try
            {
                // XCP_ASC_Index is incremented before use, and (index - 1) % 2 selects one of two
                // buffer rows. For example, index 1 selects row 0 and index 2 selects row 1, so
                // successive calls alternate between the rows.
                PClassMCAN_MBMS.XCP_ASC_Index++;
                // The second argument opens the file in append mode, so each block is added after
                // earlier ones; the file is created if it does not yet exist.
                StreamWriter sw = new StreamWriter(filename, true);// /append
                // DayOfWeek formatted with "d" gives its number (Sunday 0), and "MM" gives the
                // month number minus one as the Month index. For example, a Tuesday in November
                // reads Day[2] and Month[10].
                string weekday = PClassMCAN_MBMS.Day[Convert.ToInt32(PClassMCAN_MBMS.Datastartime.DayOfWeek.ToString("d"))].ToString();
                string month = PClassMCAN_MBMS.Month[Convert.ToInt32(PClassMCAN_MBMS.Datastartime.ToString("MM")) - 1].ToString();
                // The first letter of each name is upper-cased and the rest kept, and the time
                // uses the en-US 12-hour format with an AM or PM marker, so the header does not
                // depend on the current culture.
                sw.WriteLine("date " + weekday.Remove(1).ToUpper() + weekday.Substring(1) + " " + month.Remove(1).ToUpper() + month.Substring(1) + " " + PClassMCAN_MBMS.Datastartime.ToString("dd") + " " + PClassMCAN_MBMS.Datastartime.ToString("hh:mm:ss tt", new System.Globalization.CultureInfo("en-us")) + " " + PClassMCAN_MBMS.Datastartime.ToString("yyyy") + "\t");    //date Tue Nov 27 10:51:44.710 am 2018
                sw.WriteLine("base hex timestamps absolute\t");
                // Lines are written in index order up to the first null or empty entry, and each
                // written entry is cleared so the row can be refilled; a row that is full to its
                // end is written completely.
                for (int count = 0; count < PClassMCAN_MBMS.XCP_ASC_Data.GetLength(1); count++)
                {
                    if (PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, count] != null &&
                        PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, count].Length > 0)
                    {
                        sw.WriteLine(PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, count]);
                        PClassMCAN_MBMS.XCP_ASC_Data[(PClassMCAN_MBMS.XCP_ASC_Index - 1) % 2, count] = "";
                    }
                    else
                    {
                        break;
                    }
                }
                sw.WriteLine("End Triggerblock\t");
                sw.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Busy-waits until the given number of milliseconds has passed; the loop keeps the calling
        /// thread fully occupied instead of sleeping, and a value of 0 or less returns at once.
        /// </summary>
        private void delayTime(int value)
        {
            DateTime s = System.DateTime.Now;
            while (true)
            {
                if ((DateTime.Now - s).TotalMilliseconds >= value)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 读取CAN设置 
        /// </summary>
        private void CANBusDefaultSetting()
        {
            // Reads the CAN setup row with gID 1 and configures the matching driver. On any error,
            // such as a missing row, a conversion failure or a database problem, the message and
            // the database path are shown, and the caller continues with whatever device settings
            // were set before.
            try
            {
                DataBase.OpenDBConnect(DBSource_config, PClassAll.DataBasePassword);
                DataBase.sql = "SELECT * FROM CANSetup Where gID=1";
                DataTable dtable = DataBase.SelectDB();
                string gDeviceType = Convert.ToString(dtable.Rows[0]["gDeviceType"]);
                // The adapter type string picks one of three paths: one name sets only device
                // number and channel, three names also load filter, mode and timing values, and
                // any other name falls back to a channel-1 default.
                if (gDeviceType.Equals("ZLG_2E_U"))
                {
                    gClassCANSetup.DeviceType = "ZLG_2E_U";
                    CANBus.ZLGCAN.DeviceNo = Convert.ToByte(dtable.Rows[0]["gDeviceNo"]);
                    CANBus.ZLGCAN.CanIndex = Convert.ToByte(dtable.Rows[0]["gDeviceIndex"]);
                    gClassCANSetup.DeviceChannel = CANBus.ZLGCAN.CanIndex;
                }
                else if (gDeviceType.Equals("USBCAN1") || gDeviceType.Equals("USBCAN2") || gDeviceType.Equals("PCI9820I"))
                {
                    gClassCANSetup.DeviceType = "ZLG";
                    CANBus.ZLGCAN.DeviceNo = Convert.ToByte(dtable.Rows[0]["gDeviceNo"]);
                    CANBus.ZLGCAN.CanIndex = Convert.ToByte(dtable.Rows[0]["gDeviceIndex"]);
                    CANBus.ZLGCAN.InitConfig.AccCode = Convert.ToUInt32(dtable.Rows[0]["gAccCode"]);
                    CANBus.ZLGCAN.InitConfig.AccMask = Convert.ToUInt32(dtable.Rows[0]["gAccMask"]);
                    CANBus.ZLGCAN.InitConfig.Filter = Convert.ToByte(dtable.Rows[0]["gFilter"]);
                    CANBus.ZLGCAN.InitConfig.Mode = Convert.ToByte(dtable.Rows[0]["gMode"]);
                    CANBus.ZLGCAN.InitConfig.Timing0 = Convert.ToByte(dtable.Rows[0]["gTiming0"]);
                    CANBus.ZLGCAN.InitConfig.Timing1 = Convert.ToByte(dtable.Rows[0]["gTiming1"]);
                    // Each of the three accepted type names sets its own numeric DeviceType for
                    // the driver, while all three share DeviceType "ZLG" in gClassCANSetup.
                    if (gDeviceType.Equals("USBCAN1"))
                        CANBus.ZLGCAN.DeviceType = 3;
                    else if (gDeviceType.Equals("USBCAN2"))
                        CANBus.ZLGCAN.DeviceType = 4;
                    else if (gDeviceType.Equals("PCI9820I"))
                        CANBus.ZLGCAN.DeviceType = 16;
                    gClassCANSetup.DeviceChannel = CANBus.ZLGCAN.CanIndex;
                }
                else
                {
                    gClassCANSetup.DeviceType = "ValueCan";
                    // The fallback always uses channel 1 and reads nothing else from the row.
                    CANBus.ValueCan.CanIndex = 1;
                    gClassCANSetup.DeviceChannel = CANBus.ValueCan.CanIndex;
                }
                DataBase.CloseDBConnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + DBSource_config);
            }
        }


        /// <summary>
        /// 显示界面切换
        /// </summary>
        private void ButChanageWindow_Click(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // The item's Name, lower-cased, is the key for every branch below, so renaming a
                // navigation item in the designer breaks its routing. A sender that is not a
                // NavBarItem makes ri null, and the exception is rethrown.
                NavBarItem ri = sender as NavBarItem;
                string formChirlFlag = ri.Name.ToString().ToLower();     // 经常改动的位置
                // The settings and flash pages open as modal dialogs without disposing the
                // embedded page, so the page behind them stays as it was.
                if (formChirlFlag.Equals("settingbar"))
                {
                    if (devExpressFormSysConfig == null || devExpressFormSysConfig.IsDisposed)
                    {
                        devExpressFormSysConfig = new DevExpressFormSysConfig();
                        UpdateText(devExpressFormSysConfig);//change
                    }
                    devExpressFormSysConfig.ShowDialog();
                    // After the settings dialog closes, changProject reloads the whole
                    // configuration, so changes made in the dialog take effect at once.
                    changProject();
                    return;
                }
                if (formChirlFlag.Equals("flashbar"))
                {
                    if (devExpressFormFlashDrv == null || devExpressFormFlashDrv.IsDisposed)
                    {
                        devExpressFormFlashDrv = new DevExpressFormFlashDrv();
                    }
                    devExpressFormFlashDrv.ShowDialog();
                    return;
                }
                if (formChirlFlag.Equals("sysuserbar"))//用户管理界面
                {
                    // The user manager first disposes every cached page, then runs modally;
                    // SetLanguage afterwards re-applies the language in case the dialog changed
                    // it. The embedded panel stays empty until another page is chosen.
                    DisposeAllForms();
                    if (devExpressUserManagerMain == null || devExpressUserManagerMain.IsDisposed)
                    {
                        DelegateRefreshUser df = new DelegateRefreshUser(SetUserStatusBar);
                        devExpressUserManagerMain = new DevExpressUserManager_Main(df);
                        UpdateText(devExpressUserManagerMain);//change
                    }
                    devExpressUserManagerMain.ShowDialog();
                    SetLanguage();
                    return;
                }
                // The current page is disposed before the next one is created, so at most one page
                // is embedded in panelControlMain at a time; currentForm is then updated for the
                // next switch.
                DisposeForms();
                currentForm = formChirlFlag;
                switch (formChirlFlag)
                {
                    case "pcsbar":
                        if (pcsStepForm == null || pcsStepForm.IsDisposed)
                        {
                            pcsStepForm = new BranoVio.PCSStepTest.PCSStepForm();
                        }
                        DisplayForm(pcsStepForm, panelControlMain);
                        break;
                    case "coolingbar":
                        if (this.XtraForm1 == null || this.XtraForm1.IsDisposed)
                        {
                            this.XtraForm1 = new XtraForm1();
                            UpdateText(this.XtraForm1);
                        }
                        DisplayForm(this.XtraForm1, panelControlMain);
                        break;
                    case "pcsinfobar":
                        if (this.XtraForm_PcsInfo == null || this.XtraForm_PcsInfo.IsDisposed)
                        {
                            this.XtraForm_PcsInfo = new XtraForm_PcsInfo();
                        }
                        DisplayForm(this.XtraForm_PcsInfo, panelControlMain);
                        break;
                    case "monitoringbar":
                        if (devExpressMonitorPagePack == null || devExpressMonitorPagePack.IsDisposed)
                        {
                            devExpressMonitorPagePack = new DevExpressMonitor_Page_PACK();
                            UpdateText(devExpressMonitorPagePack);//change
                        }
                        DisplayForm(devExpressMonitorPagePack, panelControlMain);
                        break;
                    case "settingbar":
                        if (devExpressFormSysConfig == null || devExpressFormSysConfig.IsDisposed)
                        {
                            devExpressFormSysConfig = new DevExpressFormSysConfig();
                            UpdateText(devExpressFormSysConfig);//change
                        }
                        devExpressFormSysConfig.ShowDialog();
                        break;
                    case "warningbar":
                        if (devExpressMonitorPageWarn == null || devExpressMonitorPageWarn.IsDisposed)
                        {
                            devExpressMonitorPageWarn = new DevExpressMonitor_Page_Warn();
                            UpdateText(devExpressMonitorPageWarn);//change
                        }
                        DisplayForm(devExpressMonitorPageWarn, panelControlMain);
                        // The warning page gets its own Languages call after it becomes visible,
                        // in addition to the UpdateText applied when it was created.
                        devExpressMonitorPageWarn.Languages();
                        break;
                    case "controlbar":
                        if (devExpressMonitorPageCtrCmd == null || devExpressMonitorPageCtrCmd.IsDisposed)
                        {
                            devExpressMonitorPageCtrCmd = new DevExpressMonitor_Page_CtrCmd();
                            UpdateText(devExpressMonitorPageCtrCmd);//change
                        }
                        DisplayForm(devExpressMonitorPageCtrCmd, panelControlMain);
                        break;
                    case "controlbar2":

                        break;
                    case "deviceparametersbar":
                        if (devExpressFormDeviceParameters == null || devExpressFormDeviceParameters.IsDisposed)
                        {
                            devExpressFormDeviceParameters = new DevExpressFormDeviceParameters();
                            UpdateText(devExpressFormDeviceParameters);//change
                        }
                        DisplayForm(devExpressFormDeviceParameters, panelControlMain);
                        break;
                    case "currentcurve":
                        if (devExpressFormCurve == null || devExpressFormCurve.IsDisposed)
                        {
                            devExpressFormCurve = new DevExpressFormCurve();
                            UpdateText(devExpressFormCurve);//change
                        }
                        DisplayForm(devExpressFormCurve, panelControlMain);
                        break;
                    case "historydatabar":
                        if (devExpressFormHistoryData == null || devExpressFormHistoryData.IsDisposed)
                        {
                            devExpressFormHistoryData = new DevExpressFormHistoryData();
                            UpdateText(devExpressFormHistoryData);//change
                        }
                        DisplayForm(devExpressFormHistoryData, panelControlMain);
                        break;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Embeds a form as a child control that fills the panel; TopLevel must be cleared before
        /// Parent is set, because Windows Forms refuses to add a top-level form to a control.
        /// </summary>
        private void DisplayForm(Form form, DevExpress.XtraEditors.PanelControl panel)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            form.Parent = panel;
            form.Visible = true;
        }

        /// <summary>
        /// Tears down only the page recorded in currentForm. The control-command page is only
        /// hidden, so its instance survives and is shown again when controlbar is chosen; an empty
        /// or unknown name matches no case.
        /// </summary>
        private void DisposeForms()
        {
            switch (currentForm)
            {
                case "coolingbar":
                    this.XtraForm1.Visible = false;
                    this.XtraForm1.Dispose();
                    break;
                case "pcsinfobar":
                    this.XtraForm_PcsInfo.Visible = false;
                    this.XtraForm_PcsInfo.Dispose();
                    break;
                case "monitoringbar":
                    devExpressMonitorPagePack.Visible = false;
                    devExpressMonitorPagePack.Dispose();
                    break;
                case "settingbar":
                    devExpressFormSysConfig.Visible = false;
                    devExpressFormSysConfig.Dispose();
                    break;
                case "warningbar":
                    devExpressMonitorPageWarn.Visible = false;
                    devExpressMonitorPageWarn.Dispose();
                    break;
                case "controlbar":
                    devExpressMonitorPageCtrCmd.Visible = false;
                    break;
                case "deviceparametersbar":
                    devExpressFormDeviceParameters.Visible = false;
                    devExpressFormDeviceParameters.Dispose();
                    break;
                case "currentcurve":
                    devExpressFormCurve.Visible = false;
                    devExpressFormCurve.Dispose();
                    break;
                case "historydatabar":
                    devExpressFormHistoryData.Visible = false;
                    devExpressFormHistoryData.Dispose();
                    break;
                case "pcsbar":
                    pcsStepForm.Visible = false;
                    pcsStepForm.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Hides and disposes every cached page that was ever created; the fields keep their
        /// references, and later checks use IsDisposed to decide whether to recreate a page.
        /// </summary>
        private void DisposeAllForms()
        {
            if (this.XtraForm1 != null)
            {
                this.XtraForm1.Visible = false;
                this.XtraForm1.Dispose();
            }

            if (this.XtraForm_PcsInfo != null)
            {
                this.XtraForm_PcsInfo.Visible = false;
                this.XtraForm_PcsInfo.Dispose();
            }
            if (devExpressMonitorPagePack != null)
            {
                devExpressMonitorPagePack.Visible = false;
                devExpressMonitorPagePack.Dispose();
            }

            if (devExpressFormSysConfig != null)
            {
                devExpressFormSysConfig.Visible = false;
                devExpressFormSysConfig.Dispose();
            }
            if (devExpressMonitorPageWarn != null)
            {
                devExpressMonitorPageWarn.Visible = false;
                devExpressMonitorPageWarn.Dispose();
            }
            if (devExpressMonitorPageCtrCmd != null)
            {
                devExpressMonitorPageCtrCmd.Visible = false;
                devExpressMonitorPageCtrCmd.Dispose();
            }
            if (devExpressFormDeviceParameters != null)
            {
                devExpressFormDeviceParameters.Visible = false;
                devExpressFormDeviceParameters.Dispose();
            }
            if (devExpressFormCurve != null)
            {
                devExpressFormCurve.Visible = false;
                devExpressFormCurve.Dispose();
            }

            if (devExpressFormHistoryData != null)
            {
                devExpressFormHistoryData.Visible = false;
                devExpressFormHistoryData.Dispose();
            }
            if (pcsStepForm != null)
            {
                pcsStepForm.Visible = false;
                pcsStepForm.Dispose();
            }
        }

        /// <summary>
        /// Body of ThreadDisplayCall; it runs until aborted by the stop branch. InvokeRequired is
        /// false until the window handle exists, so the loop skips its work until then and only
        /// sleeps.
        /// </summary>
        private void timerDisplayCall()
        {
            while (true)
            {
                if (this.InvokeRequired)
                {
                    try
                    {
                        // The watchdog compares this poll's counter with the last one. For
                        // example, if displayrun stays at 42 across eleven polls, about 1.1 s,
                        // displaystop reaches 11 and both communication threads are restarted.
                        if (displayrun == displayrunBackup)
                        {
                            displaystop++;
                        }
                        else
                        {
                            displayrunBackup = displayrun;
                            displaystop = 0;
                        }
                        if (displaystop > 10)
                        {
                            // Both threads are aborted and joined before new ones are created, so
                            // the old and new loops never run at once; the 1000 ms pause lies
                            // between teardown and restart.
                            DataSendThread.Abort();
                            DataSendThread.Join();
                            DataReceiveThread.Abort();
                            DataReceiveThread.Join();
                            Thread.Sleep(1000);
                            DataSendThread = new Thread(new ThreadStart(threadClass.SendDataThread));
                            DataSendThread.Priority = ThreadPriority.Normal;
                            DataSendThread.IsBackground = true;
                            PClassMCAN.SendDataThreadBoControl = true;
                            DataSendThread.Start();
                            DataReceiveThread = new Thread(new ThreadStart(threadClass.ReceiveDataThread));
                            DataReceiveThread.Priority = ThreadPriority.Normal;
                            DataReceiveThread.IsBackground = true;
                            PClassMCAN.DataReceiveThreadBoControl = true;
                            DataReceiveThread.Start();
                            displaystop = 0;
                        }
                        // BeginInvoke queues timerDisplay on the UI thread without waiting, so
                        // this loop keeps its 100 ms pace even if the UI is busy; a stalled UI
                        // then shows up as an unchanged displayrun.
                        this.BeginInvoke(new del_timerDisplay(timerDisplay));
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
                Thread.Sleep(100);//延时20200229
            }
        }

        private delegate void del_timerDisplay();
        /// <summary>
        /// Runs on the UI thread once per queued call. Any exception is swallowed, so a failure
        /// part-way skips the remaining lamp and status updates for that tick only.
        /// </summary>
        private void timerDisplay()
        {
            try
            {
                // The counter wraps to 0 after passing 10000; the watchdog only tests for a
                // change, so the wrap does not trigger a restart.
                displayrun++;
                if (displayrun > 10000)
                    displayrun = 0;

                // The warning count is computed before DisplayMainPannelData, so the page refresh
                // sees this tick's value.
                PClassMCAN.allMaxLevelWarningCount = PClassMCAN.GetAllMaxLevelWarningInfo();//记录报警信号个数
                this.DisplayMainPannelData();//主界面数据显示


                //更新can通讯状态
                PClassMCAN.CanRevAliveSignalState = PClassMCAN.CanRevAliveSignalClass.GetAliveSignalFlag(PClassMCAN.CanRevAliveSignal, 5000);
                // Each alive-signal check is given a 5000 threshold; the returned states are
                // stored in PClassMCAN, where other code can read them.
                PClassMCAN.CanSendAliveSignalState = PClassMCAN.CanSendAliveSignalClass.GetAliveSignalFlag(PClassMCAN.CanSendAliveSignal, 5000);

                //更新LAN通讯状态
                bool LANServerState = LanClass.LanAliveSignalClass.GetAliveSignalFlag(LanClass.LanAliveSignal, 5000);

                //更新数据存储状态
                uint intervalTime = Convert.ToUInt32(PClassAll.StoreInterval * 6);//超未存数据时长标志
                // The storage threshold scales with the store interval; for example, StoreInterval
                // 1000 gives 6000.
                bool dataStoreState = PClassMCAN.DataStoreAliveSignalClass.GetAliveSignalFlag(PClassMCAN.DataStoreAliveSignal, intervalTime);

                #region  显示 系统状态指示灯
                // A lamp shows green only when its alive check passes and its signal is not 255;
                // 255 forces red even if the check passes.
                if (PClassMCAN.CanRevAliveSignalState == true && PClassMCAN.CanRevAliveSignal != 255)
                {
                    barStaticCANRecieve.ImageOptions.Image = Properties.Resources.green;
                }
                else
                {
                    barStaticCANRecieve.ImageOptions.Image = Properties.Resources.red;
                }
                backupstr = PClassMCAN.CanRevAliveSignal.ToString();

                if (PClassMCAN.CanSendAliveSignalState == true && PClassMCAN.CanSendAliveSignal != 255)
                {
                    barStaticCANSend.ImageOptions.Image = Properties.Resources.green;
                }
                else
                {
                    barStaticCANSend.ImageOptions.Image = Properties.Resources.red;
                }


                //更新LAN通讯点显示状态
                if (LanClass.LANServerYesNo == false)
                {
                }
                else
                {
                    // The LAN lamp changes only when a LAN server is configured; otherwise it
                    // keeps its previous image. A signal of 254 shows yellow before the alive
                    // check is consulted.
                    if (LanClass.LanAliveSignal == 254)
                    {
                        barStaticLan.ImageOptions.Image = Properties.Resources.yellow;
                    }
                    else
                    {
                        if (LANServerState == true && LanClass.LanAliveSignal != 255)//499时不显示
                        {
                            barStaticLan.ImageOptions.Image = Properties.Resources.green;
                        }
                        else
                        {
                            barStaticLan.ImageOptions.Image = Properties.Resources.red;
                        }
                    }
                }

                //更新日志存储位置显示状态
                if (dataStoreState == true && PClassMCAN.DataStoreAliveSignal != 255)
                {
                    barStaticStore.ImageOptions.Image = Properties.Resources.green;
                }
                else
                {
                    barStaticStore.ImageOptions.Image = Properties.Resources.red;
                }

                #region 实时监测报警存储
                // Each alarm is logged twice. When first seen within recordAlarmTime minutes of
                // its start, it is marked and a before-alarm log is saved; once that many minutes
                // have passed, it is unmarked and an after-alarm log is saved. For example, with 5
                // minutes, an alarm from 10:00 is logged on the first tick and again at 10:05,
                // then neither branch matches it again.
                if (ThreadClass.ltAlarmMessageForRecord.Count > 0)
                {
                    for (int i = 0; i < ThreadClass.ltAlarmMessageForRecord.Count; i++)
                    {
                        TimeSpan ts = DateTime.Now - ThreadClass.ltAlarmMessageForRecord[i].alarmStartTime;
                        if (!ThreadClass.ltAlarmMessageForRecord[i].isAccord && ts.TotalMinutes < ThreadClass.recordAlarmTime)
                        {
                            ThreadClass.ltAlarmMessageForRecord[i].isAccord = true;
                            ThreadClass.saveBeforeAlarmlog(ThreadClass.ltAlarmMessageForRecord[i]);
                        }
                        else if (ThreadClass.ltAlarmMessageForRecord[i].isAccord && ts.TotalMinutes >= ThreadClass.recordAlarmTime)
                        {
                            ThreadClass.ltAlarmMessageForRecord[i].isAccord = false;
                            ThreadClass.saveAfterAlarmlog(ThreadClass.ltAlarmMessageForRecord[i]);
                        }
                    }
                }
                #endregion
                #endregion

                #region  显示 预警报警指示灯
                // Level 1 shows gray, 2 orange, 3 or higher red, and any other value, such as 0,
                // green.
                if (PClassMCAN.WarningInfo_MaxLevel == 1)//绿/橙/红报警指示灯设置
                {
                    barStaticWarn.ImageOptions.Image = Properties.Resources.gray;
                }
                else if (PClassMCAN.WarningInfo_MaxLevel == 2)
                {
                    barStaticWarn.ImageOptions.Image = Properties.Resources.orange;
                }
                else if (PClassMCAN.WarningInfo_MaxLevel >= 3)
                {
                    barStaticWarn.ImageOptions.Image = Properties.Resources.red;
                }
                else
                {
                    barStaticWarn.ImageOptions.Image = Properties.Resources.green;
                }

                LightDisplay = 1;

                #region 系统状态显示
                // Language 0 selects the Chinese captions and any other value the English ones;
                // SysStatus values 0 to 5 have captions, and anything else shows dashes.
                if (PClassAll.Language == 0)
                {
                    switch (PClassMCAN_MBMS.SysStatus)
                    {
                        case 0:
                            barStaticSystemStatus.Caption = "初始化";
                            break;
                        case 1:
                            barStaticSystemStatus.Caption = "正常";
                            break;
                        case 2:
                            barStaticSystemStatus.Caption = "禁充";
                            break;
                        case 3:
                            barStaticSystemStatus.Caption = "禁放";
                            break;
                        case 4:
                            barStaticSystemStatus.Caption = "功率限制";
                            break;
                        case 5:
                            barStaticSystemStatus.Caption = "禁充禁放";
                            break;
                        default:
                            barStaticSystemStatus.Caption = "------";
                            break;
                    }
                }
                else
                {
                    switch (PClassMCAN_MBMS.SysStatus)
                    {
                        case 0:
                            barStaticSystemStatus.Caption = "Initialization ";
                            break;
                        case 1:
                            barStaticSystemStatus.Caption = "Normal";
                            break;
                        case 2:
                            barStaticSystemStatus.Caption = "Forbid  Charge";
                            break;
                        case 3:
                            barStaticSystemStatus.Caption = "Forbid  Discharge";
                            break;
                        case 4:
                            barStaticSystemStatus.Caption = "Power Limit ";
                            break;
                        case 5:
                            barStaticSystemStatus.Caption = "Forbid Charge&Discharge";
                            break;
                        default:
                            barStaticSystemStatus.Caption = "------";
                            break;
                    }
                }
                #endregion
                #endregion
            }
            catch
            { }
        }

        /// <summary>
        /// Refreshes only the embedded pages that exist, are visible and are not disposed. The
        /// warning, curve, history and device-parameter pages are not refreshed from here.
        /// </summary>
        public void DisplayMainPannelData()
        {
            if (this.XtraForm1 != null && this.XtraForm1.Visible && !this.XtraForm1.IsDisposed)
            {
                this.XtraForm1.DisplayData();
            }
            if (this.XtraForm_PcsInfo != null && this.XtraForm_PcsInfo.Visible && !this.XtraForm_PcsInfo.IsDisposed)
            {
                this.XtraForm_PcsInfo.DisplayData();
            }
            if (devExpressMonitorPagePack != null && this.devExpressMonitorPagePack.Visible && !this.devExpressMonitorPagePack.IsDisposed)
            {
                devExpressMonitorPagePack.DisplayData();
            }
            if (devExpressMonitorPageCtrCmd != null && this.devExpressMonitorPageCtrCmd.Visible && !this.devExpressMonitorPageCtrCmd.IsDisposed)
            {
                devExpressMonitorPageCtrCmd.DisplayData();                
            }
        }

        /// <summary>
        /// Loads the project chosen at login. The order matters: the configuration path is built
        /// first, values are read from the database, and the shared arrays are sized from them
        /// before the query table, language, storage and CAN signals are set up.
        /// </summary>
        public void changProject()
        {
            // The project folder name comes from the Login section of SystemConfig.ini in the
            // startup folder; an empty value gives a path ending in "Configuration\\" followed by
            // one more backslash.
            string comboxItemSelect = IniFiles.IniReadValue("Login", "comboxItemSelect", "", System.Windows.Forms.Application.StartupPath + "\\SystemConfig.ini");//取得登录配置信息
            PClassAll.source_Config_Address = PClassAll.DataBaseDirectory + "Configuration\\" + comboxItemSelect + "\\";
            DBSource_config = PClassAll.source_Config_Address + PClassAll.DataBase_SysSetupInfo;
            string filename = PClassAll.source_Config_Address + "CATLBMS.icd";
            // The two server description files are copied from the project folder into the
            // database directory, overwriting older copies; a missing file is skipped without
            // error.
            if (File.Exists(filename))
            {
                File.Copy(filename, PClassAll.DataBaseDirectory + "\\CATLBMS.icd", true);
            }
            string filename1 = PClassAll.source_Config_Address + "map61850.txt";
            if (File.Exists(filename1))
            {
                File.Copy(filename1, PClassAll.DataBaseDirectory + "\\map61850.txt", true);
            }
            // This must run before MBMS_SBMSLanVariableInstantiation, because that method sizes
            // its arrays from SbmuNum, CscNum and the cell counts read here.
            PClassVarDefaultValueInit();       //读取系统配置 
            DisplayRowsInit();
            MBMS_SBMSLanVariableInstantiation();//主要MBMS的全局变量实例化
            SysStateStripDefault();
            threadClass.QueryCmdPCtoSBMSInit();//查询表初始化 
            // SetLanguage also writes the current language back to the database through
            // StoreLanguage.
            SetLanguage();     //语言设置
            // This hard-coded caption replaces the one UpdateText set from the hidden start and
            // stop items.
            StartBar.Caption = PClassAll.Language == 0 ? "启动系统" : "Start";      

            // The ribbon is hidden in the designer; these settings also strip its buttons and
            // headers, so only the status bar remains in use.
            ribbon.HideApplicationButtonContentControl();
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowCategoryInCaption = false; //类别是否显示在caption中
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;//显示选项按钮
            ribbon.ShowItemCaptionsInPageHeader = false;
            ribbon.ShowItemCaptionsInQAT = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowItemCaptionsInPageHeader = false;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;

            navBarControl1.ShowLinkHint = false;
            navBarControl1.ShowGroupHint = false;
            navBarControl1.AllowDrop = false;
            navBarControl1.ExplorerBarShowGroupButtons = false;//显示展开组按钮
            navBarGroup1.NavigationPaneVisible = false;
            navBarControl1.ExplorerBarStretchLastGroup = false;//拉伸最后一组
            navBarControl1.HideGroupCaptions = true;
            navBarControl1.HideNavPaneForm();
            navBarGroup1.Expanded = true;
            threadClass.StoreDataInit();//储存数据初始化
            formHelper.ReadCanSignals();
            // The menu is put into stopped state after every reload, enabling settings and exit.
            NavBarControl(true);

        }
        /// <summary>
        /// Loading first configures the project, then calls the start handler with SystemHasStart
        /// still false, so the system starts at once without a click. The sender is the form, which
        /// the start handler never reads.
        /// </summary>
        private void DevExpressFormMain_Load(object sender, EventArgs e)
        {
            changProject();
            this.WindowState = FormWindowState.Maximized;
            DevExpress.XtraNavBar.NavBarLinkEventArgs n = new DevExpress.XtraNavBar.NavBarLinkEventArgs(null);
            itemStartStop_Click(sender, n);//替代静态启动
        }

        /// <summary>
        /// Reads the default setup row (CurrentDefultItem 1) into static settings. If no row
        /// matches, Rows[0] throws and the exception reaches the caller. A null or badly typed
        /// column also throws from the matching Convert call.
        /// </summary>
        private void PClassVarDefaultValueInit()
        {
            DataBase.OpenDBConnect(DBSource_config, PClassAll.DataBasePassword);
            DataBase.sql = "SELECT * From SysSetupInfo Where CurrentDefultItem = 1";
            DataTable dtable = DataBase.SelectDB();
            PClassAll.Threshold_CellVoltage = Convert.ToSingle(dtable.Rows[0]["Threshold_CellVoltage"]);
            PClassAll.Threshold_CellTemp = Convert.ToSingle(dtable.Rows[0]["Threshold_CellTemp"]);
            PClassMCAN.UPSNum = 3;
            PClassAll.itemName = Convert.ToString(dtable.Rows[0]["Item_Name"]);
            PClassAll.lanType = Convert.ToString(dtable.Rows[0]["LanType"]);
            PClassMCAN.SbmuNum = Convert.ToInt32(dtable.Rows[0]["TankNum"]);
            // An empty MBMUNum gives 0, and a blank POWER gives 0.
            PClassMCAN.MbmuNum =   String.IsNullOrEmpty(dtable.Rows[0]["MBMUNum"].ToString())?0 : Convert.ToInt32(dtable.Rows[0]["MBMUNum"]);
            double power = String.IsNullOrWhiteSpace(dtable.Rows[0]["POWER"].ToString())? 0 :Convert.ToDouble(dtable.Rows[0]["POWER"]);
            // Capacity is the SBMU count times the per-unit power; for example, 4 units at 250
            // give 1000.
            ProjectConfig.CALIBENGRY = PClassMCAN.SbmuNum * power;
            this.Text = ProjectConfig.VerText + Convert.ToString(dtable.Rows[0]["Title"]);
            PClassMCAN.CscNum = Convert.ToInt32(dtable.Rows[0]["BoxNum"]);
            PClassMCAN.CscVolNum_Actual = Convert.ToInt32(dtable.Rows[0]["BoxVolNum"]);
            PClassMCAN.CscTempNum_Actual = Convert.ToInt32(dtable.Rows[0]["BoxTempNum"]);
            PClassAll.Toffset = Convert.ToSByte(dtable.Rows[0]["Toffset"]);
            PClassAll.EHoffset = Convert.ToByte(dtable.Rows[0]["EHoffset"]);
            PClassAll.BVoffset = Convert.ToDouble(dtable.Rows[0]["BVoffset"]);
            PClassAll.dVoffset = Convert.ToDouble(dtable.Rows[0]["dVoffset"]);
            PClassAll.TVoffset = Convert.ToSByte(dtable.Rows[0]["TVoffset"]);
            PClassAll.Ioffset = Convert.ToInt16(dtable.Rows[0]["Ioffset"]);
            PClassAll.Poffset = Convert.ToInt16(dtable.Rows[0]["Poffset"]);
            PClassAll.Tfactor = Convert.ToDouble(dtable.Rows[0]["Tfactor"]);
            PClassAll.EHfactor = Convert.ToDouble(dtable.Rows[0]["EHfactor"]);
            PClassAll.BVfactor = Convert.ToSingle(dtable.Rows[0]["BVfactor"]);
            PClassAll.dVfactor = Convert.ToDouble(dtable.Rows[0]["dVfactor"]);
            PClassAll.TVfactor = Convert.ToDouble(dtable.Rows[0]["TVfactor"]);
            PClassAll.Ifactor = Convert.ToDouble(dtable.Rows[0]["Ifactor"]);
            PClassAll.Pfactor = Convert.ToDouble(dtable.Rows[0]["Pfactor"]);
            PClassAll.Powerfactor = Convert.ToDouble(dtable.Rows[0]["Powerfactor"]);
            PClassAll.Cfactor = Convert.ToDouble(dtable.Rows[0]["Capfactor"]);
            PClassAll.Efactor = Convert.ToDouble(dtable.Rows[0]["Engfactor"]);
            PClassAll.SOCfactor = Convert.ToDouble(dtable.Rows[0]["SOCfactor"]);
            PClassAll.SOHfactor = Convert.ToDouble(dtable.Rows[0]["SOHfactor"]);
            PClassAll.SysEnergy = Convert.ToDouble(dtable.Rows[0]["SysEnergy"]);
            PClassAll.AutoChangeSOCYesNo = Convert.ToBoolean(dtable.Rows[0]["AutoChangeSOC"]);
            LanClass.LANServerYesNo = Convert.ToBoolean(dtable.Rows[0]["LANServerYesNo"]);
            LanClass.LANServerIPAddress = dtable.Rows[0]["LANServerIPAddress"].ToString();
            LanClass.LANServerPort = dtable.Rows[0]["LANServerPort"].ToString();
            // Both protocol-specific fields are filled from the LANServerPort column, the same
            // value stored in LanClass.LANServerPort.
            PClassAll.LANServerIP104 = Convert.ToString(dtable.Rows[0]["LANServerPort"]);
            PClassAll.LANServerIP61850 = Convert.ToString(dtable.Rows[0]["LANServerPort"]);
            iec61850ServerA.LANServerYesNo = Convert.ToBoolean(dtable.Rows[0]["LANServerYesNo"]);
            //标准阀值参数设置
            PClassAll.thresholdStr = new PClassAll.ThresholdStr[16];
            int i = 0;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_TotalVoltage"]);
            PClassAll.thresholdStr[i].Name = "测量电压";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_Current"]);
            PClassAll.thresholdStr[i].Name = "电流";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_SOC"]);
            PClassAll.thresholdStr[i].Name = "显示SOC";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_SOH"]);
            PClassAll.thresholdStr[i].Name = "SOH";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellHighVoltage"]);
            PClassAll.thresholdStr[i].Name = "最高单体电压";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellLowVoltage"]);
            PClassAll.thresholdStr[i].Name = "最低单体电压";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellAgeVoltage"]);
            PClassAll.thresholdStr[i].Name = "平均单体电压";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_ETemp"]);
            PClassAll.thresholdStr[i].Name = "环境温度1";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_EHumidity"]);
            PClassAll.thresholdStr[i].Name = "MBMU环境湿度";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellHighTemp"]);
            PClassAll.thresholdStr[i].Name = "最高单体温度";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellLowTemp"]);
            PClassAll.thresholdStr[i].Name = "最低单体温度";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellAgeTemp"]);
            PClassAll.thresholdStr[i].Name = "平均单体温度";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_MaxChgCurrent"]);
            PClassAll.thresholdStr[i].Name = "最大允许充电电流";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_MaxDisChgCurrent"]);
            PClassAll.thresholdStr[i].Name = "最大允许放电电流";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellVoltage"]);
            PClassAll.thresholdStr[i].Name = "详细数据-单体电压";
            i++;
            PClassAll.thresholdStr[i].Value = Convert.ToSingle(dtable.Rows[0]["Threshold_CellTemp"]);
            PClassAll.thresholdStr[i].Name = "详细数据-单体温度";


            PClassAll.Threshold_SystemPower = Convert.ToSingle(dtable.Rows[0]["SystemPower"]);//一次性开机功能
            //以太网，参数初始化
            PClassAll.LANServerIPAddressA = dtable.Rows[0]["LANServerIPAddress"].ToString();
            PClassAll.LANServerIPAddressB = dtable.Rows[0]["ToPCSLANServerIPAddress"].ToString();
            LanClass.ToPCSLanServerYesNo = Convert.ToBoolean(dtable.Rows[0]["ToPCSLANServerYesNo"]);
            LanClass.ToPCSLanServerIPAddress = dtable.Rows[0]["ToPCSLANServerIPAddress"].ToString();
            LanClass.ToPCSLanServerPort = dtable.Rows[0]["ToPCSLANServerPort"].ToString();
            //工作模式
            PClassAll.WorkingMode = Convert.ToBoolean(dtable.Rows[0]["WorkingMode"]);
            // Any stored value other than 0 selects language 1, so the application only ever uses
            // languages 0 and 1.
            ushort language = Convert.ToUInt16(dtable.Rows[0]["Language"]);
            if (language == 0)
            {
                PClassAll.Language = 0;
            }
            else
            {
                PClassAll.Language = 1;
            }
            DataBase.CloseDBConnect();
        }


        /// <summary>
        /// MBMS与SBMS的全局变量的实例
        /// </summary>
        private void MBMS_SBMSLanVariableInstantiation()
        {
            // Per-SBMU arrays are sized from the counts just read. For example, 2 SBMUs with 10
            // CSCs of 12 cells give DetailVol a size of [2,120]. Reloading a project replaces all
            // these arrays, discarding earlier data.
            PClassMCAN_SBMS.DetailVol = new double[PClassMCAN.SbmuNum, PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual];
            PClassMCAN_SBMS.DetailVolChanged = new bool[PClassMCAN.SbmuNum, PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual];
            PClassMCAN_SBMS.rowDetailVol = new double[PClassMCAN.SbmuNum,PClassMCAN.CscNum * PClassMCAN.CscVolNum_Actual];//CSC单体电压表格索引修改
            PClassMCAN_SBMS.DetailTemp = new double[PClassMCAN.SbmuNum, PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual];
            PClassMCAN_SBMS.DetailTempChanged = new bool[PClassMCAN.SbmuNum, PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual];
            PClassMCAN_SBMS.rowDetailTemp = new double[PClassMCAN.SbmuNum,PClassMCAN.CscNum * PClassMCAN.CscTempNum_Actual];
            // Balance state has four entries per CSC for each SBMU.
            PClassMCAN_SBMS.BalanceState = new UInt16[PClassMCAN.SbmuNum, PClassMCAN.CscNum * 4];
            PClassMCAN_SBMS.BalaenceSBMUCSCNo = new byte[PClassMCAN.SbmuNum];
            PClassMCAN_SBMS.BalanceStatus = new byte[PClassMCAN.SbmuNum];
            // These arrays have one more column than there are CSCs.
            PClassMCAN_SBMS.BalaenceCSCCellCBNo = new ulong[PClassMCAN.SbmuNum, PClassMCAN.CscNum + 1];
            PClassMCAN_SBMS.BalaenceCSCCellDBNo = new ulong[PClassMCAN.SbmuNum, PClassMCAN.CscNum + 1];
            PClassMCAN_SBMS.WarningInfo = new byte[PClassMCAN.SbmuNum, 8];
            PClassMCAN_MBMS.WarningInfo = new byte[8];
            PClassMCAN_SBMS.SBMU_DebugData = new PClassMCAN_SBMS.DebugData[PClassMCAN.SbmuNum];
            PClassMCAN_SBMS.HVState = new int[PClassMCAN.SbmuNum];
            PClassMCAN_SBMS.KBValueSBMS = new PClassMCAN_SBMS.KBValue[PClassMCAN.SbmuNum];
            PClassMCAN_SBMS.CODE_CSC_Addr = new byte[PClassMCAN.SbmuNum];
            PClassMCAN_MBMS.PCSDatas = new PClassMCAN_MBMS.PCSData[1];
            PClassMCAN_MBMS.EMBTempData = new PClassMCAN_MBMS.EMBRoomTempData[1];
            PClassMCAN_MBMS.EMBTempData[0].EMBTempValue = new Int32[3];
            PClassMCAN_SBMS.CscCodeResults = new PClassMCAN_SBMS.CSCCodeResult[PClassMCAN.SbmuNum];
            PClassMCAN_SBMS.CscBalanceDetailStatuses = new PClassMCAN_SBMS.CSCBalanceDetailStatus[PClassMCAN.SbmuNum];
            // The LAN buffer has one more row than there are SBMUs, each 2048 bytes; the PCS
            // buffer is a fixed 65535 bytes.
            LanClass.LanServerDataTable = new byte[PClassMCAN.SbmuNum + 1, 2048];//以太网总数据缓存
            LanClass.ToPCSLanServerDataTable = new byte[65535];//以太网总数据缓存

            LanClass.MBMSSBMSDataSendToPCSInfo = new LanClass.MBMSSBMSDataSendToPCS[PClassMCAN.SbmuNum + 1];

            //日志记录
            PClassEMS.ChargeGeneratorNum = PClassMCAN.SbmuNum;
            // One EMS record and one status byte are kept per SBMU, because ChargeGeneratorNum is
            // set from SbmuNum just above.
            PClassEMS.emsDataStruct = new PClassEMS.EMSDataStruct[PClassEMS.ChargeGeneratorNum];
            PClassEMS.CalculateStatus = new Byte[PClassEMS.ChargeGeneratorNum];//Byte值来模拟Bool值，EMS计算状态

            PClassMCAN_SBMS.SBMU_CumulativeChargeEnergy = new UInt32[PClassMCAN.SbmuNum];
            PClassMCAN_SBMS.SBMU_CumulativeDischargeEnergy = new UInt32[PClassMCAN.SbmuNum];
            //变量实例化
            PClassMCAN_Debug.historyMaxCellTemp = new PClassMCAN_Debug.HistoryMaxCellTemp[1];
            PClassMCAN_Debug.historyMinCellTemp = new PClassMCAN_Debug.HistoryMinCellTemp[1];
            PClassMCAN_Debug.historyMaxCellVoltage = new PClassMCAN_Debug.HistoryMaxCellVoltage[1];
            PClassMCAN_Debug.historyMinCellVoltage = new PClassMCAN_Debug.HistoryMinCellVoltage[1];
            PClassMCAN_Debug.historyMaxChargeI = new PClassMCAN_Debug.HistoryMaxChargeI[1];
            PClassMCAN_Debug.historyMaxDischargeI = new PClassMCAN_Debug.HistoryMaxDischargeI[1];
            PClassMCAN_Debug.historyMinIsolation = new PClassMCAN_Debug.HistoryMinIsolation[1];
            PClassMCAN_Debug.historyWarn = new PClassMCAN_Debug.HistoryWarn[1];
            // Most history arrays hold one entry; only the warning display list holds 45.
            PClassMCAN_Debug.historyWarnShow = new PClassMCAN_Debug.HistoryWarn[45];

        }

        private void SysStateStripDefault()
        {
        }

        /// <summary>
        /// Builds the SBMU state table from the configuration rows flagged for display, in ID
        /// order. Each row gives four strings: Chinese name, English name, ID and accuracy. With no
        /// flagged rows the table has zero length.
        /// </summary>
        private void DisplayRowsInit()
        {
            DataBase.OpenDBConnect(DBSource_config, PClassAll.DataBasePassword);
            DataBase.sql = "select * from WarnRows_Level order by ID";
            DataTable dtable = DataBase.SelectDB();

            //SBMU状态数据行初始化
            DataBase.sql = "select * from SBMUThresholdConfiguration Where YesNoDisplay=1 order by ID";
            dtable = DataBase.SelectDB();
            PClassMCAN.DevParSBMUStateRowCount = dtable.Rows.Count;
            PClassMCAN.DevParSBMUStateRowCountTitle = new string[PClassMCAN.DevParSBMUStateRowCount, 4];
            for (int count = 0; count < PClassMCAN.DevParSBMUStateRowCount; count++)
            {
                PClassMCAN.DevParSBMUStateRowCountTitle[count, 0] = dtable.Rows[count]["SBMUStateZH"].ToString();
                PClassMCAN.DevParSBMUStateRowCountTitle[count, 1] = dtable.Rows[count]["SBMUStateEN"].ToString();
                PClassMCAN.DevParSBMUStateRowCountTitle[count, 2] = dtable.Rows[count]["ID"].ToString();
                PClassMCAN.DevParSBMUStateRowCountTitle[count, 3] = dtable.Rows[count]["Accuracy"].ToString();
            }

            DataBase.CloseDBConnect();
        }
        /// <summary>
        /// Handler for the exit navigation item; Close raises FormClosing, so the same confirmation
        /// dialog decides whether the window closes.
        /// </summary>
        private void FormMain_FormClosing(object sender, NavBarLinkEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Passing true means stopped state and false means running state; each item is tied either
        /// to bo or to its opposite. Visibility set in ChirlFormShow is not touched.
        /// </summary>
        private void NavBarControl(bool bo)
        {
            SettingBar.Enabled = bo;
            WarningBar.Enabled = !bo;
            ControlBar.Enabled = !bo;
            ExitBar.Enabled = bo;
            SysUserBar.Enabled = !bo;
            MonitoringBar.Enabled = !bo;
            DeviceParametersBar.Enabled = !bo;
            CurrentCurve.Enabled = !bo;
            CoolingBar.Enabled = !bo;
            PCSBar.Enabled = !bo;
            PCSInfoBar.Enabled = !bo;
            HistoryDataBar.Enabled = bo;
            FlashBar.Enabled = bo;
            IPSETBar.Enabled = bo;
        }
        /// <summary>
        /// The language is saved to the database before the UI culture is switched. The culture is
        /// set only on the current thread, the UI thread here, so later resource lookups on that
        /// thread use zh-CN or en-US.
        /// </summary>
        private void SetLanguage()
        {
            StoreLanguage();
            if (0 == PClassAll.Language)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
                UpdateText();
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                UpdateText();
            }
        }

        /// <summary>
        ///储存语言状况
        /// </summary>
        private void StoreLanguage()
        {
            // Writes the current language into the default setup row, so the next
            // PClassVarDefaultValueInit reads it back.
            SQLiteHelper sQlite = new SQLiteHelper(DBSource_config);
            sQlite.Open();
            sQlite.SQLCmd = "update SysSetupInfo set Language ='" + PClassAll.Language + "'" + "where CurrentDefultItem=1";
            sQlite.Execute();
            sQlite.Close();
            sQlite.Dispose();

        }

        /// <summary>
        /// Localizes the main window and one newly created page. The Start or Stop caption is
        /// copied from the hidden items after the main window is localized, so it uses the new
        /// language; two page types also get their own language methods.
        /// </summary>
        public  void UpdateText(Form form)
        {
           LanguageChanage.UpDataLanguage(this);
           if (SystemHasStart == true) //系统启动
           {
               StartBar.Caption = barStaticStop.Caption;
           }
           else
           {
               StartBar.Caption = barStaticStart.Caption;
           }
                      
            // Comparing against the cached fields identifies which page type was passed, so only
            // that page's own language method runs.
            if (form == devExpressMonitorPagePack && devExpressMonitorPagePack != null)
            {
                devExpressMonitorPagePack.Languages();
            }
            if (form == this.XtraForm1 && this.XtraForm1 != null)
            {
                this.XtraForm1.ChangeLanguageShow();
            }
            ALDETORLogoCHOrENDiaplay(PClassAll.Language);//ESS_PLAT_JIANGSU logo显示
            LanguageChanage.UpDataLanguage(form);
            SetUserStatusBar();
        }

        /// <summary>
        /// Localizes the main window and every cached page reference, disposed or not, in one pass;
        /// the individual calls are made with whatever the fields hold, including null for pages
        /// never opened.
        /// </summary>
        public void UpdateText()
        {
            LanguageChanage.UpDataLanguage(this);
            if (SystemHasStart == true) //系统启动
            {
                StartBar.Caption = barStaticStop.Caption;
            }
            else
            {
                StartBar.Caption = barStaticStart.Caption;
            }


            if (devExpressMonitorPagePack != null)
            {
                devExpressMonitorPagePack.Languages();
            }
            if (this.XtraForm1 != null)
            {
                this.XtraForm1.ChangeLanguageShow();
            }
            ALDETORLogoCHOrENDiaplay(PClassAll.Language);//ESS_PLAT_JIANGSU logo显示

            LanguageChanage.UpDataLanguage(devExpressMonitorPagePack);
            LanguageChanage.UpDataLanguage(devExpressMonitorPageWarn);
            LanguageChanage.UpDataLanguage(devExpressUserManagerMain);
            LanguageChanage.UpDataLanguage(devExpressFormSysConfig);
            LanguageChanage.UpDataLanguage(devExpressFormDeviceParameters);
            LanguageChanage.UpDataLanguage(devExpressMonitorPageCtrCmd);
            LanguageChanage.UpDataLanguage(devExpressFormCurve);
            LanguageChanage.UpDataLanguage(devExpressFormHistoryData);
            SetUserStatusBar();

        }

        /// <summary>
        /// 中文
        /// </summary> 
        private void ItemChinese_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The language is set before SetLanguage so that both the stored value and the culture
            // switch use it. The warning, curve and history pages, if still alive, are then
            // refreshed through their own methods.
            PClassAll.Language = 0;
            SetLanguage();
            if (devExpressMonitorPageWarn != null && !devExpressMonitorPageWarn.IsDisposed)
            {
                devExpressMonitorPageWarn.Languages();
            }
            if (devExpressFormCurve != null && !devExpressFormCurve.IsDisposed)
            {
                devExpressFormCurve.Language();
            }
            if (devExpressFormHistoryData != null && !devExpressFormHistoryData.IsDisposed)
            {
                devExpressFormHistoryData.Language();
            }
            ALDETORLogoCHOrENDiaplay(PClassAll.Language);
        }

        /// <summary>
        /// 英文
        /// </summary> 
        private void ItemEnglish_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same sequence as the Chinese item, with language 1.
            PClassAll.Language = 1;
            SetLanguage();
            if (devExpressMonitorPageWarn != null && !devExpressMonitorPageWarn.IsDisposed)
            {
                devExpressMonitorPageWarn.Languages();
            }
            if (devExpressFormCurve != null && !devExpressFormCurve.IsDisposed)
            {
                devExpressFormCurve.Language();
            }
            if (devExpressFormHistoryData != null && !devExpressFormHistoryData.IsDisposed)
            {
                devExpressFormHistoryData.Language();
            }
            ALDETORLogoCHOrENDiaplay(PClassAll.Language);
        }

        /// <summary>
        /// 用户信息状态栏
        /// </summary>
        public void SetUserStatusBar()
        {
            // Builds the status-bar text from the login level; levels 1 to 3 have names, and any
            // other level leaves UserInfo at its previous value.
            if (PClassAll.Language == 0)
            {
                switch (PClassAll.LoginUserLevel)
                {
                    case 1: PClassAll.UserInfo = "超级管理员"; break;
                    case 2: PClassAll.UserInfo = "管理员"; break;
                    case 3: PClassAll.UserInfo = "普通用户"; break;
                }
            }
            else
            {
                switch (PClassAll.LoginUserLevel)
                {
                    case 1: PClassAll.UserInfo = "SuperAdmin"; break;
                    case 2: PClassAll.UserInfo = "Admin"; break;
                    case 3: PClassAll.UserInfo = "NormalUser"; break;
                }
            }
            barStaticUserText.Caption = PClassAll.UserInfo + ": " + PClassAll.LoginUserName;
        }
        /// <summary>
        /// Every close request, from the window or the exit item, shows a confirmation dialog. Only
        /// an OK result lets the window close, and the store timer is disposed if it was ever
        /// created; any other result cancels the close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevExpressFormSysClose Dfrm = new DevExpressFormSysClose();
            Dfrm.ShowDialog();
            if (Dfrm.DialogResult == DialogResult.OK)
            {
                e.Cancel = false;
                if (StoreDataTimer != null)
                {
                    StoreDataTimer.Dispose();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        ///ALDETOR Logo 显示判定
        /// </summary>
        private void ALDETORLogoCHOrENDiaplay(int languageFlag)
        {
            // Exactly one of the two logo labels is visible: language 0 shows the Chinese one, and
            // any other value the English one.
            if (languageFlag == 0)//中文
            {
                labelControlLogo_ch.Visible = true;
                labelControlLogo_en.Visible = false;
            }
            else
            {
                labelControlLogo_ch.Visible = false;
                labelControlLogo_en.Visible = true;
            }
        }

        /// <summary>
        /// Runs every 20000 ms in IEC104 mode. For each of links A and B, a connection count above
        /// 0 since the last tick sets that link's state to 0, otherwise to 3, and the count is
        /// reset so the next tick sees only new activity.
        /// </summary>
        private void timerPersonal_Tick(object sender, EventArgs e)
        {
            if (PClassAll.iec61850ConnectAPersonal > 0)
            {
                PClassAll.LanA = 0;
                PClassAll.iec61850ConnectAPersonal = 0;
            }
            else
            {
                PClassAll.LanA = 3;
                PClassAll.iec61850ConnectAPersonal = 0;
            }
            if (PClassAll.iec61850ConnectBPersonal > 0)
            {
                PClassAll.LanB = 0;
                PClassAll.iec61850ConnectBPersonal = 0;
            }
            else
            {
                PClassAll.LanB = 3;
                PClassAll.iec61850ConnectBPersonal = 0;
            }
        }

        /// <summary>
        /// Ticks at the Windows Forms default interval of 100 ms. It picks timers from
        /// iec61850State, but the two lines at its end leave timerPersonal off and timerLANA on
        /// after every tick, whatever the branches chose.
        /// </summary>
        private void timeChange_Tick(object sender, EventArgs e)
        {          

            if (iec61850ServerA.iec61850State == "PersonCall" || iec61850ServerA.iec61850State == "NULL")
            {
                timerPersonal.Enabled = true;
                timerLANA.Enabled = false;
            }
            if (iec61850ServerA.iec61850State == "AllCall")
            {
                timerPersonal.Enabled = false;
                timerLANA.Enabled = true;
            }

            timerPersonal.Enabled = false;
            timerLANA.Enabled = true;
        }

        /// <summary>
        /// Runs every 20000 ms once enabled. It uses the opposite test from timerPersonal_Tick: a
        /// count below 1 since the last tick gives state 0, and any activity gives 3. Each count is
        /// then reset.
        /// </summary>
        private void timerLANA_Tick(object sender, EventArgs e)
        {
            if (PClassAll.iec61850ConnectAALL < 1)
            {
                PClassAll.LanA = 0;
                PClassAll.iec61850ConnectAALL = 0;
            }
            else
            {
                PClassAll.LanA = 3;
                PClassAll.iec61850ConnectAALL = 0;
            }
            if (PClassAll.iec61850ConnectBALL < 1)
            {
                PClassAll.LanB = 0;
                PClassAll.iec61850ConnectBALL = 0;
            }
            else
            {
                PClassAll.LanB = 3;
                PClassAll.iec61850ConnectBALL = 0;
            }
        }

        /// <summary>
        /// Writes the adapter type as a code into the helper's setting.ini, then launches the IP
        /// setting tool. Any failure, such as a missing row, file or program, is swallowed without
        /// a message.
        /// </summary>
        private void IPSETBar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                string configFile = PClassAll.source_Config_Address + PClassAll.DataBase_SysSetupInfo;
                DataBaseClass db = new DataBaseClass();
                db.OpenDBConnect(configFile, PClassAll.DataBasePassword);
                db.sql = "SELECT * FROM CANSetup Where gID=1";
                DataTable dtable = db.SelectDB();
                string chirl_ChangeCANType = "";
                string canType = Convert.ToString(dtable.Rows[0]["gDeviceType"]);
                // Unlisted type names, including any spelling that differs in case, leave the code
                // as an empty string, and that empty value is still written to the INI file.
                switch (canType)
                {
                    case "ValueCAN":
                        chirl_ChangeCANType = "0";
                        break;
                    case "USBCAN1":
                    case "USBCAN2":
                        chirl_ChangeCANType = "1";
                        break;
                    case "PCI9820I":
                        chirl_ChangeCANType = "2";
                        break;
                }
                db.CloseDBConnect();
                IniFiles.IniWriteValue("Login", "Device", chirl_ChangeCANType, System.Windows.Forms.Application.StartupPath + "\\DLL\\ETH_IP_setting\\setting.ini");
                // The tool is started without waiting for it; this handler returns at once, and
                // nothing reads the tool's result.
                var proc = new Process
                {
                    StartInfo =
                        {FileName = System.Windows.Forms.Application.StartupPath + "\\DLL\\ETH_IP_setting\\ETH_IP_setting.exe",
                            Verb = "Open", CreateNoWindow = true}
                };
                proc.Start();
            }
            catch (Exception)
            {
            }
        }
    }
}
