namespace BranoVio
{
    partial class DevExpressFormSysConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressFormSysConfig));
            this.labelProject = new DevExpress.XtraEditors.LabelControl();
            this.comboProject = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupCAN = new DevExpress.XtraEditors.GroupControl();
            this.groupSystem = new DevExpress.XtraEditors.GroupControl();
            this.labelDeviceType = new DevExpress.XtraEditors.LabelControl();
            this.comboDeviceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDeviceNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDeviceNo = new DevExpress.XtraEditors.TextEdit();
            this.labelDeviceIndex = new DevExpress.XtraEditors.LabelControl();
            this.txtDeviceIndex = new DevExpress.XtraEditors.TextEdit();
            this.labelAccCode = new DevExpress.XtraEditors.LabelControl();
            this.txtAccCode = new DevExpress.XtraEditors.TextEdit();
            this.labelAccMask = new DevExpress.XtraEditors.LabelControl();
            this.txtAccMask = new DevExpress.XtraEditors.TextEdit();
            this.labelFilter = new DevExpress.XtraEditors.LabelControl();
            this.txtFilter = new DevExpress.XtraEditors.TextEdit();
            this.labelMode = new DevExpress.XtraEditors.LabelControl();
            this.txtMode = new DevExpress.XtraEditors.TextEdit();
            this.labelTiming0 = new DevExpress.XtraEditors.LabelControl();
            this.txtTiming0 = new DevExpress.XtraEditors.TextEdit();
            this.labelTiming1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTiming1 = new DevExpress.XtraEditors.TextEdit();
            this.labelStorePath = new DevExpress.XtraEditors.LabelControl();
            this.txtStorePath = new DevExpress.XtraEditors.TextEdit();
            this.labelStoreInterval = new DevExpress.XtraEditors.LabelControl();
            this.txtStoreInterval = new DevExpress.XtraEditors.TextEdit();
            this.checkStore = new DevExpress.XtraEditors.CheckEdit();
            this.checkLanServer = new DevExpress.XtraEditors.CheckEdit();
            this.labelLanType = new DevExpress.XtraEditors.LabelControl();
            this.comboLanType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLanIP = new DevExpress.XtraEditors.LabelControl();
            this.txtLanIP = new DevExpress.XtraEditors.TextEdit();
            this.labelLanPort = new DevExpress.XtraEditors.LabelControl();
            this.txtLanPort = new DevExpress.XtraEditors.TextEdit();
            this.labelLanguage = new DevExpress.XtraEditors.LabelControl();
            this.comboLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupCAN.SuspendLayout();
            this.groupSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelProject
            // 
            this.labelProject.Location = new System.Drawing.Point(20, 19);
            this.labelProject.Name = "labelProject";
            resources.ApplyResources(this.labelProject, "labelProject");
            // 
            // comboProject
            // 
            this.comboProject.Location = new System.Drawing.Point(130, 16);
            this.comboProject.Name = "comboProject";
            this.comboProject.Size = new System.Drawing.Size(200, 22);
            // 
            // groupCAN
            // 
            this.groupCAN.Location = new System.Drawing.Point(20, 52);
            this.groupCAN.Name = "groupCAN";
            this.groupCAN.Size = new System.Drawing.Size(330, 350);
            resources.ApplyResources(this.groupCAN, "groupCAN");
            this.groupCAN.Controls.Add(this.labelDeviceType);
            this.groupCAN.Controls.Add(this.comboDeviceType);
            this.groupCAN.Controls.Add(this.labelDeviceNo);
            this.groupCAN.Controls.Add(this.txtDeviceNo);
            this.groupCAN.Controls.Add(this.labelDeviceIndex);
            this.groupCAN.Controls.Add(this.txtDeviceIndex);
            this.groupCAN.Controls.Add(this.labelAccCode);
            this.groupCAN.Controls.Add(this.txtAccCode);
            this.groupCAN.Controls.Add(this.labelAccMask);
            this.groupCAN.Controls.Add(this.txtAccMask);
            this.groupCAN.Controls.Add(this.labelFilter);
            this.groupCAN.Controls.Add(this.txtFilter);
            this.groupCAN.Controls.Add(this.labelMode);
            this.groupCAN.Controls.Add(this.txtMode);
            this.groupCAN.Controls.Add(this.labelTiming0);
            this.groupCAN.Controls.Add(this.txtTiming0);
            this.groupCAN.Controls.Add(this.labelTiming1);
            this.groupCAN.Controls.Add(this.txtTiming1);
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.Location = new System.Drawing.Point(14, 33);
            this.labelDeviceType.Name = "labelDeviceType";
            resources.ApplyResources(this.labelDeviceType, "labelDeviceType");
            // 
            // comboDeviceType
            // 
            this.comboDeviceType.Location = new System.Drawing.Point(120, 30);
            this.comboDeviceType.Name = "comboDeviceType";
            this.comboDeviceType.Size = new System.Drawing.Size(190, 22);
            // 
            // labelDeviceNo
            // 
            this.labelDeviceNo.Location = new System.Drawing.Point(14, 67);
            this.labelDeviceNo.Name = "labelDeviceNo";
            resources.ApplyResources(this.labelDeviceNo, "labelDeviceNo");
            // 
            // txtDeviceNo
            // 
            this.txtDeviceNo.Location = new System.Drawing.Point(120, 64);
            this.txtDeviceNo.Name = "txtDeviceNo";
            this.txtDeviceNo.Size = new System.Drawing.Size(190, 22);
            // 
            // labelDeviceIndex
            // 
            this.labelDeviceIndex.Location = new System.Drawing.Point(14, 101);
            this.labelDeviceIndex.Name = "labelDeviceIndex";
            resources.ApplyResources(this.labelDeviceIndex, "labelDeviceIndex");
            // 
            // txtDeviceIndex
            // 
            this.txtDeviceIndex.Location = new System.Drawing.Point(120, 98);
            this.txtDeviceIndex.Name = "txtDeviceIndex";
            this.txtDeviceIndex.Size = new System.Drawing.Size(190, 22);
            // 
            // labelAccCode
            // 
            this.labelAccCode.Location = new System.Drawing.Point(14, 135);
            this.labelAccCode.Name = "labelAccCode";
            resources.ApplyResources(this.labelAccCode, "labelAccCode");
            // 
            // txtAccCode
            // 
            this.txtAccCode.Location = new System.Drawing.Point(120, 132);
            this.txtAccCode.Name = "txtAccCode";
            this.txtAccCode.Size = new System.Drawing.Size(190, 22);
            // 
            // labelAccMask
            // 
            this.labelAccMask.Location = new System.Drawing.Point(14, 169);
            this.labelAccMask.Name = "labelAccMask";
            resources.ApplyResources(this.labelAccMask, "labelAccMask");
            // 
            // txtAccMask
            // 
            this.txtAccMask.Location = new System.Drawing.Point(120, 166);
            this.txtAccMask.Name = "txtAccMask";
            this.txtAccMask.Size = new System.Drawing.Size(190, 22);
            // 
            // labelFilter
            // 
            this.labelFilter.Location = new System.Drawing.Point(14, 203);
            this.labelFilter.Name = "labelFilter";
            resources.ApplyResources(this.labelFilter, "labelFilter");
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(120, 200);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(190, 22);
            // 
            // labelMode
            // 
            this.labelMode.Location = new System.Drawing.Point(14, 237);
            this.labelMode.Name = "labelMode";
            resources.ApplyResources(this.labelMode, "labelMode");
            // 
            // txtMode
            // 
            this.txtMode.Location = new System.Drawing.Point(120, 234);
            this.txtMode.Name = "txtMode";
            this.txtMode.Size = new System.Drawing.Size(190, 22);
            // 
            // labelTiming0
            // 
            this.labelTiming0.Location = new System.Drawing.Point(14, 271);
            this.labelTiming0.Name = "labelTiming0";
            resources.ApplyResources(this.labelTiming0, "labelTiming0");
            // 
            // txtTiming0
            // 
            this.txtTiming0.Location = new System.Drawing.Point(120, 268);
            this.txtTiming0.Name = "txtTiming0";
            this.txtTiming0.Size = new System.Drawing.Size(190, 22);
            // 
            // labelTiming1
            // 
            this.labelTiming1.Location = new System.Drawing.Point(14, 305);
            this.labelTiming1.Name = "labelTiming1";
            resources.ApplyResources(this.labelTiming1, "labelTiming1");
            // 
            // txtTiming1
            // 
            this.txtTiming1.Location = new System.Drawing.Point(120, 302);
            this.txtTiming1.Name = "txtTiming1";
            this.txtTiming1.Size = new System.Drawing.Size(190, 22);
            // 
            // groupSystem
            // 
            this.groupSystem.Location = new System.Drawing.Point(370, 52);
            this.groupSystem.Name = "groupSystem";
            this.groupSystem.Size = new System.Drawing.Size(330, 350);
            resources.ApplyResources(this.groupSystem, "groupSystem");
            this.groupSystem.Controls.Add(this.labelStorePath);
            this.groupSystem.Controls.Add(this.txtStorePath);
            this.groupSystem.Controls.Add(this.labelStoreInterval);
            this.groupSystem.Controls.Add(this.txtStoreInterval);
            this.groupSystem.Controls.Add(this.checkStore);
            this.groupSystem.Controls.Add(this.checkLanServer);
            this.groupSystem.Controls.Add(this.labelLanType);
            this.groupSystem.Controls.Add(this.comboLanType);
            this.groupSystem.Controls.Add(this.labelLanIP);
            this.groupSystem.Controls.Add(this.txtLanIP);
            this.groupSystem.Controls.Add(this.labelLanPort);
            this.groupSystem.Controls.Add(this.txtLanPort);
            this.groupSystem.Controls.Add(this.labelLanguage);
            this.groupSystem.Controls.Add(this.comboLanguage);
            // 
            // labelStorePath
            // 
            this.labelStorePath.Location = new System.Drawing.Point(14, 33);
            this.labelStorePath.Name = "labelStorePath";
            resources.ApplyResources(this.labelStorePath, "labelStorePath");
            // 
            // txtStorePath
            // 
            this.txtStorePath.Location = new System.Drawing.Point(120, 30);
            this.txtStorePath.Name = "txtStorePath";
            this.txtStorePath.Size = new System.Drawing.Size(190, 22);
            // 
            // labelStoreInterval
            // 
            this.labelStoreInterval.Location = new System.Drawing.Point(14, 67);
            this.labelStoreInterval.Name = "labelStoreInterval";
            resources.ApplyResources(this.labelStoreInterval, "labelStoreInterval");
            // 
            // txtStoreInterval
            // 
            this.txtStoreInterval.Location = new System.Drawing.Point(120, 64);
            this.txtStoreInterval.Name = "txtStoreInterval";
            this.txtStoreInterval.Size = new System.Drawing.Size(190, 22);
            // 
            // checkStore
            // 
            this.checkStore.Location = new System.Drawing.Point(120, 98);
            this.checkStore.Name = "checkStore";
            resources.ApplyResources(this.checkStore, "checkStore");
            // 
            // checkLanServer
            // 
            this.checkLanServer.Location = new System.Drawing.Point(120, 132);
            this.checkLanServer.Name = "checkLanServer";
            resources.ApplyResources(this.checkLanServer, "checkLanServer");
            // 
            // labelLanType
            // 
            this.labelLanType.Location = new System.Drawing.Point(14, 169);
            this.labelLanType.Name = "labelLanType";
            resources.ApplyResources(this.labelLanType, "labelLanType");
            // 
            // comboLanType
            // 
            this.comboLanType.Location = new System.Drawing.Point(120, 166);
            this.comboLanType.Name = "comboLanType";
            this.comboLanType.Size = new System.Drawing.Size(190, 22);
            // 
            // labelLanIP
            // 
            this.labelLanIP.Location = new System.Drawing.Point(14, 203);
            this.labelLanIP.Name = "labelLanIP";
            resources.ApplyResources(this.labelLanIP, "labelLanIP");
            // 
            // txtLanIP
            // 
            this.txtLanIP.Location = new System.Drawing.Point(120, 200);
            this.txtLanIP.Name = "txtLanIP";
            this.txtLanIP.Size = new System.Drawing.Size(190, 22);
            // 
            // labelLanPort
            // 
            this.labelLanPort.Location = new System.Drawing.Point(14, 237);
            this.labelLanPort.Name = "labelLanPort";
            resources.ApplyResources(this.labelLanPort, "labelLanPort");
            // 
            // txtLanPort
            // 
            this.txtLanPort.Location = new System.Drawing.Point(120, 234);
            this.txtLanPort.Name = "txtLanPort";
            this.txtLanPort.Size = new System.Drawing.Size(190, 22);
            // 
            // labelLanguage
            // 
            this.labelLanguage.Location = new System.Drawing.Point(14, 271);
            this.labelLanguage.Name = "labelLanguage";
            resources.ApplyResources(this.labelLanguage, "labelLanguage");
            // 
            // comboLanguage
            // 
            this.comboLanguage.Location = new System.Drawing.Point(120, 268);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Size = new System.Drawing.Size(190, 22);
            this.comboDeviceType.Properties.Items.AddRange(new object[] {
            "ZLG_2E_U",
            "USBCAN1",
            "USBCAN2",
            "PCI9820I",
            "ValueCAN"});
            this.comboLanType.Properties.Items.AddRange(new object[] {
            "Modbus TCP",
            "IEC104",
            "IEC61850"});
            this.comboLanguage.Properties.Items.AddRange(new object[] {
            "中文",
            "English"});
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(470, 415);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(590, 415);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DevExpressFormSysConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(720, 460);
            this.Controls.Add(this.labelProject);
            this.Controls.Add(this.comboProject);
            this.Controls.Add(this.groupCAN);
            this.Controls.Add(this.groupSystem);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DevExpressFormSysConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            resources.ApplyResources(this, "$this");
            this.VisibleChanged += new System.EventHandler(this.DevExpressFormSysConfig_VisibleChanged);
            this.groupCAN.ResumeLayout(false);
            this.groupCAN.PerformLayout();
            this.groupSystem.ResumeLayout(false);
            this.groupSystem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelProject;
        private DevExpress.XtraEditors.ComboBoxEdit comboProject;
        private DevExpress.XtraEditors.GroupControl groupCAN;
        private DevExpress.XtraEditors.GroupControl groupSystem;
        private DevExpress.XtraEditors.LabelControl labelDeviceType;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeviceType;
        private DevExpress.XtraEditors.LabelControl labelDeviceNo;
        private DevExpress.XtraEditors.TextEdit txtDeviceNo;
        private DevExpress.XtraEditors.LabelControl labelDeviceIndex;
        private DevExpress.XtraEditors.TextEdit txtDeviceIndex;
        private DevExpress.XtraEditors.LabelControl labelAccCode;
        private DevExpress.XtraEditors.TextEdit txtAccCode;
        private DevExpress.XtraEditors.LabelControl labelAccMask;
        private DevExpress.XtraEditors.TextEdit txtAccMask;
        private DevExpress.XtraEditors.LabelControl labelFilter;
        private DevExpress.XtraEditors.TextEdit txtFilter;
        private DevExpress.XtraEditors.LabelControl labelMode;
        private DevExpress.XtraEditors.TextEdit txtMode;
        private DevExpress.XtraEditors.LabelControl labelTiming0;
        private DevExpress.XtraEditors.TextEdit txtTiming0;
        private DevExpress.XtraEditors.LabelControl labelTiming1;
        private DevExpress.XtraEditors.TextEdit txtTiming1;
        private DevExpress.XtraEditors.LabelControl labelStorePath;
        private DevExpress.XtraEditors.TextEdit txtStorePath;
        private DevExpress.XtraEditors.LabelControl labelStoreInterval;
        private DevExpress.XtraEditors.TextEdit txtStoreInterval;
        private DevExpress.XtraEditors.CheckEdit checkStore;
        private DevExpress.XtraEditors.CheckEdit checkLanServer;
        private DevExpress.XtraEditors.LabelControl labelLanType;
        private DevExpress.XtraEditors.ComboBoxEdit comboLanType;
        private DevExpress.XtraEditors.LabelControl labelLanIP;
        private DevExpress.XtraEditors.TextEdit txtLanIP;
        private DevExpress.XtraEditors.LabelControl labelLanPort;
        private DevExpress.XtraEditors.TextEdit txtLanPort;
        private DevExpress.XtraEditors.LabelControl labelLanguage;
        private DevExpress.XtraEditors.ComboBoxEdit comboLanguage;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
