namespace BranoVio
{
    partial class DevExpressFormCurve
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressFormCurve));
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView3 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView4 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkedComboBoxEditSignName = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbBMU = new System.Windows.Forms.ComboBox();
            this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.spnTimeInterval = new DevExpress.XtraEditors.SpinEdit();
            this.lblWindowSize = new DevExpress.XtraEditors.LabelControl();
            this.btnPauseResume = new DevExpress.XtraEditors.SimpleButton();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxMultiple = new System.Windows.Forms.ComboBox();
            this.lblReplayMultiple = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonReplay = new DevExpress.XtraEditors.SimpleButton();
            this.checkedComboBoxEditSignName2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbBMU2 = new System.Windows.Forms.ComboBox();
            this.labelDataPath1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDataPath = new DevExpress.XtraEditors.ButtonEdit();
            this.spnTimeInterval2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblWindowSize2 = new DevExpress.XtraEditors.LabelControl();
            this.btnPauseResume2 = new DevExpress.XtraEditors.SimpleButton();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSignName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTimeInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSignName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDataPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTimeInterval2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor2")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.checkedComboBoxEditSignName);
            this.panelControl1.Controls.Add(this.cmbBMU);
            this.panelControl1.Controls.Add(this.simpleButtonPrint);
            this.panelControl1.Controls.Add(this.spnTimeInterval);
            this.panelControl1.Controls.Add(this.lblWindowSize);
            this.panelControl1.Controls.Add(this.btnPauseResume);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // checkedComboBoxEditSignName
            // 
            resources.ApplyResources(this.checkedComboBoxEditSignName, "checkedComboBoxEditSignName");
            this.checkedComboBoxEditSignName.Name = "checkedComboBoxEditSignName";
            this.checkedComboBoxEditSignName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditSignName.Properties.Buttons"))))});
            this.checkedComboBoxEditSignName.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditSignName_EditValueChanged);
            // 
            // cmbBMU
            // 
            this.cmbBMU.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBMU, "cmbBMU");
            this.cmbBMU.Name = "cmbBMU";
            this.cmbBMU.SelectedIndexChanged += new System.EventHandler(this.cmbBMU_SelectedIndexChanged);
            // 
            // simpleButtonPrint
            // 
            this.simpleButtonPrint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonPrint.Appearance.Font")));
            this.simpleButtonPrint.Appearance.Options.UseFont = true;
            this.simpleButtonPrint.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonPrint.AppearanceDisabled.Font")));
            this.simpleButtonPrint.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonPrint.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonPrint.AppearanceHovered.Font")));
            this.simpleButtonPrint.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonPrint.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonPrint.AppearancePressed.Font")));
            this.simpleButtonPrint.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonPrint, "simpleButtonPrint");
            this.simpleButtonPrint.Name = "simpleButtonPrint";
            this.simpleButtonPrint.Click += new System.EventHandler(this.simpleButtonPrint_Click);
            // 
            // spnTimeInterval
            // 
            resources.ApplyResources(this.spnTimeInterval, "spnTimeInterval");
            this.spnTimeInterval.Name = "spnTimeInterval";
            this.spnTimeInterval.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spnTimeInterval.Properties.Appearance.Font")));
            this.spnTimeInterval.Properties.Appearance.Options.UseFont = true;
            this.spnTimeInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spnTimeInterval.Properties.Buttons"))))});
            this.spnTimeInterval.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spnTimeInterval.Properties.IsFloatValue = false;
            this.spnTimeInterval.Properties.Mask.EditMask = resources.GetString("spnTimeInterval.Properties.Mask.EditMask");
            this.spnTimeInterval.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnTimeInterval.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblWindowSize
            // 
            resources.ApplyResources(this.lblWindowSize, "lblWindowSize");
            this.lblWindowSize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize.Appearance.Font")));
            this.lblWindowSize.Appearance.Options.UseFont = true;
            this.lblWindowSize.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize.AppearanceDisabled.Font")));
            this.lblWindowSize.AppearanceDisabled.Options.UseFont = true;
            this.lblWindowSize.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize.AppearanceHovered.Font")));
            this.lblWindowSize.AppearanceHovered.Options.UseFont = true;
            this.lblWindowSize.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize.AppearancePressed.Font")));
            this.lblWindowSize.AppearancePressed.Options.UseFont = true;
            this.lblWindowSize.Name = "lblWindowSize";
            // 
            // btnPauseResume
            // 
            this.btnPauseResume.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume.Appearance.Font")));
            this.btnPauseResume.Appearance.Options.UseFont = true;
            this.btnPauseResume.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume.AppearanceDisabled.Font")));
            this.btnPauseResume.AppearanceDisabled.Options.UseFont = true;
            this.btnPauseResume.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume.AppearanceHovered.Font")));
            this.btnPauseResume.AppearanceHovered.Options.UseFont = true;
            this.btnPauseResume.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume.AppearancePressed.Font")));
            this.btnPauseResume.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnPauseResume, "btnPauseResume");
            this.btnPauseResume.Name = "btnPauseResume";
            this.btnPauseResume.Click += new System.EventHandler(this.btnPauseResume_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("tabPane1.Appearance.BorderColor")));
            this.tabPane1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.Appearance.Font")));
            this.tabPane1.Appearance.Options.UseBorderColor = true;
            this.tabPane1.Appearance.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.AppearanceButton.Hovered.Font")));
            this.tabPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.AppearanceButton.Normal.Font")));
            this.tabPane1.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.AppearanceButton.Pressed.Font")));
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            resources.ApplyResources(this.tabPane1, "tabPane1");
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabPane1.RegularSize = new System.Drawing.Size(943, 107);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabNavigationPage1.Appearance.Font")));
            this.tabNavigationPage1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.tabNavigationPage1, "tabNavigationPage1");
            this.tabNavigationPage1.Caption = "Real time curve";
            this.tabNavigationPage1.Controls.Add(this.panel1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            // 
            // tabNavigationPage2
            // 
            resources.ApplyResources(this.tabNavigationPage2, "tabNavigationPage2");
            this.tabNavigationPage2.Caption = "File playback";
            this.tabNavigationPage2.Controls.Add(this.panel2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor2")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.comboBoxMultiple);
            this.panelControl2.Controls.Add(this.lblReplayMultiple);
            this.panelControl2.Controls.Add(this.simpleButtonReplay);
            this.panelControl2.Controls.Add(this.checkedComboBoxEditSignName2);
            this.panelControl2.Controls.Add(this.cmbBMU2);
            this.panelControl2.Controls.Add(this.labelDataPath1);
            this.panelControl2.Controls.Add(this.textEditDataPath);
            this.panelControl2.Controls.Add(this.spnTimeInterval2);
            this.panelControl2.Controls.Add(this.lblWindowSize2);
            this.panelControl2.Controls.Add(this.btnPauseResume2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // comboBoxMultiple
            // 
            this.comboBoxMultiple.FormattingEnabled = true;
            this.comboBoxMultiple.Items.AddRange(new object[] {
            resources.GetString("comboBoxMultiple.Items"),
            resources.GetString("comboBoxMultiple.Items1"),
            resources.GetString("comboBoxMultiple.Items2"),
            resources.GetString("comboBoxMultiple.Items3"),
            resources.GetString("comboBoxMultiple.Items4"),
            resources.GetString("comboBoxMultiple.Items5"),
            resources.GetString("comboBoxMultiple.Items6")});
            resources.ApplyResources(this.comboBoxMultiple, "comboBoxMultiple");
            this.comboBoxMultiple.Name = "comboBoxMultiple";
            this.comboBoxMultiple.SelectedIndexChanged += new System.EventHandler(this.comboBoxMultiple_SelectedIndexChanged);
            // 
            // lblReplayMultiple
            // 
            resources.ApplyResources(this.lblReplayMultiple, "lblReplayMultiple");
            this.lblReplayMultiple.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblReplayMultiple.Appearance.Font")));
            this.lblReplayMultiple.Appearance.Options.UseFont = true;
            this.lblReplayMultiple.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblReplayMultiple.AppearanceDisabled.Font")));
            this.lblReplayMultiple.AppearanceDisabled.Options.UseFont = true;
            this.lblReplayMultiple.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblReplayMultiple.AppearanceHovered.Font")));
            this.lblReplayMultiple.AppearanceHovered.Options.UseFont = true;
            this.lblReplayMultiple.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblReplayMultiple.AppearancePressed.Font")));
            this.lblReplayMultiple.AppearancePressed.Options.UseFont = true;
            this.lblReplayMultiple.Name = "lblReplayMultiple";
            // 
            // simpleButtonReplay
            // 
            this.simpleButtonReplay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReplay.Appearance.Font")));
            this.simpleButtonReplay.Appearance.Options.UseFont = true;
            this.simpleButtonReplay.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReplay.AppearanceDisabled.Font")));
            this.simpleButtonReplay.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonReplay.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReplay.AppearanceHovered.Font")));
            this.simpleButtonReplay.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonReplay.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReplay.AppearancePressed.Font")));
            this.simpleButtonReplay.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonReplay, "simpleButtonReplay");
            this.simpleButtonReplay.Name = "simpleButtonReplay";
            this.simpleButtonReplay.Click += new System.EventHandler(this.simpleButtonReplay_Click);
            // 
            // checkedComboBoxEditSignName2
            // 
            resources.ApplyResources(this.checkedComboBoxEditSignName2, "checkedComboBoxEditSignName2");
            this.checkedComboBoxEditSignName2.Name = "checkedComboBoxEditSignName2";
            this.checkedComboBoxEditSignName2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboBoxEditSignName2.Properties.Buttons"))))});
            this.checkedComboBoxEditSignName2.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditSignName2_EditValueChanged);
            // 
            // cmbBMU2
            // 
            this.cmbBMU2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBMU2, "cmbBMU2");
            this.cmbBMU2.Name = "cmbBMU2";
            this.cmbBMU2.SelectedIndexChanged += new System.EventHandler(this.cmbBMU2_SelectedIndexChanged);
            // 
            // labelDataPath1
            // 
            this.labelDataPath1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDataPath1.Appearance.Font")));
            this.labelDataPath1.Appearance.Options.UseFont = true;
            this.labelDataPath1.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelDataPath1.AppearanceDisabled.Font")));
            this.labelDataPath1.AppearanceDisabled.Options.UseFont = true;
            this.labelDataPath1.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelDataPath1.AppearanceHovered.Font")));
            this.labelDataPath1.AppearanceHovered.Options.UseFont = true;
            this.labelDataPath1.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelDataPath1.AppearancePressed.Font")));
            this.labelDataPath1.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelDataPath1, "labelDataPath1");
            this.labelDataPath1.Name = "labelDataPath1";
            // 
            // textEditDataPath
            // 
            resources.ApplyResources(this.textEditDataPath, "textEditDataPath");
            this.textEditDataPath.Name = "textEditDataPath";
            this.textEditDataPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditDataPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEditDataPath_ButtonClick);
            // 
            // spnTimeInterval2
            // 
            resources.ApplyResources(this.spnTimeInterval2, "spnTimeInterval2");
            this.spnTimeInterval2.Name = "spnTimeInterval2";
            this.spnTimeInterval2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spnTimeInterval2.Properties.Appearance.Font")));
            this.spnTimeInterval2.Properties.Appearance.Options.UseFont = true;
            this.spnTimeInterval2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spnTimeInterval2.Properties.Buttons"))))});
            this.spnTimeInterval2.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spnTimeInterval2.Properties.IsFloatValue = false;
            this.spnTimeInterval2.Properties.Mask.EditMask = resources.GetString("spnTimeInterval2.Properties.Mask.EditMask");
            this.spnTimeInterval2.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnTimeInterval2.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblWindowSize2
            // 
            resources.ApplyResources(this.lblWindowSize2, "lblWindowSize2");
            this.lblWindowSize2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize2.Appearance.Font")));
            this.lblWindowSize2.Appearance.Options.UseFont = true;
            this.lblWindowSize2.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize2.AppearanceDisabled.Font")));
            this.lblWindowSize2.AppearanceDisabled.Options.UseFont = true;
            this.lblWindowSize2.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize2.AppearanceHovered.Font")));
            this.lblWindowSize2.AppearanceHovered.Options.UseFont = true;
            this.lblWindowSize2.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblWindowSize2.AppearancePressed.Font")));
            this.lblWindowSize2.AppearancePressed.Options.UseFont = true;
            this.lblWindowSize2.Name = "lblWindowSize2";
            // 
            // btnPauseResume2
            // 
            this.btnPauseResume2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume2.Appearance.Font")));
            this.btnPauseResume2.Appearance.Options.UseFont = true;
            this.btnPauseResume2.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume2.AppearanceDisabled.Font")));
            this.btnPauseResume2.AppearanceDisabled.Options.UseFont = true;
            this.btnPauseResume2.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume2.AppearanceHovered.Font")));
            this.btnPauseResume2.AppearanceHovered.Options.UseFont = true;
            this.btnPauseResume2.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnPauseResume2.AppearancePressed.Font")));
            this.btnPauseResume2.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnPauseResume2, "btnPauseResume2");
            this.btnPauseResume2.Name = "btnPauseResume2";
            this.btnPauseResume2.Click += new System.EventHandler(this.btnPauseResume2_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // chartControl1
            // 
            this.chartControl1.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            this.chartControl1.AppearanceNameSerializable = "The Trees";
            this.chartControl1.AutoLayout = false;
            this.chartControl1.BackColor = System.Drawing.Color.White;
            this.chartControl1.BorderOptions.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.DataBindings = null;
            swiftPlotDiagram1.AxisX.GridLines.Visible = true;
            swiftPlotDiagram1.AxisX.Interlaced = true;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            swiftPlotDiagram1.EnableAxisXScrolling = true;
            swiftPlotDiagram1.EnableAxisXZooming = true;
            swiftPlotDiagram1.EnableAxisYScrolling = true;
            swiftPlotDiagram1.EnableAxisYZooming = true;
            this.chartControl1.Diagram = swiftPlotDiagram1;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("chartControl1.Legend.AlignmentHorizontal")));
            this.chartControl1.Legend.AlignmentVertical = ((DevExpress.XtraCharts.LegendAlignmentVertical)(resources.GetObject("chartControl1.Legend.AlignmentVertical")));
            this.chartControl1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.UseCheckBoxes = true;
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.Name = "chartControl1";
            series1.CrosshairTextOptions.Font = new System.Drawing.Font("Arial monospaced for SAP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            resources.ApplyResources(series1, "series1");
            swiftPlotSeriesView1.LineStyle.Thickness = 3;
            series1.View = swiftPlotSeriesView1;
            series2.CrosshairTextOptions.Font = new System.Drawing.Font("Arial monospaced for SAP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            resources.ApplyResources(series2, "series2");
            swiftPlotSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(192)))));
            swiftPlotSeriesView2.LineStyle.Thickness = 3;
            series2.View = swiftPlotSeriesView2;
            series3.CrosshairTextOptions.Font = new System.Drawing.Font("Arial monospaced for SAP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            resources.ApplyResources(series3, "series3");
            swiftPlotSeriesView3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            swiftPlotSeriesView3.LineStyle.Thickness = 3;
            series3.View = swiftPlotSeriesView3;
            series4.CrosshairTextOptions.Font = new System.Drawing.Font("Arial monospaced for SAP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            resources.ApplyResources(series4, "series4");
            swiftPlotSeriesView4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            swiftPlotSeriesView4.LineStyle.Thickness = 3;
            series4.View = swiftPlotSeriesView4;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4};
            this.chartControl1.SeriesTemplate.View = lineSeriesView1;
            chartTitle1.TextColor = System.Drawing.Color.Black;
            chartTitle1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chartControl1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // DevExpressFormCurve
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tabPane1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DevExpressFormCurve";
            this.Load += new System.EventHandler(this.DevExpressFormCurve_Load);
            this.Leave += new System.EventHandler(this.DevExpressFormCurve_Leave);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSignName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTimeInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSignName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDataPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTimeInterval2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblWindowSize;
        private DevExpress.XtraEditors.SimpleButton btnPauseResume;
        private DevExpress.XtraEditors.SpinEdit spnTimeInterval;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditSignName;
        private System.Windows.Forms.ComboBox cmbBMU;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SpinEdit spnTimeInterval2;
        private DevExpress.XtraEditors.LabelControl lblWindowSize2;
        private DevExpress.XtraEditors.SimpleButton btnPauseResume2;
        private DevExpress.XtraEditors.LabelControl labelDataPath1;
        private DevExpress.XtraEditors.ButtonEdit textEditDataPath;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditSignName2;
        private System.Windows.Forms.ComboBox cmbBMU2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReplay;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblReplayMultiple;
        private System.Windows.Forms.ComboBox comboBoxMultiple;
    }
}
