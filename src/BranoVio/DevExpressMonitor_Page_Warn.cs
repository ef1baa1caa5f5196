/*
 * Shows the battery alarms collected elsewhere in ThreadClass.ltAlarmMessage and helps the user
 * work through them. On load the form reads an alarm-solution table into memory and then starts a
 * timer. Each tick copies the shared alarm list, gives each alarm a display name from the table,
 * and rebuilds the current-alarm list only when its contents have changed. Clicking an alarm fills
 * the check list with that alarm's distinct check items. Clicking a check item then joins the
 * matching solutions into the text box.
 */
namespace BranoVio
{
    using BranoVio.Model;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGauges.Win;
    using DevExpress.XtraGauges.Win.Gauges.State;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class DevExpressMonitor_Page_Warn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tab-separated table rows. Columns 0 and 1 hold two names for an alarm, columns 2 and 3
        /// hold a check item and its solution, and columns 4 and 5 hold the other-language check
        /// item and solution, chosen by PClassAll.Language. The field stays null when no table file
        /// was found.
        /// </summary>
        private string[] alarmSolutionLines;
        private StateIndicatorComponent stateIndicatorComponent4;
        private StateIndicatorComponent stateIndicatorComponent3;
        private StateIndicatorComponent stateIndicatorComponent7;
        private Panel panel1;
        private ListBox lbCurrentAlarm;
        private GroupControl gcCurrentAlarm;
        private Timer timerGetAlarmMsg;
        private GroupControl gcAlarmSolution;
        private TextBox btAlarmSolution;
        private GroupControl gcAlarmCheck;
        private ListBox lbAlarmCheck;
        /// <summary>
        /// Both gauge grids have one column per SbmuNum plus one extra column, and rows sized by
        /// the level and no-level warning row counts.
        /// </summary>
        private GaugeControl[,] gcGaugeControlse = new GaugeControl[PClassMCAN.WarnrowCount_L, PClassMCAN.SbmuNum + 1];
        private GaugeControl[,] gcGaugeControlseNLevel = new GaugeControl[PClassMCAN.WarnrowCount_NL, PClassMCAN.SbmuNum + 1];
        public int LevelCount = PClassMCAN.WarnrowCount_L;
        public int NLevelCount = PClassMCAN.WarnrowCount_NL;
        public LabelControl[] LevelNoLabs = new LabelControl[PClassMCAN.SbmuNum + 1];
        public LabelControl[] NLevelNoLabs = new LabelControl[PClassMCAN.SbmuNum + 1];
        public string[,] rowTitle_Level = PClassMCAN.WarnrowTitle_Level;
        public string[,] rowTitle_Nlevel = PClassMCAN.WarnrowTitle_Nlevel;
        public LabelControl[] rowTitleLabel_Level = new LabelControl[PClassMCAN.WarnrowCount_L];
        public LabelControl[] rowTitleLabel_Nlevel = new LabelControl[PClassMCAN.WarnrowCount_NL];
        public StateIndicatorComponent[,] stateIndicator = new StateIndicatorComponent[PClassMCAN.WarnrowCount_L, PClassMCAN.SbmuNum + 1];
        public StateIndicatorComponent[,] stateIndicatorNlevel = new StateIndicatorComponent[PClassMCAN.WarnrowCount_NL, PClassMCAN.SbmuNum + 1];
        private IContainer components = null;

        /// <summary>
        /// These arrays are static, so every instance of this form shares them.
        /// </summary>
        public static bool[,] colorCount = new bool[PClassMCAN.WarnrowCount_L, PClassMCAN.SbmuNum + 1];
        public static bool[,] colorCount_NoLvl = new bool[PClassMCAN.WarnrowCount_NL, PClassMCAN.SbmuNum + 1];

        public DevExpressMonitor_Page_Warn()
        {
            // Double-buffered repainting is set before the controls are built, so it applies to
            // the whole form surface.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
        }

