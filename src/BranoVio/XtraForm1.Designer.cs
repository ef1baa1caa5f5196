namespace BranoVio
{
    partial class XtraForm1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm1));
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPageMBMU = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.dataGridViewMBMU = new System.Windows.Forms.DataGridView();
            this.tabNavigationPageSBMU = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.dataGridViewSBMU = new System.Windows.Forms.DataGridView();
            this.tabNavigationPageDCDC = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.dataGridViewDCDC = new System.Windows.Forms.DataGridView();
            this.tabNavigationPageAlarm = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.dataGridViewAlarm = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMBMU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSBMU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDCDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPageMBMU);
            this.tabPane1.Controls.Add(this.tabNavigationPageSBMU);
            this.tabPane1.Controls.Add(this.tabNavigationPageDCDC);
            this.tabPane1.Controls.Add(this.tabNavigationPageAlarm);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPageMBMU,
            this.tabNavigationPageSBMU,
            this.tabNavigationPageDCDC,
            this.tabNavigationPageAlarm});
            this.tabPane1.SelectedPage = this.tabNavigationPageMBMU;
            // 
            // tabNavigationPageMBMU
            // 
            this.tabNavigationPageMBMU.Controls.Add(this.dataGridViewMBMU);
            this.tabNavigationPageMBMU.Name = "tabNavigationPageMBMU";
            // 
            // dataGridViewMBMU
            // 
            this.dataGridViewMBMU.AllowUserToAddRows = false;
            this.dataGridViewMBMU.AllowUserToDeleteRows = false;
            this.dataGridViewMBMU.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMBMU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMBMU.Name = "dataGridViewMBMU";
            this.dataGridViewMBMU.ReadOnly = true;
            this.dataGridViewMBMU.RowHeadersVisible = false;
            // 
            // tabNavigationPageSBMU
            // 
            this.tabNavigationPageSBMU.Controls.Add(this.dataGridViewSBMU);
            this.tabNavigationPageSBMU.Name = "tabNavigationPageSBMU";
            // 
            // dataGridViewSBMU
            // 
            this.dataGridViewSBMU.AllowUserToAddRows = false;
            this.dataGridViewSBMU.AllowUserToDeleteRows = false;
            this.dataGridViewSBMU.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewSBMU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSBMU.Name = "dataGridViewSBMU";
            this.dataGridViewSBMU.ReadOnly = true;
            this.dataGridViewSBMU.RowHeadersVisible = false;
            // 
            // tabNavigationPageDCDC
            // 
            this.tabNavigationPageDCDC.Controls.Add(this.dataGridViewDCDC);
            this.tabNavigationPageDCDC.Name = "tabNavigationPageDCDC";
            // 
            // dataGridViewDCDC
            // 
            this.dataGridViewDCDC.AllowUserToAddRows = false;
            this.dataGridViewDCDC.AllowUserToDeleteRows = false;
            this.dataGridViewDCDC.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewDCDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDCDC.Name = "dataGridViewDCDC";
            this.dataGridViewDCDC.ReadOnly = true;
            this.dataGridViewDCDC.RowHeadersVisible = false;
            // 
            // tabNavigationPageAlarm
            // 
            this.tabNavigationPageAlarm.Controls.Add(this.dataGridViewAlarm);
            this.tabNavigationPageAlarm.Name = "tabNavigationPageAlarm";
            // 
            // dataGridViewAlarm
            // 
            this.dataGridViewAlarm.AllowUserToAddRows = false;
            this.dataGridViewAlarm.AllowUserToDeleteRows = false;
            this.dataGridViewAlarm.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAlarm.Name = "dataGridViewAlarm";
            this.dataGridViewAlarm.ReadOnly = true;
            this.dataGridViewAlarm.RowHeadersVisible = false;
            // 
            // XtraForm1
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabPane1);
            this.Name = "XtraForm1";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMBMU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSBMU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDCDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageMBMU;
        private System.Windows.Forms.DataGridView dataGridViewMBMU;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageSBMU;
        private System.Windows.Forms.DataGridView dataGridViewSBMU;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageDCDC;
        private System.Windows.Forms.DataGridView dataGridViewDCDC;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageAlarm;
        private System.Windows.Forms.DataGridView dataGridViewAlarm;
    }
}
