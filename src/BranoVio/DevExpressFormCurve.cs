/*
 * Draws a chart of CAN signal values over time for one selected MBMU or SBMU board, either live or
 * replayed from an .asc log file. Both tabs share one chart: checking signal names rebuilds its
 * series, and each series is named "SignName(Unit)", which is the key later used to find the
 * signal entry whose Value is plotted. On the live tab, timer1 samples the shared static lists in
 * PClassMCAN_MBMS and PClassMCAN_SBMS. On the playback tab, a background thread parses the file,
 * paces itself by the file's timestamps and writes into this form's own per-board lists, which
 * timer2 then samples. Each tick appends one point per series and trims points older than the
 * spin-edit window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;

using BranoVio.Model;

using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts.Native;
using System.Globalization;

namespace BranoVio
{
    public partial class DevExpressFormCurve : DevExpress.XtraEditors.XtraForm
    {
        private const int interval = 100;

        /// <summary>
        /// One signal list per MBMU board, indexed by board number minus one. getBMUandSign fills
        /// it, the playback thread updates it through returnReceivData, and timer2_Tick reads it.
        /// </summary>
        private List<CanSigModel>[] listForMBMUData;
        /// <summary>
        /// Alarm counterpart of listForMBMUData, with the same indexing. Both the playback thread
        /// and the tick consult it only when no data entry matches.
        /// </summary>
        private List<CanSigModel>[] listForMBMUAlarm;
        /// <summary>
        /// Per-board SBMU data lists, indexed like the MBMU arrays but sized by PClassMCAN.SbmuNum.
        /// </summary>
        private List<CanSigModel>[] listForSBMUData;
        /// <summary>
        /// Per-board SBMU alarm lists, used as the fallback for listForSBMUData.
        /// </summary>
        private List<CanSigModel>[] listForSBMUAlarm;
        /// <summary>
        /// Reader thread for the current replay. Starting a new replay or leaving the form aborts
        /// it and closes srPlayBack before anything else happens.
        /// </summary>
        private System.Threading.Thread tdPlayBack;
        /// <summary>
        /// Opened by playBackForCurve on the worker thread. It is closed either there at end of
        /// file or from the UI thread when the replay is aborted.
        /// </summary>
        private System.IO.StreamReader srPlayBack;

        #region 变量定义

        private Random random = new Random();
        private double valuel = 10;
        DataTable dt = new DataTable();


        /// <summary>
        /// Path of the .asc file to replay. It is set from the browse dialog or read from the text
        /// box, and playBackForCurve opens it when it starts.
        /// </summary>
        string playBackFile = "";
        /// <summary>
        /// Holds the selected item text such as "SBMU03", not a number; characters 4–5 give the
        /// 1-based board number. Both tick methods and the selection handler write it, and the
        /// playback thread reads it to decide which board's list receives each frame.
        /// </summary>
        string cmbBMUSelectedIndex = "";

        #endregion
        /// <summary>
        /// While true, the playback thread consumes lines. While false, it only loops and sleeps
        /// without reading. btnPauseResume2_Click copies timer2.Enabled into it, so file reading
        /// and chart sampling pause together.
        /// </summary>
        bool blStopPlayBack = false;
        /// <summary>
        /// Wall-clock time at which the previous log line was released. Together with dbDiff it
        /// paces the replay.
        /// </summary>
        DateTime dateDiff = DateTime.Now;
        /// <summary>
        /// Timestamp in seconds of the previous released line. A value of 0 means no line has been
        /// released yet, so the next valid line becomes the reference and is released without
        /// waiting.
        /// </summary>
        double dbDiff = 0;

        #region
        /// <summary>
        /// 设置图层TimeInterval属性
        /// </summary>
        private int Timeinterval
        {
            get
            {
                {
                    // Width of the live window in seconds. The designer limits the spin edit to
                    // 5–100 in steps of 5.
                    return System.Convert.ToInt32(spnTimeInterval.EditValue);
                }
            }
        }
        private int Timeinterval2
        {
            get
            {

                {
                    // Width of the playback window in seconds, with the same 5–100 limits as the
                    // live spin edit.
                    return System.Convert.ToInt32(spnTimeInterval2.EditValue);
                }

            }
        }

        double MultipleValue = 1;
        #endregion

        #region 构造函数

        public DevExpressFormCurve()
        {
            // Makes the form paint double-buffered and repaint fully on resize, since the chart
            // redraws on every tick.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();         
            // Must follow InitializeComponent, because it adds items to cmbBMU and cmbBMU2, which
            // the designer creates.
            getBMUandSign();
            // Language writes to Titles[0], which exists only after the designer has added
            // chartTitle1.
            Language();
        }
        #endregion

        /// <summary>
        /// The X-axis visual range when the diagram is a SwiftPlotDiagram, otherwise null.
        /// RemovePoints moves it so the view follows the newest point.
        /// </summary>
        private DevExpress.XtraCharts.VisualRange visualRange
        {
            get
            {
                SwiftPlotDiagram diagram = this.chartControl1.Diagram as SwiftPlotDiagram;
                if (diagram != null)
                    return diagram.AxisX.VisualRange;
                return null;
            }
        }

        /// <summary>
        /// 获得所有以及MBMU和SBMU信号名称
        /// </summary>

        private void getBMUandSign()
        {
            // The arrays are sized by board count. A slot stays null unless a signal file with the
            // matching base name is found below.
            listForMBMUData = new List<CanSigModel>[PClassMCAN.MbmuNum];
            listForMBMUAlarm = new List<CanSigModel>[PClassMCAN.MbmuNum];
            listForSBMUData = new List<CanSigModel>[PClassMCAN.SbmuNum];
            listForSBMUAlarm = new List<CanSigModel>[PClassMCAN.SbmuNum];


            // MBMU entries are added first, then SBMU entries, as a prefix plus a two-digit number
            // (for example i = 0 gives "MBMU01"). Other code reads the board number with
            // Substring(4, 2), which relies on this exact format.
            for (int i = 0; i < PClassMCAN.MbmuNum; i++)
            {
                cmbBMU.Items.Add("MBMU" + (i + 1).ToString("00"));
                cmbBMU2.Items.Add("MBMU" + (i + 1).ToString("00"));
            }

            for (int i = 0; i < PClassMCAN.SbmuNum; i++)
            {
                cmbBMU.Items.Add("SBMU" + (i + 1).ToString("00"));
                cmbBMU2.Items.Add("SBMU" + (i + 1).ToString("00"));
            }

            List<PClassMCAN_MBMS.fileData> fileList = new List<PClassMCAN_MBMS.fileData>();

            // Every file in the SignalTable folder under the configuration address is examined.
            DirectoryInfo theFolder = new DirectoryInfo(PClassAll.source_Config_Address + "SignalTable\\");

            FileInfo[] theFile = theFolder.GetFiles();
            DirectoryInfo[] directoryList = theFolder.GetDirectories();

            foreach (FileInfo file in theFile)
            {
                // Any name containing ".xls", ignoring case, is skipped, which also covers
                // ".xlsx". Every other file is recorded with its base name.
                if (!file.Name.ToLower().Contains(".xls"))
                {
                    PClassMCAN_MBMS.fileData tempData = default(PClassMCAN_MBMS.fileData);
                    tempData.fileExtension = file.Extension;
                    if (file.Extension == "")
                    {
                        tempData.fileName = file.Name.Trim();
                        tempData.fileFullName = file.FullName.Trim();
                    }
                    else
                    {
                        // Replace removes every occurrence of the extension text, not only the
                        // suffix. For example, "BMSMBMUData.csv" becomes "BMSMBMUData".
                        tempData.fileName = file.Name.Trim().Replace(file.Extension, "");
                        tempData.fileFullName = file.FullName.Trim().Replace(file.Extension, "");
                    }
                    tempData.fileFullPath = file.FullName;
                    fileList.Add(tempData);
                }
            }

            // Only the four exact base names below are recognised. For each one,
            // returnMBMUCanSignals is called once per board slot with the same file, so every
            // board of a kind is built from one table. The SBMU files also go through the MBMU
            // method.
            foreach (PClassMCAN_MBMS.fileData fileData in fileList)
            {
                PClassMCAN_MBMS.fileData File = fileData;
                if (File.fileName.Equals("BMSMBMUData"))
                {
                    for (int i = 0; i < PClassMCAN.MbmuNum; i++)
                    {
                        listForMBMUData[i] = PClassMCAN_MBMS.returnMBMUCanSignals(File);
                    }

                }
                if (File.fileName.Equals("BMSMBMUAlarm"))
                {
                    for (int i = 0; i < PClassMCAN.MbmuNum; i++)
                    {
                        listForMBMUAlarm[i] = PClassMCAN_MBMS.returnMBMUCanSignals(File);
                    }

                }
                if (File.fileName.Equals("BMSSBMUData"))
                {
                    for (int i = 0; i < PClassMCAN.SbmuNum; i++)
                    {
                        listForSBMUData[i] = PClassMCAN_MBMS.returnMBMUCanSignals(File);
                    }
                }
                if (File.fileName.Equals("BMSSBMUAlarm"))
                {
                    for (int i = 0; i < PClassMCAN.SbmuNum; i++)
                    {
                        listForSBMUAlarm[i] = PClassMCAN_MBMS.returnMBMUCanSignals(File);
                    }
                }
            }
        }

        private void DevExpressFormCurve_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 移除不需要的图层数据
        /// </summary>
        /// <param name="minDate"></param>
        /// <param name="argument"></param>
        /// <param name="series"></param>
        private void RemovePoints(DateTime minDate, DateTime argument, ref Series series)
        {
            // Counts points older than minDate. This assumes points are in time order, which holds
            // because ticks append with DateTime.Now.
            int index = 0;
            foreach (SeriesPoint point in series.Points)
                if (point.DateTimeArgument < minDate)
                    index++;
            // When some points are inside the window, one old point is kept so the line still
            // reaches the left edge. For example, with points at now−12, now−11 and now−9 and a 10
            // s window, index goes 2 → 1, and only the now−12 point is removed. When every point
            // is old, all are removed.
            if (index < series.Points.Count)
                index--;
            if (index > 0)
            {
                series.Points.RemoveRange(0, index);
            }
            if (this.visualRange != null)
            {
                // Pins the visible X range to exactly [minDate, argument], so the axis scrolls
                // with the newest sample.
                this.visualRange.SetMinMaxValues(minDate, argument);
            }

        }

        private void btnPauseResume_Click(object sender, EventArgs e)
        {
            // The designer sets no Interval, so the timer keeps its WinForms default.
            timer1.Enabled = !timer1.Enabled;
            SetPauseResumeButtonText();
        }
        /// <summary>
        /// 设置暂停的文字
        /// </summary>
        private void SetPauseResumeButtonText()
        {
            // Uses Chinese when PClassAll.Language is 0 and English otherwise. The caption names
            // the action the next click will perform.
            if (PClassAll.Language == 0)
            {
                btnPauseResume.Text = timer1.Enabled ? "暂停" : "恢复";
            }
            else
            {
                btnPauseResume.Text = timer1.Enabled ? "Pause" : "Resume";
            }
        }
        /// <summary>
        /// 界面选择语言
        /// </summary>
        public void Language()
        {
            // English is chosen only when the current UI culture is exactly "en-US"; every other
            // culture gets Chinese. The button captions follow the current timer state.
            if ((System.Globalization.CultureInfo.CurrentUICulture.Name).Equals("en-US"))
            {
                btnPauseResume.Text = timer1.Enabled ? "Pause" : "Resume";
                btnPauseResume2.Text = timer2.Enabled ? "Pause" : "Resume";
                chartControl1.Titles[0].Text = "System Real Time Curve";
            }
            else
            {
                btnPauseResume.Text = timer1.Enabled ? "暂停" : "恢复";
                btnPauseResume2.Text = timer2.Enabled ? "暂停" : "恢复";
                chartControl1.Titles[0].Text = "系统实时曲线";
            }
        }
        /// <summary>
        /// 点击打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonPrint_Click(object sender, EventArgs e)
        {
            if (chartControl1 != null)
            {
                // Show print preview.
                PrintSizeMode tempPrintSizeMode = this.chartControl1.OptionsPrint.SizeMode;
                PrintImageFormat tempPrintImageFormat = this.chartControl1.OptionsPrint.ImageFormat;

                // Zoom sizing and metafile output apply only to this preview. The finally block
                // restores the previous settings even if the preview throws.
                this.chartControl1.OptionsPrint.SizeMode = PrintSizeMode.Zoom;
                this.chartControl1.OptionsPrint.ImageFormat = PrintImageFormat.Metafile;

                try
                {
                    this.chartControl1.ShowPrintPreview();
                }
                finally
                {
                    this.chartControl1.OptionsPrint.SizeMode = tempPrintSizeMode;
                    this.chartControl1.OptionsPrint.ImageFormat = tempPrintImageFormat;
                }
            }
        }

        #region   BMU和信号名称的选择改变事件
        private void cmbBMU_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The live tab's handlers pass its own controls to the shared helpers; the playback
            // tab does the same with the "2" controls.
            cmbBMUSelectedIndexChanged(checkedComboBoxEditSignName, cmbBMU);
        }

        private void checkedComboBoxEditSignName_EditValueChanged(object sender, EventArgs e)
        {
            checkedComboBoxEdit_EditValueChanged(checkedComboBoxEditSignName, cmbBMU);
        }
        #endregion

        /// <summary>
        /// 打开回放文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEditDataPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Pauses a running replay first, which also clears blStopPlayBack, so the old thread
            // stops reading before the dialog opens.
            if (timer2.Enabled) btnPauseResume2_Click(sender, e);
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "All Files|*.asc";
            openFileDialog1.ShowDialog();
            // A cancelled dialog returns an empty FileName. That clears the text box and returns
            // before any running replay is touched.
            playBackFile = textEditDataPath.Text = openFileDialog1.FileName;

            if (String.IsNullOrEmpty(playBackFile)) { return; }
            // 是否数据正在回放

            if (tdPlayBack != null)
            {
                // The old reader thread is aborted and its reader closed before a new thread opens
                // the file.
                tdPlayBack.Abort();
                tdPlayBack = null;
                srPlayBack.Close();
            }
            // Blocks the UI thread for one second before the pacing state is reset.
            System.Threading.Thread.Sleep(1000);
            // 重置时间差
            dateDiff = DateTime.Now;
            // Resetting dbDiff to 0 makes the first valid line of the new file the timing
            // reference.
            dbDiff = 0;

            tdPlayBack = new System.Threading.Thread(new System.Threading.ThreadStart(playBackForCurve));
            tdPlayBack.Priority = System.Threading.ThreadPriority.Normal;
            // A background thread does not keep the process alive once the foreground threads end.
            tdPlayBack.IsBackground = true;
            tdPlayBack.Start();
        }

        /// <summary>
        /// BMU的选中事件
        /// </summary>
        /// <param name="chkSignName"></param>
        /// <param name="cmbName"></param>
        private void cmbBMUSelectedIndexChanged(CheckedComboBoxEdit chkSignName, ComboBox cmbName)
        {
            // With no board selected, the signal list is left unchanged.
            if (cmbName.SelectedItem == null) return;
            string tempBMU = cmbName.SelectedItem.ToString();

            chkSignName.Properties.Items.Clear();

            int i = Convert.ToInt16(tempBMU.Substring(4, 2)) - 1;

            // Names come from slot 0 of the shared lists whatever board is chosen, so every board
            // of one kind offers the same names. Data names are listed before alarm names, and
            // only entries marked Visible are shown.
            if (tempBMU.Contains("MBMU"))
            {
                for (int j = 0; j < PClassMCAN_MBMS.List_MBMUData[0].Count; j++)
                {
                    if (PClassMCAN_MBMS.List_MBMUData[0][j].Visible)
                    {
                        chkSignName.Properties.Items.Add(PClassMCAN_MBMS.List_MBMUData[0][j].SignName);
                    }
                }
                for (int j = 0; j < PClassMCAN_MBMS.List_MBMUAlarm[0].Count; j++)
                {
                    if (PClassMCAN_MBMS.List_MBMUAlarm[0][j].Visible)
                    {
                        chkSignName.Properties.Items.Add(PClassMCAN_MBMS.List_MBMUAlarm[0][j].SignName);
                    }
                }
            }
            else
            {
                for (int j = 0; j < PClassMCAN_SBMS.List_SBMUData[0].Count; j++)
                {
                    if (PClassMCAN_SBMS.List_SBMUData[0][j].Visible)
                    {
                        chkSignName.Properties.Items.Add(PClassMCAN_SBMS.List_SBMUData[0][j].SignName);
                    }
                }
                for (int j = 0; j < PClassMCAN_SBMS.List_SBMUAlarm[0].Count; j++)
                {
                    if (PClassMCAN_SBMS.List_SBMUAlarm[0][j].Visible)
                    {
                        chkSignName.Properties.Items.Add(PClassMCAN_SBMS.List_SBMUAlarm[0][j].SignName);
                    }
                }
            }
            // Publishes the chosen board to the playback thread.
            cmbBMUSelectedIndex = cmbName.SelectedItem.ToString();
        }

        private void cmbBMU2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBMUSelectedIndexChanged(checkedComboBoxEditSignName2, cmbBMU2);
        }

        /// <summary>
        /// 信号名称的选中事件
        /// </summary>
        /// <param name="chkSignName"></param>
        /// <param name="cmbName"></param>
        private void checkedComboBoxEdit_EditValueChanged(CheckedComboBoxEdit chkSignName, ComboBox cmbName)
        {
            // Every series is rebuilt from scratch, so checking or unchecking any one name
            // discards the points of all curves.
            chartControl1.Series.Clear();

            chartControl1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            chartControl1.Legend.Name = "Default Legend";
            chartControl1.Legend.UseCheckBoxes = true;
            chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            Random crandom = new Random();

            for (int i = 0; i < chkSignName.Properties.Items.Count; i++)
            {
                // Only fully checked items get a series.
                if (chkSignName.Properties.Items[i].CheckState.ToString().ToUpper() == "CHECKED")
                {
                    SwiftPlotSeriesView swiftPlotSeriesView1 = new SwiftPlotSeriesView();
                    Series series = new Series();

                    // MBMU items look names up in the MBMU lists; SBMU items look them up in the
                    // SBMU lists.
                    if (Convert.ToString(cmbName.SelectedItem).Contains("MBMU"))
                    {
                        // The data list is tried first. The alarm list is searched only when no
                        // data entry has that name.
                        if (!addSeriesName(PClassMCAN_MBMS.List_MBMUData[0], chkSignName.Properties.Items[i].ToString(), series))
                            addSeriesName(PClassMCAN_MBMS.List_MBMUAlarm[0], chkSignName.Properties.Items[i].ToString(), series);

                    }
                    else
                    {
                        if (!addSeriesName(PClassMCAN_SBMS.List_SBMUData[0], chkSignName.Properties.Items[i].ToString(), series))
                            addSeriesName(PClassMCAN_SBMS.List_SBMUAlarm[0], chkSignName.Properties.Items[i].ToString(), series);
                    }
                    series.CrosshairTextOptions.Font = new Font("Arial monospaced for SAP", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    // Each colour channel is drawn from [i, 250), where i is the item's position
                    // in the whole list, not among checked items. For example, i = 3 gives
                    // channels from 3 to 249.
                    Color color = Color.FromArgb(crandom.Next(i, 250), crandom.Next(i, 250), crandom.Next(i, 250));
                    swiftPlotSeriesView1.Color = color;

                    swiftPlotSeriesView1.LineStyle.Thickness = 3;

                    series.View = swiftPlotSeriesView1;
                    chartControl1.Series.Add(series);
                }
            }
        }
        /// <summary>
        /// 查询信号名称和单位，并把信号名称和单位显示在曲线界面上
        /// </summary>
        /// <param name="newList"></param>
        /// <param name="signName"></param>
        /// <param name="series"></param>
        /// <returns></returns>
        private Boolean addSeriesName(List<CanSigModel> newList, string signName, Series series)
        {
            Boolean blfind = false;
            // Takes the first entry whose SignName matches exactly.
            CanSigModel canSigModel = newList.Find(delegate (CanSigModel model) { return model.SignName == signName; });
            if (canSigModel != null)
            {
                // For example, SignName "Volt" with Unit "V" gives "Volt(V)". addSeriesPoint
                // rebuilds this same string to find the entry for each tick.
                series.Name = canSigModel.SignName + "(" + canSigModel.Unit + ")";
                blfind = true;
            }
            return blfind;
        }

        private void checkedComboBoxEditSignName2_EditValueChanged(object sender, EventArgs e)
        {
            checkedComboBoxEdit_EditValueChanged(checkedComboBoxEditSignName2, cmbBMU2);
        }

        private void btnPauseResume2_Click(object sender, EventArgs e)
        {
            // The speed factor is refreshed on every click, so a changed multiple takes effect
            // from the next line.
            MultipleValue = Convert.ToDouble(comboBoxMultiple.Text);
            // Refuses to start or stop when no board is chosen or the board offers no signal
            // names. The check looks at the item count, not at whether anything is checked.
            if (cmbBMU2.SelectedIndex < 0 || checkedComboBoxEditSignName2.Properties.Items.Count == 0)
            {
                if (PClassAll.Language == 0)
                {
                    MessageBox.Show("请选择回放项目!");
                }
                else
                {
                    MessageBox.Show("Please select a playback option!");
                }
                return;
            }
            timer2.Enabled = !timer2.Enabled;
            if (PClassAll.Language == 0)
            {
                btnPauseResume2.Text = timer2.Enabled ? "暂停" : "恢复";
            }
            else
            {
                btnPauseResume2.Text = timer2.Enabled ? "Pause" : "Resume";
            }


            // Mirrors the timer into the thread's gate, so pausing the chart also stops file
            // reading.
            blStopPlayBack = timer2.Enabled;
        }

        /// <summary>
        /// 播放曲线回放
        /// </summary>
        void playBackForCurve()
        {

            // The reader is opened on the worker thread. The loop keeps running while paused and
            // sleeps 1 ms per pass, until the stream ends.
            srPlayBack = new StreamReader(playBackFile);
            while (!srPlayBack.EndOfStream)
            {

                if (blStopPlayBack)
                {
                    // Tabs become spaces, and one Replace pass halves runs of spaces. Four spaces
                    // become two, which Split then turns into an empty field.
                    string sData = srPlayBack.ReadLine().Replace("\t", " ").Replace("  ", " ");
                    if (!string.IsNullOrEmpty(sData.Trim()))
                    {
                        bool blReadFile = true;
                        string[] aData = sData.Split(' ');
                        // Expected fields are a timestamp in seconds first, the hex frame ID
                        // third, and eight hex data bytes in fields 6–13. Shorter or non-numeric
                        // lines, such as headers, are skipped, and those skips also skip the 1 ms
                        // sleep.
                        if (aData.Length < 14)
                        {
                            continue;
                        }

                        double TimeStamp;
                        if (!double.TryParse(aData[0], out TimeStamp))
                        {
                            continue;
                        }
                        // The thread spins until the wall time since the last release reaches the
                        // timestamp gap × 1000 / MultipleValue ms. For example, 10.5 after 10.0 at
                        // multiple 2 waits 250 ms. Both references then move to this line.
                        if (dbDiff == 0) dbDiff = TimeStamp;
                        // 根据时间戳来延时
                        while ((DateTime.Now - dateDiff).TotalMilliseconds < (TimeStamp - dbDiff) * 1000 / MultipleValue) ;
                        dateDiff = DateTime.Now;
                        dbDiff = TimeStamp;

                        playBackData tempPlayBackData = new playBackData();

                        uint parsedID;
                        // Removes any X, so "18FF50E5x" and "0x18FF50E5" both parse as hex
                        // 18FF50E5.
                        if (!uint.TryParse(aData[2].ToUpper().Replace("X", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out parsedID))
                        {
                            continue;
                        }
                        tempPlayBackData.ID = parsedID;

                        byte[] tempData = new byte[8];

                        // Each byte is parsed as hex, with an optional 0x prefix. The cast keeps
                        // only the low 8 bits, so "1FF" gives 0xFF. An empty or unparsable field
                        // drops the whole frame, after its pacing delay has already passed.
                        for (int i = 6; i <= 13; i++)
                        {
                            if (string.IsNullOrEmpty(aData[i].ToString()))
                            {
                                blReadFile = false;
                                break;
                            }
                            ushort parsedByte;
                            if (!ushort.TryParse(aData[i].ToUpper().Replace("0X", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out parsedByte))
                            {
                                blReadFile = false;
                                break;
                            }
                            tempData[i - 6] = (byte)parsedByte;
                        }

                        tempPlayBackData.Data = tempData;

                        if (blReadFile)
                        {
                            uint tempID = tempPlayBackData.ID;
                            // The ID becomes eight lowercase hex digits, for example 0x18FF50E5
                            // gives "18ff50e5". The first six digits give tempPSID = 0x18FF50, and
                            // the last two give the byte 0xE5.
                            string tempIDhex = Convert.ToString(tempID, 16).PadLeft(8, '0');
                            UInt64 tempPSID = Convert.ToUInt64(tempIDhex.Substring(0, 6), 16);

                            // The subtraction is unsigned, so 0xE5 gives 0xA4 here and 0x54 for
                            // the MBMU value. A byte below the offset wraps to a large number and
                            // matches no board index.
                            uint tempSAID_SBMU = Convert.ToUInt16(tempIDhex.Substring(6, 2), 16) - 0x41u;
                            uint tempSAID_MBMU = Convert.ToUInt16(tempIDhex.Substring(6, 2), 16) - 0x91u;
                            // Builds a little-endian value with Data[0] as the lowest byte. For
                            // example, bytes 01 02 00 00 00 00 00 00 give 0x0201 = 513. The powers
                            // of 256 up to 256^7 are exact in double.
                            UInt64 Datas = tempPlayBackData.Data[7] * Convert.ToUInt64(Math.Pow(256, 7)) +
                                tempPlayBackData.Data[6] * Convert.ToUInt64(Math.Pow(256, 6)) +
                                tempPlayBackData.Data[5] * Convert.ToUInt64(Math.Pow(256, 5)) +
                                tempPlayBackData.Data[4] * Convert.ToUInt64(Math.Pow(256, 4)) +
                                tempPlayBackData.Data[3] * Convert.ToUInt64(Math.Pow(256, 3)) +
                                tempPlayBackData.Data[2] * Convert.ToUInt64(Math.Pow(256, 2)) +
                                tempPlayBackData.Data[1] * (uint)256 + tempPlayBackData.Data[0];

                            // For example, "MBMU02" gives 1. Frames are stored only for the board
                            // currently shown in the active tab's combo.
                            int bmuNums = Convert.ToInt16(cmbBMUSelectedIndex.Substring(4, 2)) - 1;//当前的显示的第几个MBMU板
                            if (cmbBMUSelectedIndex.Contains("MBMU"))
                            {
                                if (listForMBMUData != null)
                                {

                                    // An entry matches either when its MsgID equals the six-digit
                                    // prefix and the source value equals the board index, or when
                                    // its MsgID written as eight hex digits equals the full ID.
                                    CanSigModel canSigModel = listForMBMUData[bmuNums].Find(delegate (CanSigModel model) { return (model.MsgID == tempPSID && tempSAID_MBMU == bmuNums) || Convert.ToString((long)(model.MsgID), 16).PadLeft(8, '0') == tempIDhex; });

                                    if (canSigModel != null)
                                    {
                                        try
                                        {
                                            // The chosen board's list is updated in place. Any
                                            // exception from the update is discarded and the frame
                                            // skipped.
                                            PClassMCAN_MBMS.returnReceivData(ref listForMBMUData[bmuNums], Datas, tempPSID, tempIDhex, tempSAID_MBMU, PClassMCAN.MbmuNum);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }

                                    else
                                    {
                                        // Alarm entries are searched only when no data entry
                                        // matched the frame.
                                        if (listForMBMUAlarm != null)
                                        {
                                            CanSigModel canSigModel2 = listForMBMUAlarm[bmuNums].Find(delegate (CanSigModel model) { return (model.MsgID == tempPSID && tempSAID_MBMU == bmuNums) || Convert.ToString((long)(model.MsgID), 16).PadLeft(8, '0') == tempIDhex; });
                                            if (canSigModel2 != null)
                                            {
                                                try
                                                {
                                                    PClassMCAN_MBMS.returnReceivData(ref listForMBMUAlarm[bmuNums], Datas, tempPSID, tempIDhex, tempSAID_MBMU, PClassMCAN.MbmuNum);
                                                }
                                                catch (Exception ex)
                                                { }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                
                                // Same routing as the MBMU branch, but with the SBMU offset, the
                                // SBMU board count and the SBMU lists, still updated through
                                // PClassMCAN_MBMS.returnReceivData.
                                if (listForSBMUData != null)
                                {
                                    CanSigModel canSigModel = listForSBMUData[bmuNums].Find(delegate (CanSigModel model) { return (model.MsgID == tempPSID && tempSAID_SBMU == bmuNums) || Convert.ToString((long)(model.MsgID), 16).PadLeft(8, '0') == tempIDhex; });
                                    if (canSigModel != null)
                                    {
                                        try
                                        {
                                            PClassMCAN_MBMS.returnReceivData(ref listForSBMUData[bmuNums], Datas, tempPSID, tempIDhex, tempSAID_SBMU, PClassMCAN.SbmuNum);
                                        }
                                        catch (Exception ex)
                                        { }
                                    }
                                    else
                                    {
                                        if (listForSBMUAlarm != null)
                                        {
                                            CanSigModel canSigModel2 = listForSBMUAlarm[bmuNums].Find(delegate (CanSigModel model) { return (model.MsgID == tempPSID && tempSAID_SBMU == bmuNums) || Convert.ToString((long)(model.MsgID), 16).PadLeft(8, '0') == tempIDhex; });
                                            if (canSigModel2 != null)
                                            {
                                                try
                                                {
                                                    PClassMCAN_MBMS.returnReceivData(ref listForSBMUAlarm[bmuNums], Datas, tempPSID, tempIDhex, tempSAID_SBMU, PClassMCAN.SbmuNum);
                                                }
                                                catch (Exception ex)
                                                { }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // Also runs while paused, so a paused replay polls about once per millisecond.
                Thread.Sleep(1);
            }
            // End of file: the reader is closed and a message is shown from the worker thread.
            // tdPlayBack stays set until the next start or until the form is left.
            srPlayBack.Close();
            MessageBox.Show("Finish playback!");
            GC.Collect();
        }
        /// <summary>
        /// 定时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Live mode samples the shared static lists, which other code keeps current.
            timerTick(PClassMCAN_MBMS.List_MBMUData, PClassMCAN_MBMS.List_MBMUAlarm, PClassMCAN_SBMS.List_SBMUData, PClassMCAN_SBMS.List_SBMUAlarm, cmbBMU);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Playback mode samples this form's own lists, which only the playback thread updates.
            timerTick2(listForMBMUData, listForMBMUAlarm, listForSBMUData, listForSBMUAlarm, cmbBMU2);
        }
        /// <summary>
        /// 更新回放文件的曲线信息
        /// </summary>
        /// <param name="newMBMUData"></param>
        /// <param name="newMBMUAlarm"></param>
        /// <param name="newSBMUData"></param>
        /// <param name="newSBMUAlarm"></param>
        /// <param name="cmbName"></param>
        private void timerTick2(List<CanSigModel>[] newMBMUData, List<CanSigModel>[] newMBMUAlarm, List<CanSigModel>[] newSBMUData, List<CanSigModel>[] newSBMUAlarm, ComboBox cmbName)
        {
            // No points are added until PClassAll.SystemStartStatus is true and all four arrays
            // exist. timerTick does the same for the live tab, using Timeinterval.
            if (!PClassAll.SystemStartStatus)
            {
                return;
            }
            if (newMBMUData == null) return;
            if (newMBMUAlarm == null) return;
            if (newSBMUData == null) return;
            if (newSBMUAlarm == null) return;

            int count = chartControl1.Series.Count;
            for (int i = 0; i < count; i++)
            {

                Series series = chartControl1.Series[i];
                // Add point.
                DateTime currTime = DateTime.Now;

                // Re-reads the active combo on every series, so the playback thread follows the
                // board shown on this tab.
                cmbBMUSelectedIndex = cmbName.SelectedItem.ToString();
                int bmuNums = Convert.ToInt16(cmbBMUSelectedIndex.Substring(4, 2)) - 1;
                if (cmbBMUSelectedIndex.Contains("MBMU"))
                {

                    // Data entries are tried before alarm entries, matching the order used when
                    // the series was named.
                    if (!addSeriesPoint(newMBMUData[bmuNums], currTime, series))
                    {
                        addSeriesPoint(newMBMUAlarm[bmuNums], currTime, series);
                    }
                }
                else
                {
                    if (!addSeriesPoint(newSBMUData[bmuNums], currTime, series))
                    {
                        addSeriesPoint(newSBMUAlarm[bmuNums], currTime, series);
                    }
                }
                // Remove old points.
                DateTime minDate = currTime.AddSeconds(-Timeinterval2);
                // For example, Timeinterval2 = 20 keeps roughly the last 20 s of points and shows
                // exactly [now−20 s, now].
                this.RemovePoints(minDate, currTime, ref series);


            }

        }
        /// <summary>
        /// 更新采集的曲线数据
        /// </summary>
        /// <param name="newMBMUData"></param>
        /// <param name="newMBMUAlarm"></param>
        /// <param name="newSBMUData"></param>
        /// <param name="newSBMUAlarm"></param>
        /// <param name="cmbName"></param>
        private void timerTick(List<CanSigModel>[] newMBMUData, List<CanSigModel>[] newMBMUAlarm, List<CanSigModel>[] newSBMUData, List<CanSigModel>[] newSBMUAlarm, ComboBox cmbName)
        {
            if (!PClassAll.SystemStartStatus)
            {
                return;
            }
            if (newMBMUData == null) return;
            if (newMBMUAlarm == null) return;
            if (newSBMUData == null) return;
            if (newSBMUAlarm == null) return;

            int count = chartControl1.Series.Count;
            for (int i = 0; i < count; i++)
            {

                Series series = chartControl1.Series[i];
                // Add point.
                DateTime currTime = DateTime.Now;

                // On the live tab this rewrites the shared board text from cmbBMU, which the
                // playback thread also reads.
                cmbBMUSelectedIndex = cmbName.SelectedItem.ToString();
                int bmuNums = Convert.ToInt16(cmbBMUSelectedIndex.Substring(4, 2)) - 1;
                if (cmbBMUSelectedIndex.Contains("MBMU"))
                {

                    if (!addSeriesPoint(newMBMUData[bmuNums], currTime, series))
                    {
                        addSeriesPoint(newMBMUAlarm[bmuNums], currTime, series);
                    }
                }
                else
                {
                    if (!addSeriesPoint(newSBMUData[bmuNums], currTime, series))
                    {
                        addSeriesPoint(newSBMUAlarm[bmuNums], currTime, series);
                    }
                }

                // Trims each live series to the last Timeinterval seconds and scrolls the axis to
                // match.
                DateTime minDate = currTime.AddSeconds(-Timeinterval);
                this.RemovePoints(minDate, currTime, ref series);
            }
        }
        /// <summary>
        /// 添加曲线的每一个点信息
        /// </summary>
        /// <param name="newList"></param>
        /// <param name="argument"></param>
        /// <param name="series"></param>
        /// <returns></returns>
        private Boolean addSeriesPoint(List<CanSigModel> newList, DateTime argument, Series series)
        {
            Boolean blfind = false;
            // Finds the entry whose "SignName(Unit)" equals the series name set by addSeriesName,
            // then appends its current Value at the tick time.
            CanSigModel canSigModel = newList.Find(delegate (CanSigModel model) { return model.SignName + "(" + model.Unit + ")" == series.Name; });
            if (canSigModel != null)
            {
                series.Points.AddPoint(argument, Convert.ToDouble(canSigModel.Value));
                blfind = true;
            }
            return blfind;
        }

        private void simpleButtonReplay_Click(object sender, EventArgs e)
        {
            // The path is taken from the text box, so a typed path works too. Unlike the browse
            // button, timer2 is not paused, so a running timer lets the new thread start reading
            // at once.
            playBackFile = (textEditDataPath.Text);
            if (String.IsNullOrEmpty(playBackFile)) { return; }
            // 是否数据正在回放

            if (tdPlayBack != null)
            {
                tdPlayBack.Abort();
                tdPlayBack = null;
                srPlayBack.Close();
            }
            System.Threading.Thread.Sleep(1000);
            // 重置时间差
            dateDiff = DateTime.Now;
            dbDiff = 0;

            tdPlayBack = new System.Threading.Thread(new System.Threading.ThreadStart(playBackForCurve));
            tdPlayBack.Priority = System.Threading.ThreadPriority.Normal;
            tdPlayBack.IsBackground = true;
            tdPlayBack.Start();
        }

        private void DevExpressFormCurve_Leave(object sender, EventArgs e)
        {
            // Leaving the form stops only the reader thread. The timers, blStopPlayBack and the
            // chart keep their state.
            if (tdPlayBack != null)
            {
                tdPlayBack.Abort();
                tdPlayBack = null;
                srPlayBack.Close();
            }
        }

        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Both tabs draw into one chart. The other tab's timer is paused, then this tab's
            // board and signal handlers are re-run so the series are rebuilt from this tab's
            // selections.
            if (tabPane1.SelectedPage == tabNavigationPage1)
            {
                if  (timer2.Enabled) btnPauseResume2_Click(sender, e);
                cmbBMU_SelectedIndexChanged(sender, e);
                checkedComboBoxEditSignName_EditValueChanged(sender, e);
            }
            else if (tabPane1.SelectedPage == tabNavigationPage2)
            {
                if (timer1.Enabled) btnPauseResume_Click(sender, e);
                cmbBMU2_SelectedIndexChanged(sender, e);
                checkedComboBoxEditSignName2_EditValueChanged(sender, e);
            }
        }

        private void comboBoxMultiple_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies a new speed to the replay in progress. The item text must parse as a number.
            MultipleValue = Convert.ToDouble(comboBoxMultiple.Text);
        }

        /// <summary>
        /// One parsed log line: the frame ID and its eight data bytes.
        /// </summary>
        private struct playBackData
        {
            public uint ID;
            public byte[] Data;
        }
    }
}