        private void DevExpressMonitor_Page_Warn_Load(object sender, EventArgs e)
        {
            // The table must be loaded before the timer starts, so the first tick can already map
            // alarm names to table entries.
            this.getWarningTXT();
            this.timerGetAlarmMsg.Enabled = true;
            this.Languages();
        }
        
        /// <summary>
        /// Loads the decrypted "alarmSolution" file from the SignalTable folder into
        /// alarmSolutionLines. If no such file exists the field stays null, and the alarms are listed
        /// by their raw names with no checks or solutions.
        /// </summary>
        private void getWarningTXT()
        {
            List<PClassMCAN_MBMS.fileData> list = new List<PClassMCAN_MBMS.fileData>();
            // The path is built by plain concatenation, so source_Config_Address must end with a
            // separator.
            DirectoryInfo info = new DirectoryInfo(PClassAll.source_Config_Address + @"SignalTable\");
            FileInfo[] files = info.GetFiles();
            DirectoryInfo[] infoArray2 = info.GetDirectories();
            foreach (FileInfo info2 in files)
            {
                // ToLower makes the check case-insensitive, so .xls and .xlsx spreadsheets are
                // both skipped.
                if (!info2.Name.ToLower().Contains(".xls"))
                {
                    PClassMCAN_MBMS.fileData item = new PClassMCAN_MBMS.fileData();
                    item.fileExtension = info2.Extension;
                    if (info2.Extension == "")
                    {
                        item.fileName = info2.Name.Trim();
                        item.fileFullName = info2.FullName.Trim();
                    }
                    else
                    {
                        // Removes the extension text to leave a bare name, e.g.
                        // "alarmSolution.txt" becomes "alarmSolution".
                        item.fileName = info2.Name.Trim().Replace(info2.Extension, "");
                        item.fileFullName = info2.FullName.Trim().Replace(info2.Extension, "");
                    }
                    item.fileFullPath = info2.FullName;
                    list.Add(item);
                }
            }
            foreach (PClassMCAN_MBMS.fileData data2 in list)
            {
                PClassMCAN_MBMS.fileData data = data2;
                // The match is case-sensitive and ignores the extension. The first matching file
                // wins and the method returns at once.
                if (data.fileName.Equals("alarmSolution"))
                {
                    this.alarmSolutionLines = PClassMCAN_MBMS.getDecryption(data).ToArray();
                    return;
                }
            }
        }

        public void Languages()
        {
            this.lbCurrentAlarm.Items.Clear();
            this.lbAlarmCheck.Items.Clear();
            this.btAlarmSolution.Clear();
            // Captions follow the UI culture, while the table columns shown elsewhere follow
            // PClassAll.Language.
            if (CultureInfo.CurrentUICulture.Name.Equals("en-US"))
            {
                this.gcCurrentAlarm.Text = "CurrentAlarm";
                this.gcAlarmCheck.Text = "CheckAlarm";
                this.gcAlarmSolution.Text = "AlarmSolution";
            }
            else
            {
                this.gcCurrentAlarm.Text = "当前故障信息";
                this.gcAlarmCheck.Text = "故障排查";
                this.gcAlarmSolution.Text = "解决方案";
            }
        }

        private void lbCurrentAlarm_Click(object sender, EventArgs e)
        {
            if (this.lbCurrentAlarm.SelectedIndex >= 0)
            {
                string selectedMsg = this.lbCurrentAlarm.SelectedItem.ToString();
                this.lbAlarmCheck.Items.Clear();
                this.btAlarmSolution.Clear();
                this.gcAlarmSolution.Visible = false;
                List<string> list = new List<string>();
                // The null test in the loop condition lets the click work with no table, which
                // leaves the check list empty and hidden.
                for (int i = 0; this.alarmSolutionLines != null && i < this.alarmSolutionLines.Length; i++)
                {
                    string[] strArray = this.alarmSolutionLines[i].Split('\t');
                    // The entry's alarm part is the second '-' segment. For "BMU1-OverVolt" it is
                    // "OVERVOLT", which is compared case-insensitively to column 0 or column 1.
                    // Either column may match, since the tick may display either name.
                    if (!((strArray[0].Trim().ToUpper() != selectedMsg.Split(new char[] { '-' })[1].Trim().ToUpper()) && (strArray[1].Trim().ToUpper() != selectedMsg.Split(new char[] { '-' })[1].Trim().ToUpper())))
                    {
                        if (PClassAll.Language == 1)
                        {
                            list.Add(strArray[4]);
                        }
                        else
                        {
                            list.Add(strArray[2]);
                        }
                    }
                }
                // Several rows of one alarm can share a check item. Distinct keeps each item once,
                // in first-seen order.
                list = list.Distinct().ToList();
                for (int j = 0; j < list.Count; j++)
                {
                    this.lbAlarmCheck.Items.Add(list[j]);
                }
                // The check group is hidden when the selected alarm has no table rows.
                if (this.lbAlarmCheck.Items.Count == 0)
                {
                    this.gcAlarmCheck.Visible = false;
                }
                else
                {
                    this.gcAlarmCheck.Visible = true;
                }
            }
        }

        private void lbAlarmCheck_Click(object sender, EventArgs e)
        {
            if (this.lbAlarmCheck.SelectedIndex >= 0)
            {
                string selectedCheckMsg = this.lbAlarmCheck.SelectedItem.ToString();
                // A solution needs both selections, because rows are matched on the alarm name and
                // on the check item.
                if (this.lbCurrentAlarm.SelectedIndex >= 0)
                {
                    string selectedMsg = this.lbCurrentAlarm.SelectedItem.ToString();
                    this.gcAlarmSolution.Visible = true;
                    this.btAlarmSolution.Clear();
                    List<string> list = new List<string>();
                    for (int i = 0; i < this.alarmSolutionLines.Length; i++)
                    {
                        string[] strArray = this.alarmSolutionLines[i].Split('\t');
                        // The check item is compared with column 2 and column 4, whichever
                        // language filled the list. Each matching row adds a "\r\n" line, so the
                        // text starts with a blank line.
                        if (!((strArray[0].Trim().ToUpper() != selectedMsg.Split(new char[] { '-' })[1].Trim().ToUpper()) && (strArray[1].Trim().ToUpper() != selectedMsg.Split(new char[] { '-' })[1].Trim().ToUpper())) && ((strArray[2] == selectedCheckMsg) || (strArray[4] == selectedCheckMsg)))
                        {
                            if (PClassAll.Language == 1)
                            {
                                this.btAlarmSolution.Text = this.btAlarmSolution.Text + "\r\n" + strArray[5];
                            }
                            else
                            {
                                this.btAlarmSolution.Text = this.btAlarmSolution.Text + "\r\n" + strArray[3];
                            }
                        }
                    }
                }
            }
        }

        private void timerGetAlarmMsg_Tick(object sender, EventArgs e)
        {
            try
            {
                // The whole tick runs inside the lock. The shared list is read only here, and the
                // loop then works on the copied snapshot.
                lock ("do")
                {
                    List<CanDataModel> list = new List<CanDataModel>();
                    if (ThreadClass.ltAlarmMessage.Count > 0)
                    {
                        for (int i = 0; i < ThreadClass.ltAlarmMessage.Count; i++)
                        {
                            list.Add(ThreadClass.ltAlarmMessage[i]);
                        }
                    }
                    if (list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            // CanDataModel is a reference type, so the display names are written
                            // onto the same objects held in ThreadClass.ltAlarmMessage.
                            list[i].displayName = list[i].bmuType + "-" + list[i].alarmName;
                            for (int j = 0; this.alarmSolutionLines != null && j < this.alarmSolutionLines.Length; j++)
                            {
                                string[] source = this.alarmSolutionLines[j].Split('\t');
                                // Only column 0 is used to find the row. The first row whose
                                // column 0 equals the raw alarm name is the one used, because of
                                // the break.
                                if (list[i].alarmName == source[0])
                                {
                                    // With Language 0 and a second column present, column 1 is
                                    // displayed. Otherwise the name from column 0 is kept.
                                    if (PClassAll.Language == 0 && source.Length > 1)
                                        list[i].displayName = list[i].bmuType + "-" + source[1];
                                    else
                                        list[i].displayName = list[i].bmuType + "-" + source[0];
                                    break;
                                }
                            }
                        }

                        // Set when any shown entry has no alarm with the same display name in the
                        // snapshot.
                        bool flag = false;
                        for (int i = 0; i < this.lbCurrentAlarm.Items.Count; i++)
                        {
                            CanDataModel model = list.Find(m => m.displayName == this.lbCurrentAlarm.Items[i].ToString());
                            if (model == null)
                            {
                                flag = true;
                                break;
                            }
                        }
                        // If shown is [A,B] and the snapshot is [A,B], nothing changes and the
                        // selection survives. If the snapshot is [A,C], B is not found and the
                        // list is rebuilt. A count change also forces a rebuild.
                        if (flag || (this.lbCurrentAlarm.Items.Count != list.Count))
                        {
                            this.lbCurrentAlarm.Items.Clear();
                            for (int j = 0; j < list.Count; j++)
                            {
                                // Covers a table row whose column 1 is empty, which falls back to
                                // the raw alarm name.
                                if (string.IsNullOrEmpty(list[j].displayName))
                                    list[j].displayName = list[j].bmuType + "-" + list[j].alarmName;
                                this.lbCurrentAlarm.Items.Add(list[j].displayName);
                            }
                        }
                    }
                    else
                    {
                        // When no alarms remain, the list, checks and solution are all cleared and
                        // both detail groups are hidden. This is done once, while items are still
                        // shown.
                        if (this.lbCurrentAlarm.Items.Count > 0)
                        {
                            this.lbCurrentAlarm.Items.Clear();
                            this.lbAlarmCheck.Items.Clear();
                            this.btAlarmSolution.Clear();
                            this.gcAlarmCheck.Visible = false;
                            this.gcAlarmSolution.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: panel1 holds the three group boxes, and each box wraps its list
        /// or text box. It also hooks up both click handlers, the timer Tick and Load, and pulls
        /// layout and fonts from the resources. The timer is left disabled here, with the default
        /// 100 ms interval, until Load enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState7 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState8 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState9 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState10 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState11 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState12 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_Warn));
            this.stateIndicatorComponent4 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.stateIndicatorComponent3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.stateIndicatorComponent7 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcAlarmCheck = new DevExpress.XtraEditors.GroupControl();
            this.lbAlarmCheck = new System.Windows.Forms.ListBox();
            this.gcAlarmSolution = new DevExpress.XtraEditors.GroupControl();
            this.btAlarmSolution = new System.Windows.Forms.TextBox();
            this.gcCurrentAlarm = new DevExpress.XtraEditors.GroupControl();
            this.lbCurrentAlarm = new System.Windows.Forms.ListBox();
            this.timerGetAlarmMsg = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent7)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmCheck)).BeginInit();
            this.gcAlarmCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmSolution)).BeginInit();
            this.gcAlarmSolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrentAlarm)).BeginInit();
            this.gcCurrentAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // stateIndicatorComponent4
            // 
            this.stateIndicatorComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent4.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent4.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent4.StateIndex = 3;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState2.Name = "State2";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState3.Name = "State3";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState4.Name = "State4";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent4.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2,
            indicatorState3,
            indicatorState4});
            // 
            // stateIndicatorComponent3
            // 
            this.stateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent3.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent3.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent3.StateIndex = 0;
            indicatorState5.Name = "State1";
            indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState6.Name = "State2";
            indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState7.Name = "State3";
            indicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState8.Name = "State4";
            indicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState6,
            indicatorState7,
            indicatorState8});
            // 
            // stateIndicatorComponent7
            // 
            this.stateIndicatorComponent7.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent7.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent7.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent7.StateIndex = 3;
            indicatorState9.Name = "State1";
            indicatorState9.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState10.Name = "State2";
            indicatorState10.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState11.Name = "State3";
            indicatorState11.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState12.Name = "State4";
            indicatorState12.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent7.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState9,
            indicatorState10,
            indicatorState11,
            indicatorState12});
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.gcAlarmCheck);
            this.panel1.Controls.Add(this.gcAlarmSolution);
            this.panel1.Controls.Add(this.gcCurrentAlarm);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // gcAlarmCheck
            // 
            this.gcAlarmCheck.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gcAlarmCheck.Appearance.Font")));
            this.gcAlarmCheck.Appearance.Options.UseFont = true;
            this.gcAlarmCheck.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcAlarmCheck.AppearanceCaption.Font")));
            this.gcAlarmCheck.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcAlarmCheck, "gcAlarmCheck");
            this.gcAlarmCheck.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.gcAlarmCheck.Controls.Add(this.lbAlarmCheck);
            this.gcAlarmCheck.Name = "gcAlarmCheck";
            // 
            // lbAlarmCheck
            // 
            this.lbAlarmCheck.BackColor = System.Drawing.Color.White;
            this.lbAlarmCheck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbAlarmCheck, "lbAlarmCheck");
            this.lbAlarmCheck.FormattingEnabled = true;
            this.lbAlarmCheck.Name = "lbAlarmCheck";
            this.lbAlarmCheck.Click += new System.EventHandler(this.lbAlarmCheck_Click);
            // 
            // gcAlarmSolution
            // 
            this.gcAlarmSolution.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gcAlarmSolution.Appearance.Font")));
            this.gcAlarmSolution.Appearance.Options.UseFont = true;
            this.gcAlarmSolution.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcAlarmSolution.AppearanceCaption.Font")));
            this.gcAlarmSolution.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcAlarmSolution, "gcAlarmSolution");
            this.gcAlarmSolution.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.gcAlarmSolution.Controls.Add(this.btAlarmSolution);
            this.gcAlarmSolution.Name = "gcAlarmSolution";
            // 
            // btAlarmSolution
            // 
            this.btAlarmSolution.BackColor = System.Drawing.Color.White;
            this.btAlarmSolution.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.btAlarmSolution, "btAlarmSolution");
            this.btAlarmSolution.Name = "btAlarmSolution";
            // 
            // gcCurrentAlarm
            // 
            this.gcCurrentAlarm.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gcCurrentAlarm.Appearance.Font")));
            this.gcCurrentAlarm.Appearance.Options.UseFont = true;
            this.gcCurrentAlarm.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcCurrentAlarm.AppearanceCaption.Font")));
            this.gcCurrentAlarm.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcCurrentAlarm, "gcCurrentAlarm");
            this.gcCurrentAlarm.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.gcCurrentAlarm.Controls.Add(this.lbCurrentAlarm);
            this.gcCurrentAlarm.Name = "gcCurrentAlarm";
            // 
            // lbCurrentAlarm
            // 
            this.lbCurrentAlarm.BackColor = System.Drawing.Color.White;
            this.lbCurrentAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbCurrentAlarm, "lbCurrentAlarm");
            this.lbCurrentAlarm.FormattingEnabled = true;
            this.lbCurrentAlarm.Name = "lbCurrentAlarm";
            this.lbCurrentAlarm.Click += new System.EventHandler(this.lbCurrentAlarm_Click);
            // 
            // timerGetAlarmMsg
            // 
            this.timerGetAlarmMsg.Tick += new System.EventHandler(this.timerGetAlarmMsg_Tick);
            // 
            // DevExpressMonitor_Page_Warn
            // 
            this.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("DevExpressMonitor_Page_Warn.Appearance.BorderColor")));
            this.Appearance.Options.UseBorderColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DevExpressMonitor_Page_Warn";
            this.Load += new System.EventHandler(this.DevExpressMonitor_Page_Warn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent7)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmCheck)).EndInit();
            this.gcAlarmCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAlarmSolution)).EndInit();
            this.gcAlarmSolution.ResumeLayout(false);
            this.gcAlarmSolution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrentAlarm)).EndInit();
            this.gcCurrentAlarm.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
