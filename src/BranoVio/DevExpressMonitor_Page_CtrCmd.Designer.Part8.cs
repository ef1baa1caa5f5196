namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_CtrCmd));
            this.groupBox48.TabStop = false;
            // 
            // bt_Save_ASC
            // 
            resources.ApplyResources(this.bt_Save_ASC, "bt_Save_ASC");
            this.bt_Save_ASC.Name = "bt_Save_ASC";
            this.bt_Save_ASC.UseVisualStyleBackColor = true;
            this.bt_Save_ASC.Click += new System.EventHandler(this.bt_Save_ASC_Click);
            // 
            // bt_XCP_Record
            // 
            resources.ApplyResources(this.bt_XCP_Record, "bt_XCP_Record");
            this.bt_XCP_Record.Name = "bt_XCP_Record";
            this.bt_XCP_Record.UseVisualStyleBackColor = true;
            this.bt_XCP_Record.Click += new System.EventHandler(this.bt_XCP_Record_Click);
            // 
            // bt_XCP_Chart
            // 
            resources.ApplyResources(this.bt_XCP_Chart, "bt_XCP_Chart");
            this.bt_XCP_Chart.Name = "bt_XCP_Chart";
            this.bt_XCP_Chart.UseVisualStyleBackColor = true;
            // 
            // bt_XCP_Cali
            // 
            resources.ApplyResources(this.bt_XCP_Cali, "bt_XCP_Cali");
            this.bt_XCP_Cali.Name = "bt_XCP_Cali";
            this.bt_XCP_Cali.UseVisualStyleBackColor = true;
            this.bt_XCP_Cali.Click += new System.EventHandler(this.bt_XCP_Cali_Click);
            // 
            // label164
            // 
            resources.ApplyResources(this.label164, "label164");
            this.label164.Name = "label164";
            // 
            // tb_XCP_ShowConnectState
            // 
            this.tb_XCP_ShowConnectState.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.tb_XCP_ShowConnectState, "tb_XCP_ShowConnectState");
            this.tb_XCP_ShowConnectState.Name = "tb_XCP_ShowConnectState";
            this.tb_XCP_ShowConnectState.ReadOnly = true;
            // 
            // bt_CXP_connect
            // 
            resources.ApplyResources(this.bt_CXP_connect, "bt_CXP_connect");
            this.bt_CXP_connect.Name = "bt_CXP_connect";
            this.bt_CXP_connect.UseVisualStyleBackColor = true;
            this.bt_CXP_connect.Click += new System.EventHandler(this.bt_CXP_connect_Click);
            // 
            // label163
            // 
            resources.ApplyResources(this.label163, "label163");
            this.label163.Name = "label163";
            // 
            // label162
            // 
            resources.ApplyResources(this.label162, "label162");
            this.label162.Name = "label162";
            // 
            // tb_XCP_RX_ID
            // 
            resources.ApplyResources(this.tb_XCP_RX_ID, "tb_XCP_RX_ID");
            this.tb_XCP_RX_ID.Name = "tb_XCP_RX_ID";
            // 
            // label161
            // 
            resources.ApplyResources(this.label161, "label161");
            this.label161.Name = "label161";
            // 
            // tb_XCP_TX_ID
            // 
            resources.ApplyResources(this.tb_XCP_TX_ID, "tb_XCP_TX_ID");
            this.tb_XCP_TX_ID.Name = "tb_XCP_TX_ID";
            // 
            // label160
            // 
            resources.ApplyResources(this.label160, "label160");
            this.label160.Name = "label160";
            // 
            // label148
            // 
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            // 
            // tbIntervalTime
            // 
            resources.ApplyResources(this.tbIntervalTime, "tbIntervalTime");
            this.tbIntervalTime.Name = "tbIntervalTime";
            this.tbIntervalTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIntervalTime_KeyPress);
            // 
            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.Name = "label146";
            // 
            // CB_ExcelName
            // 
            this.CB_ExcelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ExcelName.FormattingEnabled = true;
            resources.ApplyResources(this.CB_ExcelName, "CB_ExcelName");
            this.CB_ExcelName.Name = "CB_ExcelName";
            this.CB_ExcelName.SelectedValueChanged += new System.EventHandler(this.CB_ExcelName_SelectedValueChanged);
            // 
            // lb_XCP_Log
            // 
            this.lb_XCP_Log.FormattingEnabled = true;
            resources.ApplyResources(this.lb_XCP_Log, "lb_XCP_Log");
            this.lb_XCP_Log.Name = "lb_XCP_Log";
            // 
            // timerXCP
            // 
            this.timerXCP.Tick += new System.EventHandler(this.timerXCP_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dataGridViewTextBoxColumn77
            // 
            this.dataGridViewTextBoxColumn77.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn77.FillWeight = 214.2419F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn77, "dataGridViewTextBoxColumn77");
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            this.dataGridViewTextBoxColumn77.ReadOnly = true;
            this.dataGridViewTextBoxColumn77.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn79
            // 
            this.dataGridViewTextBoxColumn79.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn79.FillWeight = 78.33221F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn79, "dataGridViewTextBoxColumn79");
            this.dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            this.dataGridViewTextBoxColumn79.ReadOnly = true;
            this.dataGridViewTextBoxColumn79.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn80
            // 
            this.dataGridViewTextBoxColumn80.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn80.FillWeight = 78.33221F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn80, "dataGridViewTextBoxColumn80");
            this.dataGridViewTextBoxColumn80.Name = "dataGridViewTextBoxColumn80";
            this.dataGridViewTextBoxColumn80.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn81
            // 
            this.dataGridViewTextBoxColumn81.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn81.FillWeight = 50.76142F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn81, "dataGridViewTextBoxColumn81");
            this.dataGridViewTextBoxColumn81.Name = "dataGridViewTextBoxColumn81";
            this.dataGridViewTextBoxColumn81.ReadOnly = true;
            this.dataGridViewTextBoxColumn81.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn88
            // 
            this.dataGridViewTextBoxColumn88.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn88.FillWeight = 78.33221F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn88, "dataGridViewTextBoxColumn88");
            this.dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            this.dataGridViewTextBoxColumn88.ReadOnly = true;
            this.dataGridViewTextBoxColumn88.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tabControl9);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // dataGridViewTextBoxColumn82
            // 
            this.dataGridViewTextBoxColumn82.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn82.FillWeight = 175.2485F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn82, "dataGridViewTextBoxColumn82");
            this.dataGridViewTextBoxColumn82.Name = "dataGridViewTextBoxColumn82";
            this.dataGridViewTextBoxColumn82.ReadOnly = true;
            this.dataGridViewTextBoxColumn82.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn83
            // 
            this.dataGridViewTextBoxColumn83.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn83.FillWeight = 177.665F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn83, "dataGridViewTextBoxColumn83");
            this.dataGridViewTextBoxColumn83.Name = "dataGridViewTextBoxColumn83";
            this.dataGridViewTextBoxColumn83.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn84
            // 
            this.dataGridViewTextBoxColumn84.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn84.FillWeight = 79.79443F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn84, "dataGridViewTextBoxColumn84");
            this.dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            this.dataGridViewTextBoxColumn84.ReadOnly = true;
            this.dataGridViewTextBoxColumn84.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn85
            // 
            this.dataGridViewTextBoxColumn85.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn85.FillWeight = 73.90875F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn85, "dataGridViewTextBoxColumn85");
            this.dataGridViewTextBoxColumn85.Name = "dataGridViewTextBoxColumn85";
            this.dataGridViewTextBoxColumn85.ReadOnly = true;
            this.dataGridViewTextBoxColumn85.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn86
            // 
            this.dataGridViewTextBoxColumn86.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn86.FillWeight = 67.70832F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn86, "dataGridViewTextBoxColumn86");
            this.dataGridViewTextBoxColumn86.Name = "dataGridViewTextBoxColumn86";
            this.dataGridViewTextBoxColumn86.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn87
            // 
            this.dataGridViewTextBoxColumn87.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn87.FillWeight = 44.54754F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn87, "dataGridViewTextBoxColumn87");
            this.dataGridViewTextBoxColumn87.Name = "dataGridViewTextBoxColumn87";
            this.dataGridViewTextBoxColumn87.ReadOnly = true;
            this.dataGridViewTextBoxColumn87.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnComment
            // 
            this.ColumnComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnComment.FillWeight = 81.1275F;
            resources.ApplyResources(this.ColumnComment, "ColumnComment");
            this.ColumnComment.Name = "ColumnComment";
            this.ColumnComment.ReadOnly = true;
            this.ColumnComment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DevExpressMonitor_Page_CtrCmd
            // 
            this.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("DevExpressMonitor_Page_CtrCmd.Appearance.BorderColor")));
            this.Appearance.Options.UseBorderColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DevExpressMonitor_Page_CtrCmd";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingHandle);
            this.Load += new System.EventHandler(this.DevExpressMonitor_Page_CtrCmd_Load);
            this.VisibleChanged += new System.EventHandler(this.FormCloseHandle);
            this.Leave += new System.EventHandler(this.DevExpressMonitor_Page_CtrCmd_Leave_1);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSetting)).EndInit();
            this.groupSetting.ResumeLayout(false);
            this.groupSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTMSAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMBMUAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupForceBalance)).EndInit();
            this.groupForceBalance.ResumeLayout(false);
            this.groupForceBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTargetVoltage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBalanceTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBalanceStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCellNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCSCNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleButtonControlEXIT)).EndInit();
            this.simpleButtonControlEXIT.ResumeLayout(false);
            this.simpleButtonControlEXIT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlControlPort)).EndInit();
            this.groupControlControlPort.ResumeLayout(false);
            this.groupControlControlPort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMBMUFan)).EndInit();
            this.groupControlMBMUFan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCoolMode)).EndInit();
            this.groupControlCoolMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlControlInsulation)).EndInit();
            this.groupControlControlInsulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlClearFault)).EndInit();
            this.groupControlClearFault.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMAC5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMAC6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMAC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMAC3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMAC4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMAC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParametersSet)).EndInit();
            this.groupParametersSet.ResumeLayout(false);
            this.groupParametersSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDisplaySOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSOH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVoltageAmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRelayControl)).EndInit();
            this.groupRelayControl.ResumeLayout(false);
            this.groupRelayControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSystemSOC)).EndInit();
            this.groupSystemSOC.ResumeLayout(false);
            this.groupSystemSOC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemMinSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemMaxSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinCloseCycleSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxCloseCycleSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxAHIntegralSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinAHIntegralSOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSystemRunChargeDischargeTime)).EndInit();
            this.groupSystemRunChargeDischargeTime.ResumeLayout(false);
            this.groupSystemRunChargeDischargeTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemDischargeTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemRunTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSystemChargeTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPowerRealyBalanceStatus)).EndInit();
            this.groupPowerRealyBalanceStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRelayInsideVoltage)).EndInit();
            this.groupRelayInsideVoltage.ResumeLayout(false);
            this.groupRelayInsideVoltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRelayInsideVoltage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAHIntegralCycleTimes)).EndInit();
            this.groupAHIntegralCycleTimes.ResumeLayout(false);
            this.groupAHIntegralCycleTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinAHCycleTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxAHCycleTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSystemPowerONOFFTimes)).EndInit();
            this.groupSystemPowerONOFFTimes.ResumeLayout(false);
            this.groupSystemPowerONOFFTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerOFFTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerONTimes.Properties)).EndInit();
            this.tabNavigationPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).EndInit();
            this.groupControl15.ResumeLayout(false);
            this.groupControl15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).EndInit();
            this.groupControl16.ResumeLayout(false);
            this.groupControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            this.tabNavigationPage9.ResumeLayout(false);
            this.tabNavigationPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSBMUCalibration)).EndInit();
            this.groupControlSBMUCalibration.ResumeLayout(false);
            this.groupControlSBMUCalibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlETH)).EndInit();
            this.groupControlETH.ResumeLayout(false);
            this.groupControlETH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMBMU)).EndInit();
            this.groupControlMBMU.ResumeLayout(false);
            this.groupControlMBMU.PerformLayout();
            this.tpDCDC.ResumeLayout(false);
            this.tpDCDC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane2)).EndInit();
            this.tabPane2.ResumeLayout(false);
            this.tpData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDCDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDCDC)).EndInit();
            this.tpAlarm.ResumeLayout(false);
            this.tpAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCurrentAlarm)).EndInit();
            this.gcCurrentAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl28)).EndInit();
            this.groupControl28.ResumeLayout(false);
            this.groupControl28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStoreData.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDCDCOutputVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDCDCOutputCur)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBoxFilter.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.contextMenuStripAddAllFrame.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.contextMenuStripDeleteAllFrame.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.XCP.ResumeLayout(false);
            this.tabControl8.ResumeLayout(false);
            this.tabPage32.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChooseXCP_Name)).EndInit();
            this.contextMenuStrip_XCP_Choose.ResumeLayout(false);
            this.TPname.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_EXCEL)).EndInit();
            this.contextMenuStrip_XCP_EXCEL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl9.ResumeLayout(false);
            this.tabPage35.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
