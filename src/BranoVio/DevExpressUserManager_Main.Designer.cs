namespace BranoVio
{
    partial class DevExpressUserManager_Main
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressUserManager_Main));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtChangeOldPW = new DevExpress.XtraEditors.TextEdit();
            this.txtChangeUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelModifyPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelModifyUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtChangeNewPW1 = new DevExpress.XtraEditors.TextEdit();
            this.txtChangeNewPW2 = new DevExpress.XtraEditors.TextEdit();
            this.labelModifyNewUserConfirmPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelModifyNewUserPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtAddUserPW = new DevExpress.XtraEditors.TextEdit();
            this.labelAddNewUserPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelAddNewUserName = new DevExpress.XtraEditors.LabelControl();
            this.labelAuthority = new DevExpress.XtraEditors.LabelControl();
            this.radioAuthority = new DevExpress.XtraEditors.RadioGroup();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.txtAddUserName = new DevExpress.XtraEditors.TextEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeOldPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeNewPW1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeNewPW2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddUserPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAuthority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddUserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit2.Properties.Appearance.BackColor")));
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit3, "pictureEdit3");
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit3.Properties.Appearance.BackColor")));
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Properties.ZoomAccelerationFactor = 1D;
            // 
            // labelPassword
            // 
            this.labelPassword.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelPassword.Appearance.Font")));
            this.labelPassword.Appearance.Options.UseFont = true;
            this.labelPassword.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelPassword.AppearanceDisabled.Font")));
            this.labelPassword.AppearanceDisabled.Options.UseFont = true;
            this.labelPassword.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelPassword.AppearanceHovered.Font")));
            this.labelPassword.AppearanceHovered.Options.UseFont = true;
            this.labelPassword.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelPassword.AppearancePressed.Font")));
            this.labelPassword.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtUserName.Properties.Appearance.Font")));
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelUserName
            // 
            this.labelUserName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelUserName.Appearance.Font")));
            this.labelUserName.Appearance.Options.UseFont = true;
            this.labelUserName.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelUserName.AppearanceDisabled.Font")));
            this.labelUserName.AppearanceDisabled.Options.UseFont = true;
            this.labelUserName.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelUserName.AppearanceHovered.Font")));
            this.labelUserName.AppearanceHovered.Options.UseFont = true;
            this.labelUserName.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelUserName.AppearancePressed.Font")));
            this.labelUserName.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelUserName, "labelUserName");
            this.labelUserName.Name = "labelUserName";
            // 
            // txtChangeOldPW
            // 
            resources.ApplyResources(this.txtChangeOldPW, "txtChangeOldPW");
            this.txtChangeOldPW.Name = "txtChangeOldPW";
            this.txtChangeOldPW.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtChangeOldPW.Properties.Appearance.Font")));
            this.txtChangeOldPW.Properties.Appearance.Options.UseFont = true;
            this.txtChangeOldPW.Properties.PasswordChar = '*';
            // 
            // txtChangeUserName
            // 
            resources.ApplyResources(this.txtChangeUserName, "txtChangeUserName");
            this.txtChangeUserName.Name = "txtChangeUserName";
            this.txtChangeUserName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtChangeUserName.Properties.Appearance.Font")));
            this.txtChangeUserName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelModifyPassword
            // 
            this.labelModifyPassword.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyPassword.Appearance.Font")));
            this.labelModifyPassword.Appearance.Options.UseFont = true;
            this.labelModifyPassword.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyPassword.AppearanceDisabled.Font")));
            this.labelModifyPassword.AppearanceDisabled.Options.UseFont = true;
            this.labelModifyPassword.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyPassword.AppearanceHovered.Font")));
            this.labelModifyPassword.AppearanceHovered.Options.UseFont = true;
            this.labelModifyPassword.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyPassword.AppearancePressed.Font")));
            this.labelModifyPassword.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelModifyPassword, "labelModifyPassword");
            this.labelModifyPassword.Name = "labelModifyPassword";
            // 
            // labelModifyUserName
            // 
            this.labelModifyUserName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyUserName.Appearance.Font")));
            this.labelModifyUserName.Appearance.Options.UseFont = true;
            this.labelModifyUserName.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyUserName.AppearanceDisabled.Font")));
            this.labelModifyUserName.AppearanceDisabled.Options.UseFont = true;
            this.labelModifyUserName.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyUserName.AppearanceHovered.Font")));
            this.labelModifyUserName.AppearanceHovered.Options.UseFont = true;
            this.labelModifyUserName.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyUserName.AppearancePressed.Font")));
            this.labelModifyUserName.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelModifyUserName, "labelModifyUserName");
            this.labelModifyUserName.Name = "labelModifyUserName";
            // 
            // txtChangeNewPW1
            // 
            resources.ApplyResources(this.txtChangeNewPW1, "txtChangeNewPW1");
            this.txtChangeNewPW1.Name = "txtChangeNewPW1";
            this.txtChangeNewPW1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtChangeNewPW1.Properties.Appearance.Font")));
            this.txtChangeNewPW1.Properties.Appearance.Options.UseFont = true;
            this.txtChangeNewPW1.Properties.PasswordChar = '*';
            // 
            // txtChangeNewPW2
            // 
            resources.ApplyResources(this.txtChangeNewPW2, "txtChangeNewPW2");
            this.txtChangeNewPW2.Name = "txtChangeNewPW2";
            this.txtChangeNewPW2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtChangeNewPW2.Properties.Appearance.Font")));
            this.txtChangeNewPW2.Properties.Appearance.Options.UseFont = true;
            this.txtChangeNewPW2.Properties.PasswordChar = '*';
            // 
            // labelModifyNewUserConfirmPassword
            // 
            this.labelModifyNewUserConfirmPassword.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserConfirmPassword.Appearance.Font")));
            this.labelModifyNewUserConfirmPassword.Appearance.Options.UseFont = true;
            this.labelModifyNewUserConfirmPassword.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserConfirmPassword.AppearanceDisabled.Font")));
            this.labelModifyNewUserConfirmPassword.AppearanceDisabled.Options.UseFont = true;
            this.labelModifyNewUserConfirmPassword.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserConfirmPassword.AppearanceHovered.Font")));
            this.labelModifyNewUserConfirmPassword.AppearanceHovered.Options.UseFont = true;
            this.labelModifyNewUserConfirmPassword.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserConfirmPassword.AppearancePressed.Font")));
            this.labelModifyNewUserConfirmPassword.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelModifyNewUserConfirmPassword, "labelModifyNewUserConfirmPassword");
            this.labelModifyNewUserConfirmPassword.Name = "labelModifyNewUserConfirmPassword";
            // 
            // labelModifyNewUserPassword
            // 
            this.labelModifyNewUserPassword.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserPassword.Appearance.Font")));
            this.labelModifyNewUserPassword.Appearance.Options.UseFont = true;
            this.labelModifyNewUserPassword.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserPassword.AppearanceDisabled.Font")));
            this.labelModifyNewUserPassword.AppearanceDisabled.Options.UseFont = true;
            this.labelModifyNewUserPassword.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserPassword.AppearanceHovered.Font")));
            this.labelModifyNewUserPassword.AppearanceHovered.Options.UseFont = true;
            this.labelModifyNewUserPassword.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelModifyNewUserPassword.AppearancePressed.Font")));
            this.labelModifyNewUserPassword.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelModifyNewUserPassword, "labelModifyNewUserPassword");
            this.labelModifyNewUserPassword.Name = "labelModifyNewUserPassword";
            // 
            // txtAddUserPW
            // 
            resources.ApplyResources(this.txtAddUserPW, "txtAddUserPW");
            this.txtAddUserPW.Name = "txtAddUserPW";
            this.txtAddUserPW.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAddUserPW.Properties.Appearance.Font")));
            this.txtAddUserPW.Properties.Appearance.Options.UseFont = true;
            this.txtAddUserPW.Properties.PasswordChar = '*';
            // 
            // labelAddNewUserPassword
            // 
            this.labelAddNewUserPassword.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserPassword.Appearance.Font")));
            this.labelAddNewUserPassword.Appearance.Options.UseFont = true;
            this.labelAddNewUserPassword.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserPassword.AppearanceDisabled.Font")));
            this.labelAddNewUserPassword.AppearanceDisabled.Options.UseFont = true;
            this.labelAddNewUserPassword.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserPassword.AppearanceHovered.Font")));
            this.labelAddNewUserPassword.AppearanceHovered.Options.UseFont = true;
            this.labelAddNewUserPassword.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserPassword.AppearancePressed.Font")));
            this.labelAddNewUserPassword.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelAddNewUserPassword, "labelAddNewUserPassword");
            this.labelAddNewUserPassword.Name = "labelAddNewUserPassword";
            // 
            // labelAddNewUserName
            // 
            this.labelAddNewUserName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserName.Appearance.Font")));
            this.labelAddNewUserName.Appearance.Options.UseFont = true;
            this.labelAddNewUserName.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserName.AppearanceDisabled.Font")));
            this.labelAddNewUserName.AppearanceDisabled.Options.UseFont = true;
            this.labelAddNewUserName.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserName.AppearanceHovered.Font")));
            this.labelAddNewUserName.AppearanceHovered.Options.UseFont = true;
            this.labelAddNewUserName.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelAddNewUserName.AppearancePressed.Font")));
            this.labelAddNewUserName.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelAddNewUserName, "labelAddNewUserName");
            this.labelAddNewUserName.Name = "labelAddNewUserName";
            // 
            // labelAuthority
            // 
            this.labelAuthority.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAuthority.Appearance.Font")));
            this.labelAuthority.Appearance.Options.UseFont = true;
            this.labelAuthority.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelAuthority.AppearanceDisabled.Font")));
            this.labelAuthority.AppearanceDisabled.Options.UseFont = true;
            this.labelAuthority.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelAuthority.AppearanceHovered.Font")));
            this.labelAuthority.AppearanceHovered.Options.UseFont = true;
            this.labelAuthority.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelAuthority.AppearancePressed.Font")));
            this.labelAuthority.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelAuthority, "labelAuthority");
            this.labelAuthority.Name = "labelAuthority";
            // 
            // radioAuthority
            // 
            resources.ApplyResources(this.radioAuthority, "radioAuthority");
            this.radioAuthority.Name = "radioAuthority";
            this.radioAuthority.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioAuthority.Properties.Appearance.BackColor")));
            this.radioAuthority.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioAuthority.Properties.Appearance.Font")));
            this.radioAuthority.Properties.Appearance.Options.UseBackColor = true;
            this.radioAuthority.Properties.Appearance.Options.UseFont = true;
            this.radioAuthority.Properties.Columns = 2;
            this.radioAuthority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioAuthority.Properties.Items"), resources.GetString("radioAuthority.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioAuthority.Properties.Items2"), resources.GetString("radioAuthority.Properties.Items3"))});
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnConfirm.Appearance.Font")));
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnConfirm.AppearanceDisabled.Font")));
            this.btnConfirm.AppearanceDisabled.Options.UseFont = true;
            this.btnConfirm.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnConfirm.AppearanceHovered.Font")));
            this.btnConfirm.AppearanceHovered.Options.UseFont = true;
            this.btnConfirm.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnConfirm.AppearancePressed.Font")));
            this.btnConfirm.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.AppearanceDisabled.Font")));
            this.btnCancel.AppearanceDisabled.Options.UseFont = true;
            this.btnCancel.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.AppearanceHovered.Font")));
            this.btnCancel.AppearanceHovered.Options.UseFont = true;
            this.btnCancel.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.AppearancePressed.Font")));
            this.btnCancel.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.Appearance.Font")));
            this.tabPane1.Appearance.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.AppearanceButton.Hovered.Font")));
            this.tabPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.AppearanceButton.Normal.Font")));
            this.tabPane1.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("tabPane1.AppearanceButton.Pressed.Font")));
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            resources.ApplyResources(this.tabPane1, "tabPane1");
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3});
            this.tabPane1.RegularSize = new System.Drawing.Size(490, 212);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabNavigationPage1.Appearance.Font")));
            this.tabNavigationPage1.Appearance.Options.UseFont = true;
            this.tabNavigationPage1.Caption = "User Login";
            this.tabNavigationPage1.Controls.Add(this.labelUserName);
            this.tabNavigationPage1.Controls.Add(this.pictureEdit1);
            this.tabNavigationPage1.Controls.Add(this.labelPassword);
            this.tabNavigationPage1.Controls.Add(this.txtPassword);
            this.tabNavigationPage1.Controls.Add(this.txtUserName);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            resources.ApplyResources(this.tabNavigationPage1, "tabNavigationPage1");
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPassword.Properties.Appearance.Font")));
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '*';
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabNavigationPage2.Appearance.Font")));
            this.tabNavigationPage2.Appearance.Options.UseFont = true;
            this.tabNavigationPage2.Caption = "New User";
            this.tabNavigationPage2.Controls.Add(this.labelModifyNewUserPassword);
            this.tabNavigationPage2.Controls.Add(this.labelModifyUserName);
            this.tabNavigationPage2.Controls.Add(this.txtChangeNewPW1);
            this.tabNavigationPage2.Controls.Add(this.txtChangeOldPW);
            this.tabNavigationPage2.Controls.Add(this.pictureEdit2);
            this.tabNavigationPage2.Controls.Add(this.txtChangeNewPW2);
            this.tabNavigationPage2.Controls.Add(this.txtChangeUserName);
            this.tabNavigationPage2.Controls.Add(this.labelModifyNewUserConfirmPassword);
            this.tabNavigationPage2.Controls.Add(this.labelModifyPassword);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            resources.ApplyResources(this.tabNavigationPage2, "tabNavigationPage2");
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tabNavigationPage3.Appearance.Font")));
            this.tabNavigationPage3.Appearance.Options.UseFont = true;
            this.tabNavigationPage3.Caption = "Add New User";
            this.tabNavigationPage3.Controls.Add(this.radioAuthority);
            this.tabNavigationPage3.Controls.Add(this.txtAddUserPW);
            this.tabNavigationPage3.Controls.Add(this.labelAuthority);
            this.tabNavigationPage3.Controls.Add(this.pictureEdit3);
            this.tabNavigationPage3.Controls.Add(this.labelAddNewUserPassword);
            this.tabNavigationPage3.Controls.Add(this.txtAddUserName);
            this.tabNavigationPage3.Controls.Add(this.labelAddNewUserName);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            resources.ApplyResources(this.tabNavigationPage3, "tabNavigationPage3");
            // 
            // txtAddUserName
            // 
            resources.ApplyResources(this.txtAddUserName, "txtAddUserName");
            this.txtAddUserName.Name = "txtAddUserName";
            this.txtAddUserName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAddUserName.Properties.Appearance.Font")));
            this.txtAddUserName.Properties.Appearance.Options.UseFont = true;
            // 
            // btnClear
            // 
            this.btnClear.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnClear.Appearance.Font")));
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnClear.AppearanceDisabled.Font")));
            this.btnClear.AppearanceDisabled.Options.UseFont = true;
            this.btnClear.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnClear.AppearanceHovered.Font")));
            this.btnClear.AppearanceHovered.Options.UseFont = true;
            this.btnClear.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnClear.AppearancePressed.Font")));
            this.btnClear.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btExit
            // 
            this.btExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.btExit.Appearance.Options.UseFont = true;
            this.btExit.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.AppearanceDisabled.Font")));
            this.btExit.AppearanceDisabled.Options.UseFont = true;
            this.btExit.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.AppearanceHovered.Font")));
            this.btExit.AppearanceHovered.Options.UseFont = true;
            this.btExit.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.AppearancePressed.Font")));
            this.btExit.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btExit, "btExit");
            this.btExit.Name = "btExit";
            this.btExit.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DevExpressUserManager_Main
            // 
            this.AcceptButton = this.btnConfirm;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.btExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnConfirm);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.MaximizeBox = false;
            this.Name = "DevExpressUserManager_Main";
            this.Load += new System.EventHandler(this.DevExpressUserManager_Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeOldPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeNewPW1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangeNewPW2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddUserPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAuthority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage2.PerformLayout();
            this.tabNavigationPage3.ResumeLayout(false);
            this.tabNavigationPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddUserName.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelUserName;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelModifyNewUserPassword;
        private DevExpress.XtraEditors.LabelControl labelModifyUserName;
        private DevExpress.XtraEditors.LabelControl labelModifyNewUserConfirmPassword;
        private DevExpress.XtraEditors.LabelControl labelModifyPassword;
        private DevExpress.XtraEditors.TextEdit txtChangeNewPW2;
        private DevExpress.XtraEditors.TextEdit txtChangeNewPW1;
        private DevExpress.XtraEditors.TextEdit txtChangeOldPW;
        private DevExpress.XtraEditors.TextEdit txtChangeUserName;
        private DevExpress.XtraEditors.LabelControl labelAddNewUserName;
        private DevExpress.XtraEditors.TextEdit txtAddUserPW;
        private DevExpress.XtraEditors.LabelControl labelAddNewUserPassword;
        private DevExpress.XtraEditors.LabelControl labelAuthority;
        private DevExpress.XtraEditors.RadioGroup radioAuthority;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraEditors.TextEdit txtAddUserName;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btExit;
    }
}
