namespace BranoVio
{
    partial class DevExpressFormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressFormMain));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barSubItemLanguage = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barStaticCANRecieve = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticCANSend = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticLan = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticStore = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticWarn = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticSystemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticUserText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticStart = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticStop = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemAppointmentStatus1 = new DevExpress.XtraScheduler.UI.RepositoryItemAppointmentStatus();
            this.repositoryItemAppointmentResource1 = new DevExpress.XtraScheduler.UI.RepositoryItemAppointmentResource();
            this.repositoryItemConditionalType1 = new DevExpress.XtraRichEdit.Design.RepositoryItemConditionalType();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemRatingControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemRatingControl();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.StartBar = new DevExpress.XtraNavBar.NavBarItem();
            this.MonitoringBar = new DevExpress.XtraNavBar.NavBarItem();
            this.CoolingBar = new DevExpress.XtraNavBar.NavBarItem();
            this.PCSInfoBar = new DevExpress.XtraNavBar.NavBarItem();
            this.WarningBar = new DevExpress.XtraNavBar.NavBarItem();
            this.ControlBar = new DevExpress.XtraNavBar.NavBarItem();
            this.CurrentCurve = new DevExpress.XtraNavBar.NavBarItem();
            this.DeviceParametersBar = new DevExpress.XtraNavBar.NavBarItem();
            this.HistoryDataBar = new DevExpress.XtraNavBar.NavBarItem();
            this.SettingBar = new DevExpress.XtraNavBar.NavBarItem();
            this.SysUserBar = new DevExpress.XtraNavBar.NavBarItem();
            this.PCSBar = new DevExpress.XtraNavBar.NavBarItem();
            this.FlashBar = new DevExpress.XtraNavBar.NavBarItem();
            this.IPSETBar = new DevExpress.XtraNavBar.NavBarItem();
            this.ExitBar = new DevExpress.XtraNavBar.NavBarItem();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlLogo_ch = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLogo_en = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.timerPersonal = new System.Windows.Forms.Timer(this.components);
            this.timeChange = new System.Windows.Forms.Timer(this.components);
            this.timerLANA = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAppointmentStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAppointmentResource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemConditionalType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRatingControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.skinRibbonGalleryBarItem1,
            this.barSubItemLanguage,
            this.barSubItem2,
            this.barSubItem3,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barStaticCANRecieve,
            this.barStaticCANSend,
            this.barStaticLan,
            this.barStaticStore,
            this.barStaticWarn,
            this.barStaticSystemStatus,
            this.barStaticUserText,
            this.barStaticStart,
            this.barStaticStop});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 38;
            this.ribbon.Name = "ribbon";
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAppointmentStatus1,
            this.repositoryItemAppointmentResource1,
            this.repositoryItemConditionalType1,
            this.repositoryItemImageEdit1,
            this.repositoryItemRatingControl1,
            this.repositoryItemColorPickEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemComboBox1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // skinRibbonGalleryBarItem1
            // 
            resources.ApplyResources(this.skinRibbonGalleryBarItem1, "skinRibbonGalleryBarItem1");
            this.skinRibbonGalleryBarItem1.Id = 1;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // barSubItemLanguage
            // 
            resources.ApplyResources(this.barSubItemLanguage, "barSubItemLanguage");
            this.barSubItemLanguage.Id = 21;
            this.barSubItemLanguage.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barSubItemLanguage.ItemAppearance.Disabled.Font")));
            this.barSubItemLanguage.ItemAppearance.Disabled.Options.UseFont = true;
            this.barSubItemLanguage.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barSubItemLanguage.ItemAppearance.Hovered.Font")));
            this.barSubItemLanguage.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItemLanguage.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barSubItemLanguage.ItemAppearance.Normal.Font")));
            this.barSubItemLanguage.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItemLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItemLanguage.Name = "barSubItemLanguage";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 26;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemEnglish_Click);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 27;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemChinese_Click);
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 24;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 25;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barStaticCANRecieve
            // 
            this.barStaticCANRecieve.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticCANRecieve, "barStaticCANRecieve");
            this.barStaticCANRecieve.Id = 28;
            this.barStaticCANRecieve.ImageOptions.Image = global::BranoVio.Properties.Resources.green;
            this.barStaticCANRecieve.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANRecieve.ItemAppearance.Disabled.Font")));
            this.barStaticCANRecieve.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticCANRecieve.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANRecieve.ItemAppearance.Hovered.Font")));
            this.barStaticCANRecieve.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticCANRecieve.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANRecieve.ItemAppearance.Normal.Font")));
            this.barStaticCANRecieve.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticCANRecieve.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANRecieve.ItemAppearance.Pressed.Font")));
            this.barStaticCANRecieve.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticCANRecieve.Name = "barStaticCANRecieve";
            this.barStaticCANRecieve.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticCANSend
            // 
            this.barStaticCANSend.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticCANSend, "barStaticCANSend");
            this.barStaticCANSend.Id = 29;
            this.barStaticCANSend.ImageOptions.Image = global::BranoVio.Properties.Resources.green;
            this.barStaticCANSend.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANSend.ItemAppearance.Disabled.Font")));
            this.barStaticCANSend.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticCANSend.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANSend.ItemAppearance.Hovered.Font")));
            this.barStaticCANSend.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticCANSend.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANSend.ItemAppearance.Normal.Font")));
            this.barStaticCANSend.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticCANSend.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("barStaticCANSend.ItemAppearance.Pressed.Font")));
            this.barStaticCANSend.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticCANSend.Name = "barStaticCANSend";
            this.barStaticCANSend.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticLan
            // 
            this.barStaticLan.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticLan, "barStaticLan");
            this.barStaticLan.Id = 30;
            this.barStaticLan.ImageOptions.Image = global::BranoVio.Properties.Resources.green;
            this.barStaticLan.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barStaticLan.ItemAppearance.Disabled.Font")));
            this.barStaticLan.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticLan.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barStaticLan.ItemAppearance.Hovered.Font")));
            this.barStaticLan.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticLan.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticLan.ItemAppearance.Normal.Font")));
            this.barStaticLan.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticLan.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("barStaticLan.ItemAppearance.Pressed.Font")));
            this.barStaticLan.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticLan.Name = "barStaticLan";
            this.barStaticLan.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticStore
            // 
            this.barStaticStore.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticStore, "barStaticStore");
            this.barStaticStore.Id = 31;
            this.barStaticStore.ImageOptions.Image = global::BranoVio.Properties.Resources.green;
            this.barStaticStore.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barStaticStore.ItemAppearance.Disabled.Font")));
            this.barStaticStore.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticStore.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barStaticStore.ItemAppearance.Hovered.Font")));
            this.barStaticStore.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticStore.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticStore.ItemAppearance.Normal.Font")));
            this.barStaticStore.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticStore.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("barStaticStore.ItemAppearance.Pressed.Font")));
            this.barStaticStore.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticStore.Name = "barStaticStore";
            this.barStaticStore.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticWarn
            // 
            this.barStaticWarn.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barStaticWarn, "barStaticWarn");
            this.barStaticWarn.Id = 32;
            this.barStaticWarn.ImageOptions.Image = global::BranoVio.Properties.Resources.green;
            this.barStaticWarn.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barStaticWarn.ItemAppearance.Disabled.Font")));
            this.barStaticWarn.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticWarn.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barStaticWarn.ItemAppearance.Hovered.Font")));
            this.barStaticWarn.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticWarn.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticWarn.ItemAppearance.Normal.Font")));
            this.barStaticWarn.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticWarn.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("barStaticWarn.ItemAppearance.Pressed.Font")));
            this.barStaticWarn.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticWarn.Name = "barStaticWarn";
            this.barStaticWarn.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticSystemStatus
            // 
            this.barStaticSystemStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticSystemStatus.Id = 33;
            this.barStaticSystemStatus.Name = "barStaticSystemStatus";
            this.barStaticSystemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticUserText
            // 
            resources.ApplyResources(this.barStaticUserText, "barStaticUserText");
            this.barStaticUserText.Id = 34;
            this.barStaticUserText.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("barStaticUserText.ItemAppearance.Disabled.Font")));
            this.barStaticUserText.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticUserText.ItemAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("barStaticUserText.ItemAppearance.Hovered.Font")));
            this.barStaticUserText.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticUserText.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStaticUserText.ItemAppearance.Normal.Font")));
            this.barStaticUserText.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticUserText.ItemAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("barStaticUserText.ItemAppearance.Pressed.Font")));
            this.barStaticUserText.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticUserText.Name = "barStaticUserText";
            this.barStaticUserText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticStart
            // 
            resources.ApplyResources(this.barStaticStart, "barStaticStart");
            this.barStaticStart.Id = 35;
            this.barStaticStart.Name = "barStaticStart";
            this.barStaticStart.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticStart.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticStop
            // 
            resources.ApplyResources(this.barStaticStop, "barStaticStop");
            this.barStaticStop.Id = 36;
            this.barStaticStop.Name = "barStaticStop";
            this.barStaticStop.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemAppointmentStatus1
            // 
            resources.ApplyResources(this.repositoryItemAppointmentStatus1, "repositoryItemAppointmentStatus1");
            this.repositoryItemAppointmentStatus1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemAppointmentStatus1.Buttons"))))});
            this.repositoryItemAppointmentStatus1.Name = "repositoryItemAppointmentStatus1";
            // 
            // repositoryItemAppointmentResource1
            // 
            resources.ApplyResources(this.repositoryItemAppointmentResource1, "repositoryItemAppointmentResource1");
            this.repositoryItemAppointmentResource1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemAppointmentResource1.Buttons"))))});
            this.repositoryItemAppointmentResource1.Name = "repositoryItemAppointmentResource1";
            // 
            // repositoryItemConditionalType1
            // 
            resources.ApplyResources(this.repositoryItemConditionalType1, "repositoryItemConditionalType1");
            this.repositoryItemConditionalType1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemConditionalType1.Buttons"))))});
            this.repositoryItemConditionalType1.Name = "repositoryItemConditionalType1";
            // 
            // repositoryItemImageEdit1
            // 
            resources.ApplyResources(this.repositoryItemImageEdit1, "repositoryItemImageEdit1");
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageEdit1.Buttons"))))});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemRatingControl1
            // 
            resources.ApplyResources(this.repositoryItemRatingControl1, "repositoryItemRatingControl1");
            this.repositoryItemRatingControl1.Name = "repositoryItemRatingControl1";
            // 
            // repositoryItemColorPickEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorPickEdit1, "repositoryItemColorPickEdit1");
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorPickEdit1.Buttons"))))});
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ZoomAccelerationFactor = 1D;
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barSubItemLanguage);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticCANRecieve);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticCANSend);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticLan);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticStore);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticWarn);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticSystemStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticUserText);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticStart);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticStop);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.BackColor = System.Drawing.Color.Transparent;
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.navBarControl1, "navBarControl1");
            this.navBarControl1.ExplorerBarShowGroupButtons = false;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.StartBar,
            this.MonitoringBar,
            this.ControlBar,
            this.PCSInfoBar,
            this.SettingBar,
            this.SysUserBar,
            this.WarningBar,
            this.DeviceParametersBar,
            this.CurrentCurve,
            this.HistoryDataBar,
            this.PCSBar,
            this.CoolingBar,
            this.FlashBar,
            this.IPSETBar,
            this.ExitBar});
            this.navBarControl1.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.NavigationPaneOverflowPanelUseSmallImages = false;
            this.navBarControl1.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // navBarGroup1
            // 
            resources.ApplyResources(this.navBarGroup1, "navBarGroup1");
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.StartBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.MonitoringBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.CoolingBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PCSInfoBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.WarningBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ControlBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.CurrentCurve),
            new DevExpress.XtraNavBar.NavBarItemLink(this.DeviceParametersBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.HistoryDataBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.SettingBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.SysUserBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PCSBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.FlashBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.IPSETBar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ExitBar)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SelectedLinkIndex = 14;
            // 
            // StartBar
            // 
            this.StartBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("StartBar.Appearance.Font")));
            this.StartBar.Appearance.Options.UseFont = true;
            this.StartBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("StartBar.AppearanceDisabled.Font")));
            this.StartBar.AppearanceDisabled.Options.UseFont = true;
            this.StartBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("StartBar.AppearanceHotTracked.Font")));
            this.StartBar.AppearanceHotTracked.Options.UseFont = true;
            this.StartBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("StartBar.AppearancePressed.Font")));
            this.StartBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.StartBar, "StartBar");
            this.StartBar.Name = "StartBar";
            this.StartBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.itemStartStop_Click);
            // 
            // MonitoringBar
            // 
            this.MonitoringBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("MonitoringBar.Appearance.Font")));
            this.MonitoringBar.Appearance.Options.UseFont = true;
            this.MonitoringBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("MonitoringBar.AppearanceDisabled.Font")));
            this.MonitoringBar.AppearanceDisabled.Options.UseFont = true;
            this.MonitoringBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("MonitoringBar.AppearanceHotTracked.Font")));
            this.MonitoringBar.AppearanceHotTracked.Options.UseFont = true;
            this.MonitoringBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("MonitoringBar.AppearancePressed.Font")));
            this.MonitoringBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.MonitoringBar, "MonitoringBar");
            this.MonitoringBar.LargeImage = global::BranoVio.Properties.Resources.monitor;
            this.MonitoringBar.Name = "MonitoringBar";
            this.MonitoringBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // CoolingBar
            // 
            this.CoolingBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("CoolingBar.Appearance.Font")));
            this.CoolingBar.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.CoolingBar, "CoolingBar");
            this.CoolingBar.Name = "CoolingBar";
            this.CoolingBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // PCSInfoBar
            // 
            this.PCSInfoBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("PCSInfoBar.Appearance.Font")));
            this.PCSInfoBar.Appearance.Options.UseFont = true;
            this.PCSInfoBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("PCSInfoBar.AppearanceDisabled.Font")));
            this.PCSInfoBar.AppearanceDisabled.Options.UseFont = true;
            this.PCSInfoBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("PCSInfoBar.AppearanceHotTracked.Font")));
            this.PCSInfoBar.AppearanceHotTracked.Options.UseFont = true;
            this.PCSInfoBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("PCSInfoBar.AppearancePressed.Font")));
            this.PCSInfoBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.PCSInfoBar, "PCSInfoBar");
            this.PCSInfoBar.Name = "PCSInfoBar";
            this.PCSInfoBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // WarningBar
            // 
            this.WarningBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("WarningBar.Appearance.Font")));
            this.WarningBar.Appearance.Options.UseFont = true;
            this.WarningBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("WarningBar.AppearanceDisabled.Font")));
            this.WarningBar.AppearanceDisabled.Options.UseFont = true;
            this.WarningBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("WarningBar.AppearanceHotTracked.Font")));
            this.WarningBar.AppearanceHotTracked.Options.UseFont = true;
            this.WarningBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("WarningBar.AppearancePressed.Font")));
            this.WarningBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.WarningBar, "WarningBar");
            this.WarningBar.Name = "WarningBar";
            this.WarningBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // ControlBar
            // 
            this.ControlBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ControlBar.Appearance.Font")));
            this.ControlBar.Appearance.Options.UseFont = true;
            this.ControlBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("ControlBar.AppearanceDisabled.Font")));
            this.ControlBar.AppearanceDisabled.Options.UseFont = true;
            this.ControlBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("ControlBar.AppearanceHotTracked.Font")));
            this.ControlBar.AppearanceHotTracked.Options.UseFont = true;
            this.ControlBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("ControlBar.AppearancePressed.Font")));
            this.ControlBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.ControlBar, "ControlBar");
            this.ControlBar.Name = "ControlBar";
            this.ControlBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // CurrentCurve
            // 
            this.CurrentCurve.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("CurrentCurve.Appearance.Font")));
            this.CurrentCurve.Appearance.Options.UseFont = true;
            this.CurrentCurve.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("CurrentCurve.AppearanceDisabled.Font")));
            this.CurrentCurve.AppearanceDisabled.Options.UseFont = true;
            this.CurrentCurve.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("CurrentCurve.AppearanceHotTracked.Font")));
            this.CurrentCurve.AppearanceHotTracked.Options.UseFont = true;
            this.CurrentCurve.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("CurrentCurve.AppearancePressed.Font")));
            this.CurrentCurve.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.CurrentCurve, "CurrentCurve");
            this.CurrentCurve.Name = "CurrentCurve";
            this.CurrentCurve.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // DeviceParametersBar
            // 
            this.DeviceParametersBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("DeviceParametersBar.Appearance.Font")));
            this.DeviceParametersBar.Appearance.Options.UseFont = true;
            this.DeviceParametersBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("DeviceParametersBar.AppearanceDisabled.Font")));
            this.DeviceParametersBar.AppearanceDisabled.Options.UseFont = true;
            this.DeviceParametersBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("DeviceParametersBar.AppearanceHotTracked.Font")));
            this.DeviceParametersBar.AppearanceHotTracked.Options.UseFont = true;
            this.DeviceParametersBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("DeviceParametersBar.AppearancePressed.Font")));
            this.DeviceParametersBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.DeviceParametersBar, "DeviceParametersBar");
            this.DeviceParametersBar.Name = "DeviceParametersBar";
            this.DeviceParametersBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // HistoryDataBar
            // 
            this.HistoryDataBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("HistoryDataBar.Appearance.Font")));
            this.HistoryDataBar.Appearance.Options.UseFont = true;
            this.HistoryDataBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("HistoryDataBar.AppearanceDisabled.Font")));
            this.HistoryDataBar.AppearanceDisabled.Options.UseFont = true;
            this.HistoryDataBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("HistoryDataBar.AppearanceHotTracked.Font")));
            this.HistoryDataBar.AppearanceHotTracked.Options.UseFont = true;
            this.HistoryDataBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("HistoryDataBar.AppearancePressed.Font")));
            this.HistoryDataBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.HistoryDataBar, "HistoryDataBar");
            this.HistoryDataBar.Name = "HistoryDataBar";
            this.HistoryDataBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // SettingBar
            // 
            this.SettingBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("SettingBar.Appearance.Font")));
            this.SettingBar.Appearance.Options.UseFont = true;
            this.SettingBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("SettingBar.AppearanceDisabled.Font")));
            this.SettingBar.AppearanceDisabled.Options.UseFont = true;
            this.SettingBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("SettingBar.AppearanceHotTracked.Font")));
            this.SettingBar.AppearanceHotTracked.Options.UseFont = true;
            this.SettingBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("SettingBar.AppearancePressed.Font")));
            this.SettingBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.SettingBar, "SettingBar");
            this.SettingBar.LargeImage = global::BranoVio.Properties.Resources.gear;
            this.SettingBar.Name = "SettingBar";
            this.SettingBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // SysUserBar
            // 
            this.SysUserBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("SysUserBar.Appearance.Font")));
            this.SysUserBar.Appearance.Options.UseFont = true;
            this.SysUserBar.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("SysUserBar.AppearanceDisabled.Font")));
            this.SysUserBar.AppearanceDisabled.Options.UseFont = true;
            this.SysUserBar.AppearanceHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("SysUserBar.AppearanceHotTracked.Font")));
            this.SysUserBar.AppearanceHotTracked.Options.UseFont = true;
            this.SysUserBar.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("SysUserBar.AppearancePressed.Font")));
            this.SysUserBar.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.SysUserBar, "SysUserBar");
            this.SysUserBar.LargeImage = global::BranoVio.Properties.Resources.management;
            this.SysUserBar.Name = "SysUserBar";
            this.SysUserBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // PCSBar
            // 
            this.PCSBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("PCSBar.Appearance.Font")));
            this.PCSBar.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.PCSBar, "PCSBar");
            this.PCSBar.Name = "PCSBar";
            this.PCSBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // FlashBar
            // 
            this.FlashBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("FlashBar.Appearance.Font")));
            this.FlashBar.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.FlashBar, "FlashBar");
            this.FlashBar.Name = "FlashBar";
            this.FlashBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ButChanageWindow_Click);
            // 
            // IPSETBar
            // 
            this.IPSETBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("IPSETBar.Appearance.Font")));
            this.IPSETBar.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.IPSETBar, "IPSETBar");
            this.IPSETBar.Name = "IPSETBar";
            this.IPSETBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.IPSETBar_LinkClicked);
            // 
            // ExitBar
            // 
            this.ExitBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ExitBar.Appearance.Font")));
            this.ExitBar.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ExitBar, "ExitBar");
            this.ExitBar.Name = "ExitBar";
            this.ExitBar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.FormMain_FormClosing);
            // 
            // panelControlMain
            // 
            this.panelControlMain.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panelControlMain.Appearance.Font")));
            this.panelControlMain.Appearance.Options.UseFont = true;
            this.panelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.Name = "panelControlMain";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControlLogo_ch);
            this.panelControl1.Controls.Add(this.labelControlLogo_en);
            this.panelControl1.Controls.Add(this.pictureEdit2);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControlLogo_ch
            // 
            resources.ApplyResources(this.labelControlLogo_ch, "labelControlLogo_ch");
            this.labelControlLogo_ch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLogo_ch.Appearance.Font")));
            this.labelControlLogo_ch.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlLogo_ch.Appearance.ForeColor")));
            this.labelControlLogo_ch.Appearance.Options.UseFont = true;
            this.labelControlLogo_ch.Appearance.Options.UseForeColor = true;
            this.labelControlLogo_ch.Name = "labelControlLogo_ch";
            // 
            // labelControlLogo_en
            // 
            resources.ApplyResources(this.labelControlLogo_en, "labelControlLogo_en");
            this.labelControlLogo_en.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLogo_en.Appearance.Font")));
            this.labelControlLogo_en.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlLogo_en.Appearance.ForeColor")));
            this.labelControlLogo_en.Appearance.Options.UseFont = true;
            this.labelControlLogo_en.Appearance.Options.UseForeColor = true;
            this.labelControlLogo_en.Name = "labelControlLogo_en";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.EditValue = global::BranoVio.Properties.Resources.ESS1;
            this.pictureEdit2.MenuManager = this.ribbon;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit2.Properties.Appearance.BackColor")));
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.EditValue = global::BranoVio.Properties.Resources.logo_0307_03;
            this.pictureEdit1.MenuManager = this.ribbon;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            // 
            // timerPersonal
            // 
            this.timerPersonal.Interval = 20000;
            this.timerPersonal.Tick += new System.EventHandler(this.timerPersonal_Tick);
            // 
            // timeChange
            // 
            this.timeChange.Tick += new System.EventHandler(this.timeChange_Tick);
            // 
            // timerLANA
            // 
            this.timerLANA.Interval = 20000;
            this.timerLANA.Tick += new System.EventHandler(this.timerLANA_Tick);
            // 
            // DevExpressFormMain
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMain);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "DevExpressFormMain";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Hidden;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.DevExpressFormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAppointmentStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAppointmentResource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemConditionalType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRatingControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraScheduler.UI.RepositoryItemAppointmentStatus repositoryItemAppointmentStatus1;
        private DevExpress.XtraScheduler.UI.RepositoryItemAppointmentResource repositoryItemAppointmentResource1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemConditionalType repositoryItemConditionalType1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRatingControl repositoryItemRatingControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraNavBar.NavBarItem StartBar;
        private DevExpress.XtraNavBar.NavBarItem MonitoringBar;
        private DevExpress.XtraNavBar.NavBarItem ControlBar;
        private DevExpress.XtraNavBar.NavBarItem SettingBar;
        private DevExpress.XtraNavBar.NavBarItem SysUserBar;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraNavBar.NavBarItem WarningBar;
        private DevExpress.XtraNavBar.NavBarItem DeviceParametersBar;
        private DevExpress.XtraBars.BarSubItem barSubItemLanguage;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticCANSend;
        private DevExpress.XtraBars.BarStaticItem barStaticLan;
        private DevExpress.XtraBars.BarStaticItem barStaticStore;
        private DevExpress.XtraBars.BarStaticItem barStaticCANRecieve;
        private DevExpress.XtraBars.BarStaticItem barStaticWarn;
        private DevExpress.XtraBars.BarStaticItem barStaticSystemStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticUserText;
        private DevExpress.XtraNavBar.NavBarItem CurrentCurve;
        private DevExpress.XtraBars.BarStaticItem barStaticStart;
        private DevExpress.XtraBars.BarStaticItem barStaticStop;
        private DevExpress.XtraNavBar.NavBarItem HistoryDataBar;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControlLogo_en;
        private DevExpress.XtraEditors.LabelControl labelControlLogo_ch;
        private DevExpress.XtraNavBar.NavBarItem PCSBar;
        private DevExpress.XtraNavBar.NavBarItem CoolingBar;
        private DevExpress.XtraNavBar.NavBarItem PCSInfoBar;
        private System.Windows.Forms.Timer timerPersonal;
        private System.Windows.Forms.Timer timeChange;
        private System.Windows.Forms.Timer timerLANA;
        private DevExpress.XtraNavBar.NavBarItem FlashBar;
        private DevExpress.XtraNavBar.NavBarItem IPSETBar;
        private DevExpress.XtraNavBar.NavBarItem ExitBar;
    }
}
