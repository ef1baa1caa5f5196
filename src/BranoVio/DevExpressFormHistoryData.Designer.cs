namespace BranoVio
{
    partial class DevExpressFormHistoryData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressFormHistoryData));
            this.labelDataPath = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditSignName = new System.Windows.Forms.ComboBox();
            this.comboBoxEditProjectName = new System.Windows.Forms.ComboBox();
            this.spinEditTankNo = new DevExpress.XtraEditors.SpinEdit();
            this.labelDataPath1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalpage = new DevExpress.XtraEditors.LabelControl();
            this.lblCurPage = new DevExpress.XtraEditors.LabelControl();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTankNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSignalName = new DevExpress.XtraEditors.LabelControl();
            this.labelTableName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSignalPlot = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSearchData = new DevExpress.XtraEditors.SimpleButton();
            this.textEditDataPath = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTankNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDataPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDataPath
            // 
            resources.ApplyResources(this.labelDataPath, "labelDataPath");
            this.labelDataPath.Name = "labelDataPath";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.comboBoxEditSignName);
            this.panelControl1.Controls.Add(this.comboBoxEditProjectName);
            this.panelControl1.Controls.Add(this.spinEditTankNo);
            this.panelControl1.Controls.Add(this.labelDataPath1);
            this.panelControl1.Controls.Add(this.lblTotalpage);
            this.panelControl1.Controls.Add(this.lblCurPage);
            this.panelControl1.Controls.Add(this.btnLast);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Controls.Add(this.btnBack);
            this.panelControl1.Controls.Add(this.btnFirst);
            this.panelControl1.Controls.Add(this.labelControlTankNo);
            this.panelControl1.Controls.Add(this.labelControlSignalName);
            this.panelControl1.Controls.Add(this.labelTableName);
            this.panelControl1.Controls.Add(this.simpleButtonSignalPlot);
            this.panelControl1.Controls.Add(this.simpleButtonSearchData);
            this.panelControl1.Controls.Add(this.labelDataPath);
            this.panelControl1.Controls.Add(this.textEditDataPath);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // comboBoxEditSignName
            // 
            this.comboBoxEditSignName.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEditSignName, "comboBoxEditSignName");
            this.comboBoxEditSignName.Name = "comboBoxEditSignName";
            // 
            // comboBoxEditProjectName
            // 
            this.comboBoxEditProjectName.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEditProjectName, "comboBoxEditProjectName");
            this.comboBoxEditProjectName.Name = "comboBoxEditProjectName";
            this.comboBoxEditProjectName.TextChanged += new System.EventHandler(this.comboBoxEditProjectName_TextChanged);
            this.comboBoxEditProjectName.Click += new System.EventHandler(this.comboBoxEditProjectName_Click);
            // 
            // spinEditTankNo
            // 
            resources.ApplyResources(this.spinEditTankNo, "spinEditTankNo");
            this.spinEditTankNo.Name = "spinEditTankNo";
            this.spinEditTankNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditTankNo.Properties.Buttons"))))});
            this.spinEditTankNo.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinEditTankNo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            // lblTotalpage
            // 
            this.lblTotalpage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTotalpage.Appearance.Font")));
            this.lblTotalpage.Appearance.Options.UseFont = true;
            this.lblTotalpage.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblTotalpage.AppearanceDisabled.Font")));
            this.lblTotalpage.AppearanceDisabled.Options.UseFont = true;
            this.lblTotalpage.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblTotalpage.AppearanceHovered.Font")));
            this.lblTotalpage.AppearanceHovered.Options.UseFont = true;
            this.lblTotalpage.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblTotalpage.AppearancePressed.Font")));
            this.lblTotalpage.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.lblTotalpage, "lblTotalpage");
            this.lblTotalpage.Name = "lblTotalpage";
            // 
            // lblCurPage
            // 
            this.lblCurPage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCurPage.Appearance.Font")));
            this.lblCurPage.Appearance.Options.UseFont = true;
            this.lblCurPage.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblCurPage.AppearanceDisabled.Font")));
            this.lblCurPage.AppearanceDisabled.Options.UseFont = true;
            this.lblCurPage.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblCurPage.AppearanceHovered.Font")));
            this.lblCurPage.AppearanceHovered.Options.UseFont = true;
            this.lblCurPage.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblCurPage.AppearancePressed.Font")));
            this.lblCurPage.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.lblCurPage, "lblCurPage");
            this.lblCurPage.Name = "lblCurPage";
            // 
            // btnLast
            // 
            this.btnLast.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnLast.Appearance.Font")));
            this.btnLast.Appearance.Options.UseFont = true;
            this.btnLast.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnLast.AppearanceDisabled.Font")));
            this.btnLast.AppearanceDisabled.Options.UseFont = true;
            this.btnLast.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnLast.AppearanceHovered.Font")));
            this.btnLast.AppearanceHovered.Options.UseFont = true;
            this.btnLast.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnLast.AppearancePressed.Font")));
            this.btnLast.AppearancePressed.Options.UseFont = true;
            this.btnLast.ImageUri.Uri = "DoubleLast;Size16x16";
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Name = "btnLast";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnNext.Appearance.Font")));
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnNext.AppearanceDisabled.Font")));
            this.btnNext.AppearanceDisabled.Options.UseFont = true;
            this.btnNext.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnNext.AppearanceHovered.Font")));
            this.btnNext.AppearanceHovered.Options.UseFont = true;
            this.btnNext.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnNext.AppearancePressed.Font")));
            this.btnNext.AppearancePressed.Options.UseFont = true;
            this.btnNext.ImageUri.Uri = "DoubleNext;Size16x16";
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnBack.Appearance.Font")));
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnBack.AppearanceDisabled.Font")));
            this.btnBack.AppearanceDisabled.Options.UseFont = true;
            this.btnBack.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnBack.AppearanceHovered.Font")));
            this.btnBack.AppearanceHovered.Options.UseFont = true;
            this.btnBack.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnBack.AppearancePressed.Font")));
            this.btnBack.AppearancePressed.Options.UseFont = true;
            this.btnBack.ImageUri.Uri = "DoublePrev;Size16x16";
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnFirst.Appearance.Font")));
            this.btnFirst.Appearance.Options.UseFont = true;
            this.btnFirst.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnFirst.AppearanceDisabled.Font")));
            this.btnFirst.AppearanceDisabled.Options.UseFont = true;
            this.btnFirst.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnFirst.AppearanceHovered.Font")));
            this.btnFirst.AppearanceHovered.Options.UseFont = true;
            this.btnFirst.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnFirst.AppearancePressed.Font")));
            this.btnFirst.AppearancePressed.Options.UseFont = true;
            this.btnFirst.ImageUri.Uri = "DoubleFirst;Size16x16";
            resources.ApplyResources(this.btnFirst, "btnFirst");
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // labelControlTankNo
            // 
            this.labelControlTankNo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTankNo.Appearance.Font")));
            this.labelControlTankNo.Appearance.Options.UseFont = true;
            this.labelControlTankNo.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTankNo.AppearanceDisabled.Font")));
            this.labelControlTankNo.AppearanceDisabled.Options.UseFont = true;
            this.labelControlTankNo.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTankNo.AppearanceHovered.Font")));
            this.labelControlTankNo.AppearanceHovered.Options.UseFont = true;
            this.labelControlTankNo.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTankNo.AppearancePressed.Font")));
            this.labelControlTankNo.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTankNo, "labelControlTankNo");
            this.labelControlTankNo.Name = "labelControlTankNo";
            // 
            // labelControlSignalName
            // 
            this.labelControlSignalName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSignalName.Appearance.Font")));
            this.labelControlSignalName.Appearance.Options.UseFont = true;
            this.labelControlSignalName.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSignalName.AppearanceDisabled.Font")));
            this.labelControlSignalName.AppearanceDisabled.Options.UseFont = true;
            this.labelControlSignalName.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSignalName.AppearanceHovered.Font")));
            this.labelControlSignalName.AppearanceHovered.Options.UseFont = true;
            this.labelControlSignalName.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSignalName.AppearancePressed.Font")));
            this.labelControlSignalName.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControlSignalName, "labelControlSignalName");
            this.labelControlSignalName.Name = "labelControlSignalName";
            // 
            // labelTableName
            // 
            this.labelTableName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTableName.Appearance.Font")));
            this.labelTableName.Appearance.Options.UseFont = true;
            this.labelTableName.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelTableName.AppearanceDisabled.Font")));
            this.labelTableName.AppearanceDisabled.Options.UseFont = true;
            this.labelTableName.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelTableName.AppearanceHovered.Font")));
            this.labelTableName.AppearanceHovered.Options.UseFont = true;
            this.labelTableName.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelTableName.AppearancePressed.Font")));
            this.labelTableName.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelTableName, "labelTableName");
            this.labelTableName.Name = "labelTableName";
            // 
            // simpleButtonSignalPlot
            // 
            this.simpleButtonSignalPlot.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSignalPlot.Appearance.Font")));
            this.simpleButtonSignalPlot.Appearance.Options.UseFont = true;
            this.simpleButtonSignalPlot.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSignalPlot.AppearanceDisabled.Font")));
            this.simpleButtonSignalPlot.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSignalPlot.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSignalPlot.AppearanceHovered.Font")));
            this.simpleButtonSignalPlot.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSignalPlot.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSignalPlot.AppearancePressed.Font")));
            this.simpleButtonSignalPlot.AppearancePressed.Options.UseFont = true;
            this.simpleButtonSignalPlot.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonSignalPlot.Image")));
            this.simpleButtonSignalPlot.ImageUri.Uri = "Chart;Size16x16";
            resources.ApplyResources(this.simpleButtonSignalPlot, "simpleButtonSignalPlot");
            this.simpleButtonSignalPlot.Name = "simpleButtonSignalPlot";
            this.simpleButtonSignalPlot.Click += new System.EventHandler(this.simpleButtonSignalPlot_Click);
            // 
            // simpleButtonSearchData
            // 
            this.simpleButtonSearchData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSearchData.Appearance.Font")));
            this.simpleButtonSearchData.Appearance.Options.UseFont = true;
            this.simpleButtonSearchData.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSearchData.AppearanceDisabled.Font")));
            this.simpleButtonSearchData.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSearchData.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSearchData.AppearanceHovered.Font")));
            this.simpleButtonSearchData.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSearchData.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSearchData.AppearancePressed.Font")));
            this.simpleButtonSearchData.AppearancePressed.Options.UseFont = true;
            this.simpleButtonSearchData.ImageUri.Uri = "Zoom;Size16x16";
            resources.ApplyResources(this.simpleButtonSearchData, "simpleButtonSearchData");
            this.simpleButtonSearchData.Name = "simpleButtonSearchData";
            this.simpleButtonSearchData.Click += new System.EventHandler(this.simpleButtonSearchData_Click);
            // 
            // textEditDataPath
            // 
            resources.ApplyResources(this.textEditDataPath, "textEditDataPath");
            this.textEditDataPath.Name = "textEditDataPath";
            this.textEditDataPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditDataPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OpenDatabasePath);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.chartControl1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // chartControl1
            // 
            this.chartControl1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.DataBindings = null;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.EnableAxisXScrolling = true;
            swiftPlotDiagram1.EnableAxisXZooming = true;
            swiftPlotDiagram1.EnableAxisYScrolling = true;
            this.chartControl1.Diagram = swiftPlotDiagram1;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Legend.MarkerVisible = false;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.TextVisible = false;
            this.chartControl1.Name = "chartControl1";
            series1.View = swiftPlotSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DevExpressFormHistoryData";
            this.Load += new System.EventHandler(this.DevExpressFormHistoryData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTankNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDataPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
