namespace BranoVio
{
    partial class DevExpressFormMonitorDetailData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Navigation.TabPane tabC_Detail;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.GroupControl groupVoltage;
        private DevExpress.XtraEditors.LabelControl labelVoltageValue;
        private DevExpress.XtraEditors.LabelControl VminLoc;
        private DevExpress.XtraEditors.LabelControl VminValue;
        private DevExpress.XtraEditors.LabelControl VmaxLoc;
        private DevExpress.XtraEditors.LabelControl labelMinVoltage;
        private DevExpress.XtraEditors.LabelControl VmaxValue;
        private DevExpress.XtraEditors.LabelControl labelMaxVoltage;
        private DevExpress.XtraEditors.LabelControl labelCSCNoCellNo;
        private DevExpress.XtraEditors.GroupControl groupTemperature;
        private DevExpress.XtraEditors.LabelControl TminLoc;
        private DevExpress.XtraEditors.LabelControl TminValue;
        private DevExpress.XtraEditors.LabelControl TmaxLoc;
        private DevExpress.XtraEditors.LabelControl labelMinTemperature;
        private DevExpress.XtraEditors.LabelControl TmaxValue;
        private DevExpress.XtraEditors.LabelControl labelMaxTemperature;
        private DevExpress.XtraEditors.LabelControl labelCSCNo;
        private DevExpress.XtraEditors.LabelControl labelTemptureValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSBMUNo;
        private System.Windows.Forms.Timer timerDisplayFunction;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labCheckResult;
        private DevExpress.XtraEditors.LabelControl labTempNumCheck;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressFormMonitorDetailData));
            this.tabC_Detail = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupTemperature = new DevExpress.XtraEditors.GroupControl();
            this.TminLoc = new DevExpress.XtraEditors.LabelControl();
            this.TminValue = new DevExpress.XtraEditors.LabelControl();
            this.TmaxLoc = new DevExpress.XtraEditors.LabelControl();
            this.labCheckResult = new DevExpress.XtraEditors.LabelControl();
            this.labTempNumCheck = new DevExpress.XtraEditors.LabelControl();
            this.labelMinTemperature = new DevExpress.XtraEditors.LabelControl();
            this.TmaxValue = new DevExpress.XtraEditors.LabelControl();
            this.labelMaxTemperature = new DevExpress.XtraEditors.LabelControl();
            this.labelCSCNo = new DevExpress.XtraEditors.LabelControl();
            this.labelTemptureValue = new DevExpress.XtraEditors.LabelControl();
            this.groupVoltage = new DevExpress.XtraEditors.GroupControl();
            this.VminLoc = new DevExpress.XtraEditors.LabelControl();
            this.VminValue = new DevExpress.XtraEditors.LabelControl();
            this.VmaxLoc = new DevExpress.XtraEditors.LabelControl();
            this.labelMinVoltage = new DevExpress.XtraEditors.LabelControl();
            this.VmaxValue = new DevExpress.XtraEditors.LabelControl();
            this.labelMaxVoltage = new DevExpress.XtraEditors.LabelControl();
            this.labelCSCNoCellNo = new DevExpress.XtraEditors.LabelControl();
            this.labelVoltageValue = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.comboBoxSBMUNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timerDisplayFunction = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Detail)).BeginInit();
            this.tabC_Detail.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTemperature)).BeginInit();
            this.groupTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupVoltage)).BeginInit();
            this.groupVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSBMUNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabC_Detail
            // 
            resources.ApplyResources(this.tabC_Detail, "tabC_Detail");
            this.tabC_Detail.Controls.Add(this.tabNavigationPage1);
            this.tabC_Detail.Controls.Add(this.tabNavigationPage2);
            this.tabC_Detail.Name = "tabC_Detail";
            this.tabC_Detail.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabC_Detail.RegularSize = new System.Drawing.Size(851, 456);
            this.tabC_Detail.SelectedPage = this.tabNavigationPage2;
            // 
            // tabNavigationPage1
            // 
            resources.ApplyResources(this.tabNavigationPage1, "tabNavigationPage1");
            this.tabNavigationPage1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabNavigationPage1.Appearance.Font")));
            this.tabNavigationPage1.Appearance.FontSizeDelta = ((int)(resources.GetObject("tabNavigationPage1.Appearance.FontSizeDelta")));
            this.tabNavigationPage1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tabNavigationPage1.Appearance.FontStyleDelta")));
            this.tabNavigationPage1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tabNavigationPage1.Appearance.GradientMode")));
            this.tabNavigationPage1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPage1.Appearance.Image")));
            this.tabNavigationPage1.Appearance.Options.UseFont = true;
            this.tabNavigationPage1.Caption = "Detail Data";
            this.tabNavigationPage1.Controls.Add(this.gridControl);
            this.tabNavigationPage1.Controls.Add(this.groupTemperature);
            this.tabNavigationPage1.Controls.Add(this.groupVoltage);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl.EmbeddedNavigator.Margin")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // groupTemperature
            // 
            resources.ApplyResources(this.groupTemperature, "groupTemperature");
            this.groupTemperature.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupTemperature.Appearance.Font")));
            this.groupTemperature.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupTemperature.Appearance.FontSizeDelta")));
            this.groupTemperature.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupTemperature.Appearance.FontStyleDelta")));
            this.groupTemperature.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupTemperature.Appearance.GradientMode")));
            this.groupTemperature.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupTemperature.Appearance.Image")));
            this.groupTemperature.Appearance.Options.UseFont = true;
            this.groupTemperature.Controls.Add(this.TminLoc);
            this.groupTemperature.Controls.Add(this.TminValue);
            this.groupTemperature.Controls.Add(this.TmaxLoc);
            this.groupTemperature.Controls.Add(this.labCheckResult);
            this.groupTemperature.Controls.Add(this.labTempNumCheck);
            this.groupTemperature.Controls.Add(this.labelMinTemperature);
            this.groupTemperature.Controls.Add(this.TmaxValue);
            this.groupTemperature.Controls.Add(this.labelMaxTemperature);
            this.groupTemperature.Controls.Add(this.labelCSCNo);
            this.groupTemperature.Controls.Add(this.labelTemptureValue);
            this.groupTemperature.Name = "groupTemperature";
            // 
            // TminLoc
            // 
            resources.ApplyResources(this.TminLoc, "TminLoc");
            this.TminLoc.Name = "TminLoc";
            // 
            // TminValue
            // 
            resources.ApplyResources(this.TminValue, "TminValue");
            this.TminValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TminValue.Appearance.Font")));
            this.TminValue.Appearance.FontSizeDelta = ((int)(resources.GetObject("TminValue.Appearance.FontSizeDelta")));
            this.TminValue.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("TminValue.Appearance.FontStyleDelta")));
            this.TminValue.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("TminValue.Appearance.GradientMode")));
            this.TminValue.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("TminValue.Appearance.Image")));
            this.TminValue.Appearance.Options.UseFont = true;
            this.TminValue.Name = "TminValue";
            // 
            // TmaxLoc
            // 
            resources.ApplyResources(this.TmaxLoc, "TmaxLoc");
            this.TmaxLoc.Name = "TmaxLoc";
            // 
            // labCheckResult
            // 
            resources.ApplyResources(this.labCheckResult, "labCheckResult");
            this.labCheckResult.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labCheckResult.Appearance.Font")));
            this.labCheckResult.Appearance.FontSizeDelta = ((int)(resources.GetObject("labCheckResult.Appearance.FontSizeDelta")));
            this.labCheckResult.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labCheckResult.Appearance.FontStyleDelta")));
            this.labCheckResult.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labCheckResult.Appearance.GradientMode")));
            this.labCheckResult.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labCheckResult.Appearance.Image")));
            this.labCheckResult.Appearance.Options.UseFont = true;
            this.labCheckResult.Name = "labCheckResult";
            // 
            // labTempNumCheck
            // 
            resources.ApplyResources(this.labTempNumCheck, "labTempNumCheck");
            this.labTempNumCheck.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labTempNumCheck.Appearance.Font")));
            this.labTempNumCheck.Appearance.FontSizeDelta = ((int)(resources.GetObject("labTempNumCheck.Appearance.FontSizeDelta")));
            this.labTempNumCheck.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labTempNumCheck.Appearance.FontStyleDelta")));
            this.labTempNumCheck.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labTempNumCheck.Appearance.GradientMode")));
            this.labTempNumCheck.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labTempNumCheck.Appearance.Image")));
            this.labTempNumCheck.Appearance.Options.UseFont = true;
            this.labTempNumCheck.Name = "labTempNumCheck";
            // 
            // labelMinTemperature
            // 
            resources.ApplyResources(this.labelMinTemperature, "labelMinTemperature");
            this.labelMinTemperature.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMinTemperature.Appearance.Font")));
            this.labelMinTemperature.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelMinTemperature.Appearance.FontSizeDelta")));
            this.labelMinTemperature.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelMinTemperature.Appearance.FontStyleDelta")));
            this.labelMinTemperature.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelMinTemperature.Appearance.GradientMode")));
            this.labelMinTemperature.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelMinTemperature.Appearance.Image")));
            this.labelMinTemperature.Appearance.Options.UseFont = true;
            this.labelMinTemperature.Name = "labelMinTemperature";
            // 
            // TmaxValue
            // 
            resources.ApplyResources(this.TmaxValue, "TmaxValue");
            this.TmaxValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TmaxValue.Appearance.Font")));
            this.TmaxValue.Appearance.FontSizeDelta = ((int)(resources.GetObject("TmaxValue.Appearance.FontSizeDelta")));
            this.TmaxValue.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("TmaxValue.Appearance.FontStyleDelta")));
            this.TmaxValue.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("TmaxValue.Appearance.GradientMode")));
            this.TmaxValue.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("TmaxValue.Appearance.Image")));
            this.TmaxValue.Appearance.Options.UseFont = true;
            this.TmaxValue.Name = "TmaxValue";
            // 
            // labelMaxTemperature
            // 
            resources.ApplyResources(this.labelMaxTemperature, "labelMaxTemperature");
            this.labelMaxTemperature.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxTemperature.Appearance.Font")));
            this.labelMaxTemperature.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelMaxTemperature.Appearance.FontSizeDelta")));
            this.labelMaxTemperature.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelMaxTemperature.Appearance.FontStyleDelta")));
            this.labelMaxTemperature.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelMaxTemperature.Appearance.GradientMode")));
            this.labelMaxTemperature.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelMaxTemperature.Appearance.Image")));
            this.labelMaxTemperature.Appearance.Options.UseFont = true;
            this.labelMaxTemperature.Name = "labelMaxTemperature";
            // 
            // labelCSCNo
            // 
            resources.ApplyResources(this.labelCSCNo, "labelCSCNo");
            this.labelCSCNo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCNo.Appearance.Font")));
            this.labelCSCNo.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelCSCNo.Appearance.FontSizeDelta")));
            this.labelCSCNo.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelCSCNo.Appearance.FontStyleDelta")));
            this.labelCSCNo.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelCSCNo.Appearance.GradientMode")));
            this.labelCSCNo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelCSCNo.Appearance.Image")));
            this.labelCSCNo.Appearance.Options.UseFont = true;
            this.labelCSCNo.Name = "labelCSCNo";
            // 
            // labelTemptureValue
            // 
            resources.ApplyResources(this.labelTemptureValue, "labelTemptureValue");
            this.labelTemptureValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTemptureValue.Appearance.Font")));
            this.labelTemptureValue.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelTemptureValue.Appearance.FontSizeDelta")));
            this.labelTemptureValue.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelTemptureValue.Appearance.FontStyleDelta")));
            this.labelTemptureValue.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelTemptureValue.Appearance.GradientMode")));
            this.labelTemptureValue.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelTemptureValue.Appearance.Image")));
            this.labelTemptureValue.Appearance.Options.UseFont = true;
            this.labelTemptureValue.Name = "labelTemptureValue";
            // 
            // groupVoltage
            // 
            resources.ApplyResources(this.groupVoltage, "groupVoltage");
            this.groupVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupVoltage.Appearance.Font")));
            this.groupVoltage.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupVoltage.Appearance.FontSizeDelta")));
            this.groupVoltage.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupVoltage.Appearance.FontStyleDelta")));
            this.groupVoltage.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupVoltage.Appearance.GradientMode")));
            this.groupVoltage.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupVoltage.Appearance.Image")));
            this.groupVoltage.Appearance.Options.UseFont = true;
            this.groupVoltage.Controls.Add(this.VminLoc);
            this.groupVoltage.Controls.Add(this.VminValue);
            this.groupVoltage.Controls.Add(this.VmaxLoc);
            this.groupVoltage.Controls.Add(this.labelMinVoltage);
            this.groupVoltage.Controls.Add(this.VmaxValue);
            this.groupVoltage.Controls.Add(this.labelMaxVoltage);
            this.groupVoltage.Controls.Add(this.labelCSCNoCellNo);
            this.groupVoltage.Controls.Add(this.labelVoltageValue);
            this.groupVoltage.Name = "groupVoltage";
            // 
            // VminLoc
            // 
            resources.ApplyResources(this.VminLoc, "VminLoc");
            this.VminLoc.Name = "VminLoc";
            // 
            // VminValue
            // 
            resources.ApplyResources(this.VminValue, "VminValue");
            this.VminValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("VminValue.Appearance.Font")));
            this.VminValue.Appearance.FontSizeDelta = ((int)(resources.GetObject("VminValue.Appearance.FontSizeDelta")));
            this.VminValue.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("VminValue.Appearance.FontStyleDelta")));
            this.VminValue.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("VminValue.Appearance.GradientMode")));
            this.VminValue.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("VminValue.Appearance.Image")));
            this.VminValue.Appearance.Options.UseFont = true;
            this.VminValue.Name = "VminValue";
            // 
            // VmaxLoc
            // 
            resources.ApplyResources(this.VmaxLoc, "VmaxLoc");
            this.VmaxLoc.Name = "VmaxLoc";
            // 
            // labelMinVoltage
            // 
            resources.ApplyResources(this.labelMinVoltage, "labelMinVoltage");
            this.labelMinVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMinVoltage.Appearance.Font")));
            this.labelMinVoltage.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelMinVoltage.Appearance.FontSizeDelta")));
            this.labelMinVoltage.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelMinVoltage.Appearance.FontStyleDelta")));
            this.labelMinVoltage.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelMinVoltage.Appearance.GradientMode")));
            this.labelMinVoltage.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelMinVoltage.Appearance.Image")));
            this.labelMinVoltage.Appearance.Options.UseFont = true;
            this.labelMinVoltage.Name = "labelMinVoltage";
            // 
            // VmaxValue
            // 
            resources.ApplyResources(this.VmaxValue, "VmaxValue");
            this.VmaxValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("VmaxValue.Appearance.Font")));
            this.VmaxValue.Appearance.FontSizeDelta = ((int)(resources.GetObject("VmaxValue.Appearance.FontSizeDelta")));
            this.VmaxValue.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("VmaxValue.Appearance.FontStyleDelta")));
            this.VmaxValue.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("VmaxValue.Appearance.GradientMode")));
            this.VmaxValue.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("VmaxValue.Appearance.Image")));
            this.VmaxValue.Appearance.Options.UseFont = true;
            this.VmaxValue.Name = "VmaxValue";
            // 
            // labelMaxVoltage
            // 
            resources.ApplyResources(this.labelMaxVoltage, "labelMaxVoltage");
            this.labelMaxVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxVoltage.Appearance.Font")));
            this.labelMaxVoltage.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelMaxVoltage.Appearance.FontSizeDelta")));
            this.labelMaxVoltage.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelMaxVoltage.Appearance.FontStyleDelta")));
            this.labelMaxVoltage.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelMaxVoltage.Appearance.GradientMode")));
            this.labelMaxVoltage.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelMaxVoltage.Appearance.Image")));
            this.labelMaxVoltage.Appearance.Options.UseFont = true;
            this.labelMaxVoltage.Name = "labelMaxVoltage";
            // 
            // labelCSCNoCellNo
            // 
            resources.ApplyResources(this.labelCSCNoCellNo, "labelCSCNoCellNo");
            this.labelCSCNoCellNo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCNoCellNo.Appearance.Font")));
            this.labelCSCNoCellNo.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelCSCNoCellNo.Appearance.FontSizeDelta")));
            this.labelCSCNoCellNo.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelCSCNoCellNo.Appearance.FontStyleDelta")));
            this.labelCSCNoCellNo.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelCSCNoCellNo.Appearance.GradientMode")));
            this.labelCSCNoCellNo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelCSCNoCellNo.Appearance.Image")));
            this.labelCSCNoCellNo.Appearance.Options.UseFont = true;
            this.labelCSCNoCellNo.Name = "labelCSCNoCellNo";
            // 
            // labelVoltageValue
            // 
            resources.ApplyResources(this.labelVoltageValue, "labelVoltageValue");
            this.labelVoltageValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageValue.Appearance.Font")));
            this.labelVoltageValue.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelVoltageValue.Appearance.FontSizeDelta")));
            this.labelVoltageValue.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelVoltageValue.Appearance.FontStyleDelta")));
            this.labelVoltageValue.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelVoltageValue.Appearance.GradientMode")));
            this.labelVoltageValue.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelVoltageValue.Appearance.Image")));
            this.labelVoltageValue.Appearance.Options.UseFont = true;
            this.labelVoltageValue.Name = "labelVoltageValue";
            // 
            // tabNavigationPage2
            // 
            resources.ApplyResources(this.tabNavigationPage2, "tabNavigationPage2");
            this.tabNavigationPage2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabNavigationPage2.Appearance.Font")));
            this.tabNavigationPage2.Appearance.FontSizeDelta = ((int)(resources.GetObject("tabNavigationPage2.Appearance.FontSizeDelta")));
            this.tabNavigationPage2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("tabNavigationPage2.Appearance.FontStyleDelta")));
            this.tabNavigationPage2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("tabNavigationPage2.Appearance.GradientMode")));
            this.tabNavigationPage2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPage2.Appearance.Image")));
            this.tabNavigationPage2.Appearance.Options.UseFont = true;
            this.tabNavigationPage2.Caption = "Detail Voltage";
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // comboBoxSBMUNo
            // 
            resources.ApplyResources(this.comboBoxSBMUNo, "comboBoxSBMUNo");
            this.comboBoxSBMUNo.Name = "comboBoxSBMUNo";
            this.comboBoxSBMUNo.Properties.AccessibleDescription = resources.GetString("comboBoxSBMUNo.Properties.AccessibleDescription");
            this.comboBoxSBMUNo.Properties.AccessibleName = resources.GetString("comboBoxSBMUNo.Properties.AccessibleName");
            this.comboBoxSBMUNo.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxSBMUNo.Properties.AutoHeight")));
            this.comboBoxSBMUNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSBMUNo.Properties.Buttons"))))});
            this.comboBoxSBMUNo.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboBoxSBMUNo.Properties.ImmediatePopup = true;
            this.comboBoxSBMUNo.Properties.NullValuePrompt = resources.GetString("comboBoxSBMUNo.Properties.NullValuePrompt");
            this.comboBoxSBMUNo.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxSBMUNo.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxSBMUNo.SelectedIndexChanged += new System.EventHandler(this.comboBoxSBMUNo_SelectedIndexChanged);
            // 
            // timerDisplayFunction
            // 
            this.timerDisplayFunction.Tick += new System.EventHandler(this.timerDisplayFunction_Tick);
            // 
            // DevExpressFormMonitorDetailData
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.FontSizeDelta = ((int)(resources.GetObject("DevExpressFormMonitorDetailData.Appearance.FontSizeDelta")));
            this.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("DevExpressFormMonitorDetailData.Appearance.FontStyleDelta")));
            this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("DevExpressFormMonitorDetailData.Appearance.ForeColor")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("DevExpressFormMonitorDetailData.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("DevExpressFormMonitorDetailData.Appearance.Image")));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabC_Detail);
            this.Controls.Add(this.comboBoxSBMUNo);
            this.DoubleBuffered = true;
            this.Name = "DevExpressFormMonitorDetailData";
            this.Load += new System.EventHandler(this.DevExpressFormMonitorDetailData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabC_Detail)).EndInit();
            this.tabC_Detail.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTemperature)).EndInit();
            this.groupTemperature.ResumeLayout(false);
            this.groupTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupVoltage)).EndInit();
            this.groupVoltage.ResumeLayout(false);
            this.groupVoltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSBMUNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
