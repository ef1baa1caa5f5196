/*
 * Lays out part of the control-command form (the DC output and unlock group, the CAN frame
 * send/filter page, the XCP pages and a four-state gauge), loads texts, fonts and layout from the
 * form's resources, and wires the event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraScheduler;
using System.Management;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
namespace BranoVio
{
    /*控制命令*/
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {

        #region 初始化界面
        /// <summary>
        /// Each decimal array holds its scale and sign in the last word, so voltage runs from -200
        /// to 209.6 in 0.1 steps and current from -2000 to 1276.75 in 0.05 steps.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_CtrCmd));

            #region GroupControl28的控件

            #region 需要首先执行的控件
            //*首页gcCurrentAlarm

            // 
            // gcCurrentAlarm
            // 
            this.gcCurrentAlarm.CaptionLocation = DevExpress.Utils.Locations.Top;//标题位于组的顶部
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
            // 
            // groupControl28
            // 
            this.groupControl28.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControl28.Appearance.Font")));
            this.groupControl28.Appearance.Options.UseFont = true;
            this.groupControl28.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl28.AppearanceCaption.Font")));
            this.groupControl28.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControl28, "groupControl28");
            this.groupControl28.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl28.Controls.Add(this.chkStoreData);
            this.groupControl28.Controls.Add(this.panel2);
            this.groupControl28.Controls.Add(this.tbPassword);
            this.groupControl28.Controls.Add(this.simpleButtonUnlock);
            this.groupControl28.Name = "groupControl28";

            // 
            // chkStoreData
            // 
            resources.ApplyResources(this.chkStoreData, "chkStoreData");
            this.chkStoreData.Name = "chkStoreData";
            this.chkStoreData.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkStoreData.Properties.Appearance.Font")));
            this.chkStoreData.Properties.Appearance.Options.UseFont = true;
            this.chkStoreData.Properties.Caption = resources.GetString("chkStoreData.Properties.Caption");
            this.chkStoreData.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("chkStoreData.Properties.GlyphAlignment")));
            this.chkStoreData.CheckedChanged += new System.EventHandler(this.chkStoreData_CheckedChanged);
            // 
            // panel2（含直流输出控制的子菜单）
            // 
            this.panel2.Controls.Add(this.simpleButtonFullControlOFF);   //直流输出设置允许修改热按钮,弹起控制
            this.panel2.Controls.Add(this.simpleButtonFullControlON);   //直流输出设置允许修改热按钮，按下控制
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.simpleButtonSaveDCDCSet);   //主要是保存输出电压，在设置里面有
            this.panel2.Controls.Add(this.labelControl207);
            this.panel2.Controls.Add(this.simpleButtonDCDCAddressSet);  //主要是直流从机地址设置
            this.panel2.Controls.Add(this.labelControl206);
            this.panel2.Controls.Add(this.labelControl183);  //直流的标签
            this.panel2.Controls.Add(this.numDCDCOutputVol);  //选择的输出电压数值
            this.panel2.Controls.Add(this.labelControl184);  //输出电压、输出电流
            this.panel2.Controls.Add(this.cmbDCDCWorkModeSet);  //输出设置的模式
            this.panel2.Controls.Add(this.simpleButtonSet);   //主要是模式工作设置的应答按钮（Set方法）
            this.panel2.Controls.Add(this.labelControl205);  //含直流的字符
            this.panel2.Controls.Add(this.cmbDCDCNumber);    //直流的序列号
            this.panel2.Controls.Add(this.cmbDCDCWorkModeSwitch);   //直流工作的切换模式
            this.panel2.Controls.Add(this.numDCDCOutputCur);   //选择的输出电流数值
            this.panel2.Controls.Add(this.labelControl204);  //含直流的字符
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // simpleButtonFullControlOFF
            // 
            this.simpleButtonFullControlOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlOFF.Appearance.Font")));
            this.simpleButtonFullControlOFF.Appearance.Options.UseFont = true;
            this.simpleButtonFullControlOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlOFF.AppearanceDisabled.Font")));
            this.simpleButtonFullControlOFF.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonFullControlOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlOFF.AppearanceHovered.Font")));
            this.simpleButtonFullControlOFF.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonFullControlOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlOFF.AppearancePressed.Font")));
            this.simpleButtonFullControlOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonFullControlOFF, "simpleButtonFullControlOFF");
            this.simpleButtonFullControlOFF.Name = "simpleButtonFullControlOFF";
            this.simpleButtonFullControlOFF.Click += new System.EventHandler(this.simpleButtonFullControlONOFF_Click);
            // 
            // simpleButtonFullControlON
            // 
            this.simpleButtonFullControlON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlON.Appearance.Font")));
            this.simpleButtonFullControlON.Appearance.Options.UseFont = true;
            this.simpleButtonFullControlON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlON.AppearanceDisabled.Font")));
            this.simpleButtonFullControlON.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonFullControlON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlON.AppearanceHovered.Font")));
            this.simpleButtonFullControlON.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonFullControlON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFullControlON.AppearancePressed.Font")));
            this.simpleButtonFullControlON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonFullControlON, "simpleButtonFullControlON");
            this.simpleButtonFullControlON.Name = "simpleButtonFullControlON";
            this.simpleButtonFullControlON.Click += new System.EventHandler(this.simpleButtonFullControlONOFF_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.AppearanceDisabled.Font")));
            this.labelControl3.AppearanceDisabled.Options.UseFont = true;
            this.labelControl3.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.AppearanceHovered.Font")));
            this.labelControl3.AppearanceHovered.Options.UseFont = true;
            this.labelControl3.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.AppearancePressed.Font")));
            this.labelControl3.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // simpleButtonSaveDCDCSet
            // 
            this.simpleButtonSaveDCDCSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveDCDCSet.Appearance.Font")));
            this.simpleButtonSaveDCDCSet.Appearance.Options.UseFont = true;
            this.simpleButtonSaveDCDCSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveDCDCSet.AppearanceDisabled.Font")));
            this.simpleButtonSaveDCDCSet.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSaveDCDCSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveDCDCSet.AppearanceHovered.Font")));
            this.simpleButtonSaveDCDCSet.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSaveDCDCSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveDCDCSet.AppearancePressed.Font")));
            this.simpleButtonSaveDCDCSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSaveDCDCSet, "simpleButtonSaveDCDCSet");
            this.simpleButtonSaveDCDCSet.Name = "simpleButtonSaveDCDCSet";
            this.simpleButtonSaveDCDCSet.Click += new System.EventHandler(this.simpleButtonSaveDCDCSet_Click);
            // 
            // labelControl207
            // 
            this.labelControl207.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl207.Appearance.Font")));
            this.labelControl207.Appearance.Options.UseFont = true;
            this.labelControl207.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl207.AppearanceDisabled.Font")));
            this.labelControl207.AppearanceDisabled.Options.UseFont = true;
            this.labelControl207.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl207.AppearanceHovered.Font")));
            this.labelControl207.AppearanceHovered.Options.UseFont = true;
            this.labelControl207.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl207.AppearancePressed.Font")));
            this.labelControl207.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl207, "labelControl207");
            this.labelControl207.Name = "labelControl207";
            // 
            // simpleButtonDCDCAddressSet
            // 
            this.simpleButtonDCDCAddressSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDCDCAddressSet.Appearance.Font")));
            this.simpleButtonDCDCAddressSet.Appearance.Options.UseFont = true;
            this.simpleButtonDCDCAddressSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDCDCAddressSet.AppearanceDisabled.Font")));
            this.simpleButtonDCDCAddressSet.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonDCDCAddressSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDCDCAddressSet.AppearanceHovered.Font")));
            this.simpleButtonDCDCAddressSet.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonDCDCAddressSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDCDCAddressSet.AppearancePressed.Font")));
            this.simpleButtonDCDCAddressSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonDCDCAddressSet, "simpleButtonDCDCAddressSet");
            this.simpleButtonDCDCAddressSet.Name = "simpleButtonDCDCAddressSet";
            this.simpleButtonDCDCAddressSet.Click += new System.EventHandler(this.simpleButtonDCDCAddressSet_Click);
            // 
            // labelControl206
            // 
            this.labelControl206.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl206.Appearance.Font")));
            this.labelControl206.Appearance.Options.UseFont = true;
            this.labelControl206.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl206.AppearanceDisabled.Font")));
            this.labelControl206.AppearanceDisabled.Options.UseFont = true;
            this.labelControl206.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl206.AppearanceHovered.Font")));
            this.labelControl206.AppearanceHovered.Options.UseFont = true;
            this.labelControl206.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl206.AppearancePressed.Font")));
            this.labelControl206.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl206, "labelControl206");
            this.labelControl206.Name = "labelControl206";
            // 
            // labelControl183
            // 
            this.labelControl183.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl183.Appearance.Font")));
            this.labelControl183.Appearance.Options.UseFont = true;
            this.labelControl183.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl183.AppearanceDisabled.Font")));
            this.labelControl183.AppearanceDisabled.Options.UseFont = true;
            this.labelControl183.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl183.AppearanceHovered.Font")));
            this.labelControl183.AppearanceHovered.Options.UseFont = true;
            this.labelControl183.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl183.AppearancePressed.Font")));
            this.labelControl183.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl183, "labelControl183");
            this.labelControl183.Name = "labelControl183";
            // 
            // numDCDCOutputVol
            // 
            this.numDCDCOutputVol.DecimalPlaces = 1;
            this.numDCDCOutputVol.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numDCDCOutputVol, "numDCDCOutputVol");
            this.numDCDCOutputVol.Maximum = new decimal(new int[] {
            2096,
            0,
            0,
            65536});
            this.numDCDCOutputVol.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numDCDCOutputVol.Name = "numDCDCOutputVol";
            // 
            // labelControl184
            // 
            this.labelControl184.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl184.Appearance.Font")));
            this.labelControl184.Appearance.Options.UseFont = true;
            this.labelControl184.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl184.AppearanceDisabled.Font")));
            this.labelControl184.AppearanceDisabled.Options.UseFont = true;
            this.labelControl184.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl184.AppearanceHovered.Font")));
            this.labelControl184.AppearanceHovered.Options.UseFont = true;
            this.labelControl184.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl184.AppearancePressed.Font")));
            this.labelControl184.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl184, "labelControl184");
            this.labelControl184.Name = "labelControl184";
            // 
            // cmbDCDCWorkModeSet
            // 
            this.cmbDCDCWorkModeSet.FormattingEnabled = true;
            this.cmbDCDCWorkModeSet.Items.AddRange(new object[] {
            resources.GetString("cmbDCDCWorkModeSet.Items"),
            resources.GetString("cmbDCDCWorkModeSet.Items1"),
            resources.GetString("cmbDCDCWorkModeSet.Items2"),
            resources.GetString("cmbDCDCWorkModeSet.Items3")});
            resources.ApplyResources(this.cmbDCDCWorkModeSet, "cmbDCDCWorkModeSet");
            this.cmbDCDCWorkModeSet.Name = "cmbDCDCWorkModeSet";
            // 
            // simpleButtonSet
            // 
            this.simpleButtonSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSet.Appearance.Font")));
            this.simpleButtonSet.Appearance.Options.UseFont = true;
            this.simpleButtonSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSet.AppearanceDisabled.Font")));
            this.simpleButtonSet.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSet.AppearanceHovered.Font")));
            this.simpleButtonSet.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSet.AppearancePressed.Font")));
            this.simpleButtonSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSet, "simpleButtonSet");
            this.simpleButtonSet.Name = "simpleButtonSet";
            this.simpleButtonSet.Click += new System.EventHandler(this.simpleButtonSet_Click);
            // 
            // labelControl205
            // 
            this.labelControl205.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl205.Appearance.Font")));
            this.labelControl205.Appearance.Options.UseFont = true;
            this.labelControl205.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl205.AppearanceDisabled.Font")));
            this.labelControl205.AppearanceDisabled.Options.UseFont = true;
            this.labelControl205.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl205.AppearanceHovered.Font")));
            this.labelControl205.AppearanceHovered.Options.UseFont = true;
            this.labelControl205.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl205.AppearancePressed.Font")));
            this.labelControl205.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl205, "labelControl205");
            this.labelControl205.Name = "labelControl205";
            // 
            // cmbDCDCNumber
            // 
            this.cmbDCDCNumber.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDCDCNumber, "cmbDCDCNumber");
            this.cmbDCDCNumber.Name = "cmbDCDCNumber";
            this.cmbDCDCNumber.SelectedIndexChanged += new System.EventHandler(this.cmbDCDCNumber_SelectedIndexChanged);
            this.cmbDCDCNumber.Click += new System.EventHandler(this.cmbDCDCNumber_Click);
            this.cmbDCDCNumber.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbDCDCNumber_MouseDown);
            // 
            // cmbDCDCWorkModeSwitch
            // 
            this.cmbDCDCWorkModeSwitch.FormattingEnabled = true;
            this.cmbDCDCWorkModeSwitch.Items.AddRange(new object[] {
            resources.GetString("cmbDCDCWorkModeSwitch.Items"),
            resources.GetString("cmbDCDCWorkModeSwitch.Items1"),
            resources.GetString("cmbDCDCWorkModeSwitch.Items2"),
            resources.GetString("cmbDCDCWorkModeSwitch.Items3")});
            resources.ApplyResources(this.cmbDCDCWorkModeSwitch, "cmbDCDCWorkModeSwitch");
            this.cmbDCDCWorkModeSwitch.Name = "cmbDCDCWorkModeSwitch";
            // 
            // numDCDCOutputCur
            // 
            this.numDCDCOutputCur.DecimalPlaces = 2;
            this.numDCDCOutputCur.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            resources.ApplyResources(this.numDCDCOutputCur, "numDCDCOutputCur");
            this.numDCDCOutputCur.Maximum = new decimal(new int[] {
            127675,
            0,
            0,
            131072});
            this.numDCDCOutputCur.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.numDCDCOutputCur.Name = "numDCDCOutputCur";
            // 
            // labelControl204
            // 
            this.labelControl204.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl204.Appearance.Font")));
            this.labelControl204.Appearance.Options.UseFont = true;
            this.labelControl204.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl204.AppearanceDisabled.Font")));
            this.labelControl204.AppearanceDisabled.Options.UseFont = true;
            this.labelControl204.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl204.AppearanceHovered.Font")));
            this.labelControl204.AppearanceHovered.Options.UseFont = true;
            this.labelControl204.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl204.AppearancePressed.Font")));
            this.labelControl204.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl204, "labelControl204");
            this.labelControl204.Name = "labelControl204";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            // 
            // simpleButtonUnlock
            // 
            this.simpleButtonUnlock.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonUnlock.Appearance.Font")));
            this.simpleButtonUnlock.Appearance.Options.UseFont = true;
            this.simpleButtonUnlock.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonUnlock.AppearanceDisabled.Font")));
            this.simpleButtonUnlock.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonUnlock.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonUnlock.AppearanceHovered.Font")));
            this.simpleButtonUnlock.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonUnlock.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonUnlock.AppearancePressed.Font")));
            this.simpleButtonUnlock.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonUnlock, "simpleButtonUnlock");
            this.simpleButtonUnlock.Name = "simpleButtonUnlock";
            this.simpleButtonUnlock.Click += new System.EventHandler(this.simpleButtonUnlock_Click);
            #endregion////////////////////////////////
            #endregion


            #region/CAN1帧监视界面
            //
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "Frame Monitor";
            this.tabNavigationPage3.Controls.Add(this.panel5);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            resources.ApplyResources(this.tabNavigationPage3, "tabNavigationPage3");
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.listView_CanData);
            this.panel5.Controls.Add(this.groupBoxFilter);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // listView_CanData (右半的can数据显示)
            // 
            this.listView_CanData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            resources.ApplyResources(this.listView_CanData, "listView_CanData");
            this.listView_CanData.Name = "listView_CanData";
            this.listView_CanData.UseCompatibleStateImageBehavior = false;
            this.listView_CanData.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            resources.ApplyResources(this.columnHeader8, "columnHeader8");
            // 
            // columnHeader9
            // 
            resources.ApplyResources(this.columnHeader9, "columnHeader9");
            // 
            // columnHeader10
            // 
            resources.ApplyResources(this.columnHeader10, "columnHeader10");
            // 
            // columnHeader11
            // 
            resources.ApplyResources(this.columnHeader11, "columnHeader11");
            // 
            // columnHeader12
            // 
            resources.ApplyResources(this.columnHeader12, "columnHeader12");
            // 
            // columnHeader13
            // 
            resources.ApplyResources(this.columnHeader13, "columnHeader13");
            // 
            // columnHeader14
            // 
            resources.ApplyResources(this.columnHeader14, "columnHeader14");


            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.panel4);
            resources.ApplyResources(this.groupBoxFilter, "groupBoxFilter");
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.TabStop = false;


            // 左边的发送控件 
            //是左图的虚线内部框住的panle，

            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.groupBox13);
            this.panel4.Controls.Add(this.groupBox35);
            this.panel4.Controls.Add(this.groupBox36);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Name = "panel4";


            // 
            // groupBox13（发送控件，包含数据发送）
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.simpleButtonSend);
            this.groupBox13.Controls.Add(this.label117);
            this.groupBox13.Controls.Add(this.tbSendTimes);
            this.groupBox13.Controls.Add(this.label116);
            this.groupBox13.Controls.Add(this.tbNum);
            this.groupBox13.Controls.Add(this.txtsendid);
            this.groupBox13.Controls.Add(this.label1);
            this.groupBox13.Controls.Add(this.txtdata7);
            this.groupBox13.Controls.Add(this.txtdata0);
            this.groupBox13.Controls.Add(this.txtdata6);
            this.groupBox13.Controls.Add(this.txtdata1);
            this.groupBox13.Controls.Add(this.txtdata5);
            this.groupBox13.Controls.Add(this.txtdata2);
            this.groupBox13.Controls.Add(this.txtdata4);
            this.groupBox13.Controls.Add(this.txtdata3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // simpleButtonSend
            // 
            this.simpleButtonSend.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSend.Appearance.Font")));
            this.simpleButtonSend.Appearance.Options.UseFont = true;
            this.simpleButtonSend.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSend.AppearanceDisabled.Font")));
            this.simpleButtonSend.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSend.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSend.AppearanceHovered.Font")));
            this.simpleButtonSend.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSend.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSend.AppearancePressed.Font")));
            this.simpleButtonSend.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSend, "simpleButtonSend");
            this.simpleButtonSend.Name = "simpleButtonSend";
            this.simpleButtonSend.Click += new System.EventHandler(this.simpleButtonSend_Click);
            // 
            // label117
            // 
            resources.ApplyResources(this.label117, "label117");
            this.label117.Name = "label117";
            // 
            // tbSendTimes
            // 
            resources.ApplyResources(this.tbSendTimes, "tbSendTimes");
            this.tbSendTimes.Name = "tbSendTimes";
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.Name = "label116";
            // 
            // tbNum
            // 
            resources.ApplyResources(this.tbNum, "tbNum");
            this.tbNum.Name = "tbNum";
            // 
            // txtsendid
            // 
            resources.ApplyResources(this.txtsendid, "txtsendid");
            this.txtsendid.Name = "txtsendid";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtdata7
            // 
            resources.ApplyResources(this.txtdata7, "txtdata7");
            this.txtdata7.Name = "txtdata7";
            this.txtdata7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);
            // 
            // txtdata0
            // 
            resources.ApplyResources(this.txtdata0, "txtdata0");
            this.txtdata0.Name = "txtdata0";
            this.txtdata0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);
            // 
            // txtdata6
            // 
            resources.ApplyResources(this.txtdata6, "txtdata6");
            this.txtdata6.Name = "txtdata6";
            this.txtdata6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);
            // 
            // txtdata1
            // 
            resources.ApplyResources(this.txtdata1, "txtdata1");
            this.txtdata1.Name = "txtdata1";
            this.txtdata1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);
            // 
            // txtdata5
            // 
            resources.ApplyResources(this.txtdata5, "txtdata5");
            this.txtdata5.Name = "txtdata5";
            this.txtdata5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);
            // 
            // txtdata2
            // 
            resources.ApplyResources(this.txtdata2, "txtdata2");
            this.txtdata2.Name = "txtdata2";
            this.txtdata2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);
            // 
            // txtdata4
            // 
            resources.ApplyResources(this.txtdata4, "txtdata4");
            this.txtdata4.Name = "txtdata4";
            this.txtdata4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);
            // 
            // txtdata3
            // 
            resources.ApplyResources(this.txtdata3, "txtdata3");
            this.txtdata3.Name = "txtdata3";
            this.txtdata3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdatan_KeyPress);


            // 
            // groupBox35（属于发送控件，用于滤波过滤帧）
            // 
            this.groupBox35.Controls.Add(this.tbLimitCount);
            this.groupBox35.Controls.Add(this.panel6);
            this.groupBox35.Controls.Add(this.label61);
            this.groupBox35.Controls.Add(this.listBoxFrameID);
            resources.ApplyResources(this.groupBox35, "groupBox35");
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.TabStop = false;
            // 
            // tbLimitCount
            // 
            resources.ApplyResources(this.tbLimitCount, "tbLimitCount");
            this.tbLimitCount.Name = "tbLimitCount";
            this.tbLimitCount.TextChanged += new System.EventHandler(this.tbLimitCount_TextChanged_1);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.simpleButtonRefresh);
            this.panel6.Controls.Add(this.label54);
            this.panel6.Controls.Add(this.labIDNo);
            this.panel6.Name = "panel6";
            // 
            // simpleButtonRefresh
            // 
            this.simpleButtonRefresh.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonRefresh.Appearance.Font")));
            this.simpleButtonRefresh.Appearance.Options.UseFont = true;
            this.simpleButtonRefresh.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonRefresh.AppearanceDisabled.Font")));
            this.simpleButtonRefresh.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonRefresh.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonRefresh.AppearanceHovered.Font")));
            this.simpleButtonRefresh.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonRefresh.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonRefresh.AppearancePressed.Font")));
            this.simpleButtonRefresh.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // labIDNo
            // 
            resources.ApplyResources(this.labIDNo, "labIDNo");
            this.labIDNo.Name = "labIDNo";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // listBoxFrameID
            // 
            this.listBoxFrameID.ContextMenuStrip = this.contextMenuStripAddAllFrame;
            resources.ApplyResources(this.listBoxFrameID, "listBoxFrameID");
            this.listBoxFrameID.FormattingEnabled = true;
            this.listBoxFrameID.Name = "listBoxFrameID";
            this.listBoxFrameID.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxFrameID.Sorted = true;
            this.listBoxFrameID.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxFrameID_MouseDoubleClick_1);
            // 
            // contextMenuStripAddAllFrame
            // 
            this.contextMenuStripAddAllFrame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStripAddAllFrame.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStripAddAllFrame, "contextMenuStripAddAllFrame");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.textBoxAddIDShow);
            this.groupBox36.Controls.Add(this.simpleButtonAddID);
            this.groupBox36.Controls.Add(this.label33);
            this.groupBox36.Controls.Add(this.listBoxFrameIDShow);
            resources.ApplyResources(this.groupBox36, "groupBox36");
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.TabStop = false;
            // 
            // textBoxAddIDShow
            // 
            resources.ApplyResources(this.textBoxAddIDShow, "textBoxAddIDShow");
            this.textBoxAddIDShow.Name = "textBoxAddIDShow";
            // 
            // simpleButtonAddID
            // 
            this.simpleButtonAddID.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAddID.Appearance.Font")));
            this.simpleButtonAddID.Appearance.Options.UseFont = true;
            this.simpleButtonAddID.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAddID.AppearanceDisabled.Font")));
            this.simpleButtonAddID.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonAddID.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAddID.AppearanceHovered.Font")));
            this.simpleButtonAddID.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonAddID.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAddID.AppearancePressed.Font")));
            this.simpleButtonAddID.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonAddID, "simpleButtonAddID");
            this.simpleButtonAddID.Name = "simpleButtonAddID";
            this.simpleButtonAddID.Click += new System.EventHandler(this.simpleButtonAddID_Click);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // listBoxFrameIDShow
            // 
            this.listBoxFrameIDShow.ContextMenuStrip = this.contextMenuStripDeleteAllFrame;
            resources.ApplyResources(this.listBoxFrameIDShow, "listBoxFrameIDShow");
            this.listBoxFrameIDShow.FormattingEnabled = true;
            this.listBoxFrameIDShow.Name = "listBoxFrameIDShow";
            this.listBoxFrameIDShow.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxFrameIDShow.Sorted = true;
            this.listBoxFrameIDShow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxFrameIDShow_MouseDoubleClick_1);
            // 
            // contextMenuStripDeleteAllFrame
            // 
            this.contextMenuStripDeleteAllFrame.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStripDeleteAllFrame.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStripDeleteAllFrame, "contextMenuStripDeleteAllFrame");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.simpleButtonSaveFrame);
            this.panel3.Controls.Add(this.simpleButtonClearFrame);
            this.panel3.Controls.Add(this.simpleButtonContinue);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // simpleButtonSaveFrame
            // 
            this.simpleButtonSaveFrame.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveFrame.Appearance.Font")));
            this.simpleButtonSaveFrame.Appearance.Options.UseFont = true;
            this.simpleButtonSaveFrame.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveFrame.AppearanceDisabled.Font")));
            this.simpleButtonSaveFrame.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonSaveFrame.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveFrame.AppearanceHovered.Font")));
            this.simpleButtonSaveFrame.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonSaveFrame.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSaveFrame.AppearancePressed.Font")));
            this.simpleButtonSaveFrame.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSaveFrame, "simpleButtonSaveFrame");
            this.simpleButtonSaveFrame.Name = "simpleButtonSaveFrame";
            this.simpleButtonSaveFrame.Click += new System.EventHandler(this.simpleButtonSaveFrame_Click);
            // 
            // simpleButtonClearFrame
            // 
            this.simpleButtonClearFrame.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonClearFrame.Appearance.Font")));
            this.simpleButtonClearFrame.Appearance.Options.UseFont = true;
            this.simpleButtonClearFrame.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonClearFrame.AppearanceDisabled.Font")));
            this.simpleButtonClearFrame.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonClearFrame.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonClearFrame.AppearanceHovered.Font")));
            this.simpleButtonClearFrame.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonClearFrame.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonClearFrame.AppearancePressed.Font")));
            this.simpleButtonClearFrame.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonClearFrame, "simpleButtonClearFrame");
            this.simpleButtonClearFrame.Name = "simpleButtonClearFrame";
            this.simpleButtonClearFrame.Click += new System.EventHandler(this.simpleButtonClearFrame_Click);
            // 
            // simpleButtonContinue
            // 
            this.simpleButtonContinue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonContinue.Appearance.Font")));
            this.simpleButtonContinue.Appearance.Options.UseFont = true;
            this.simpleButtonContinue.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonContinue.AppearanceDisabled.Font")));
            this.simpleButtonContinue.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonContinue.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonContinue.AppearanceHovered.Font")));
            this.simpleButtonContinue.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonContinue.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonContinue.AppearancePressed.Font")));
            this.simpleButtonContinue.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonContinue, "simpleButtonContinue");
            this.simpleButtonContinue.Name = "simpleButtonContinue";
            this.simpleButtonContinue.Click += new System.EventHandler(this.simpleButtonContinue_Click);
            #endregion


            ///*XCP界面控件
            // 
            // XCP
            // 
            this.XCP.Caption = "XCP";
            this.XCP.Controls.Add(this.tabControl8);
            this.XCP.Name = "XCP";
            this.XCP.PageText = "XCP";
            resources.ApplyResources(this.XCP, "XCP");

            // tabControl8
            // 
            this.tabControl8.Controls.Add(this.tabPage32);
            this.tabControl8.Controls.Add(this.TPname);
            resources.ApplyResources(this.tabControl8, "tabControl8");
            this.tabControl8.Name = "tabControl8";
            this.tabControl8.SelectedIndex = 0;
            // 
            // tabPage32
            // 
            this.tabPage32.Controls.Add(this.panel13);
            resources.ApplyResources(this.tabPage32, "tabPage32");
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.UseVisualStyleBackColor = true;

            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.tableLayoutPanel9);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";

            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel12, 1, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";

            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.lbXCP_Name, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.groupBox50, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";

            // 
            // lbXCP_Name
            // 
            this.lbXCP_Name.FormattingEnabled = true;
            resources.ApplyResources(this.lbXCP_Name, "lbXCP_Name");
            this.lbXCP_Name.Name = "lbXCP_Name";
            this.lbXCP_Name.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbXCP_Name.Sorted = true;
            this.lbXCP_Name.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbXCP_Name_MouseDoubleClick_1);

            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.tbLookup);
            resources.ApplyResources(this.groupBox50, "groupBox50");
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.TabStop = false;
            // 
            // tbLookup
            // 
            resources.ApplyResources(this.tbLookup, "tbLookup");
            this.tbLookup.Name = "tbLookup";
            this.tbLookup.TextChanged += new System.EventHandler(this.tbLookup_TextChanged_1);
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.dgv_ChooseXCP_Name, 0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // dgv_ChooseXCP_Name
            // 
            this.dgv_ChooseXCP_Name.AllowUserToAddRows = false;
            this.dgv_ChooseXCP_Name.AllowUserToDeleteRows = false;
            this.dgv_ChooseXCP_Name.AllowUserToResizeRows = false;
            this.dgv_ChooseXCP_Name.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgv_ChooseXCP_Name.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_ChooseXCP_Name.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn80,
            this.dataGridViewTextBoxColumn81,
            this.dataGridViewTextBoxColumn88});
            this.dgv_ChooseXCP_Name.ContextMenuStrip = this.contextMenuStrip_XCP_Choose;
            resources.ApplyResources(this.dgv_ChooseXCP_Name, "dgv_ChooseXCP_Name");
            this.dgv_ChooseXCP_Name.Name = "dgv_ChooseXCP_Name";
            this.dgv_ChooseXCP_Name.RowHeadersVisible = false;
            this.dgv_ChooseXCP_Name.RowTemplate.Height = 25;
            this.dgv_ChooseXCP_Name.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // contextMenuStrip_XCP_Choose
            // 
            this.contextMenuStrip_XCP_Choose.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem2,
            this.删除ToolStripMenuItem,
            this.表格ToolStripMenuItem,
            this.图表ToolStripMenuItem});
            this.contextMenuStrip_XCP_Choose.Name = "contextMenuStrip_XCP_Choose";
            resources.ApplyResources(this.contextMenuStrip_XCP_Choose, "contextMenuStrip_XCP_Choose");
            // 
            // 全选ToolStripMenuItem2
            // 
            this.全选ToolStripMenuItem2.Name = "全选ToolStripMenuItem2";
            resources.ApplyResources(this.全选ToolStripMenuItem2, "全选ToolStripMenuItem2");
            this.全选ToolStripMenuItem2.Click += new System.EventHandler(this.全选ToolStripMenuItem2_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            resources.ApplyResources(this.删除ToolStripMenuItem, "删除ToolStripMenuItem");
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 表格ToolStripMenuItem
            // 
            this.表格ToolStripMenuItem.Name = "表格ToolStripMenuItem";
            resources.ApplyResources(this.表格ToolStripMenuItem, "表格ToolStripMenuItem");
            this.表格ToolStripMenuItem.Click += new System.EventHandler(this.表格ToolStripMenuItem_Click);
            // 
            // 图表ToolStripMenuItem
            // 
            this.图表ToolStripMenuItem.Name = "图表ToolStripMenuItem";
            resources.ApplyResources(this.图表ToolStripMenuItem, "图表ToolStripMenuItem");
            this.图表ToolStripMenuItem.Click += new System.EventHandler(this.图表ToolStripMenuItem_Click);

            // 
            // TPname
            // 
            this.TPname.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.TPname, "TPname");
            this.TPname.Name = "TPname";
            this.TPname.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.DGV_EXCEL, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // DGV_EXCEL
            // 
            this.DGV_EXCEL.AllowUserToAddRows = false;
            this.DGV_EXCEL.AllowUserToDeleteRows = false;
            this.DGV_EXCEL.AllowUserToResizeRows = false;
            this.DGV_EXCEL.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.DGV_EXCEL, "DGV_EXCEL");
            this.DGV_EXCEL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn82,
            this.dataGridViewTextBoxColumn83,
            this.dataGridViewTextBoxColumn84,
            this.dataGridViewTextBoxColumn85,
            this.dataGridViewTextBoxColumn86,
            this.dataGridViewTextBoxColumn87,
            this.ColumnComment});
            this.DGV_EXCEL.ContextMenuStrip = this.contextMenuStrip_XCP_EXCEL;
            this.DGV_EXCEL.Name = "DGV_EXCEL";
            this.DGV_EXCEL.RowHeadersVisible = false;
            this.DGV_EXCEL.RowTemplate.Height = 25;
            this.DGV_EXCEL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // contextMenuStrip_XCP_EXCEL
            // 
            this.contextMenuStrip_XCP_EXCEL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem1,
            this.表格ToolStripMenuItem1,
            this.保存ToolStripMenuItem});
            this.contextMenuStrip_XCP_EXCEL.Name = "contextMenuStrip_XCP_EXCEL";
            resources.ApplyResources(this.contextMenuStrip_XCP_EXCEL, "contextMenuStrip_XCP_EXCEL");
            // 
            // 全选ToolStripMenuItem1
            // 
            this.全选ToolStripMenuItem1.Name = "全选ToolStripMenuItem1";
            resources.ApplyResources(this.全选ToolStripMenuItem1, "全选ToolStripMenuItem1");
            this.全选ToolStripMenuItem1.Click += new System.EventHandler(this.全选ToolStripMenuItem1_Click);
            // 
            // 表格ToolStripMenuItem1
            // 
            this.表格ToolStripMenuItem1.Name = "表格ToolStripMenuItem1";
            resources.ApplyResources(this.表格ToolStripMenuItem1, "表格ToolStripMenuItem1");
            this.表格ToolStripMenuItem1.Click += new System.EventHandler(this.表格ToolStripMenuItem1_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            resources.ApplyResources(this.保存ToolStripMenuItem, "保存ToolStripMenuItem");
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);

            // 
            // stateIndicatorComponent3
            // 
            this.stateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent3.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent3.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent3.StateIndex = 3;
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState2.Name = "State2";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState3.Name = "State3";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState4.Name = "State4";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2,
            indicatorState3,
            indicatorState4});


            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabPane1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);      
            // 
            // FrameNum
            // 
            resources.ApplyResources(this.FrameNum, "FrameNum");
            // 
            // timer
            // 
            resources.ApplyResources(this.timer, "timer");
            // 
            // TransDir
            // 
            resources.ApplyResources(this.TransDir, "TransDir");

            // 
            // dataType
            // 
            resources.ApplyResources(this.dataType, "dataType");

            // 
            // transDataID
            // 
            resources.ApplyResources(this.transDataID, "transDataID");

            // 
            // transData
            // 
            resources.ApplyResources(this.transData, "transData");
            // 
            // ch
            // 
            resources.ApplyResources(this.ch, "ch");
            // 
            // timerDisplayFrame
            // 
            this.timerDisplayFrame.Interval = 1000;
            this.timerDisplayFrame.Tick += new System.EventHandler(this.timerDisplayFrame_Tick);
            // 
            // tabControl9
            // 
            this.tabControl9.Controls.Add(this.tabPage35);
            resources.ApplyResources(this.tabControl9, "tabControl9");
            this.tabControl9.Name = "tabControl9";
            this.tabControl9.SelectedIndex = 0;
            // 
            // tabPage35
            // 
            this.tabPage35.Controls.Add(this.tableLayoutPanel11);
            resources.ApplyResources(this.tabPage35, "tabPage35");
            this.tabPage35.Name = "tabPage35";
            this.tabPage35.UseVisualStyleBackColor = true;

            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.groupBox48, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.lb_XCP_Log, 0, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // groupBox2（里面A2L文件的选择控件）
            // 
            this.groupBox2.Controls.Add(this.btReadA2L);
            this.groupBox2.Controls.Add(this.textBox6);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btReadA2L
            // 
            resources.ApplyResources(this.btReadA2L, "btReadA2L");
            this.btReadA2L.Image = global::BranoVio.Properties.Resources._0002___My_Documents;
            this.btReadA2L.Name = "btReadA2L";
            this.btReadA2L.UseVisualStyleBackColor = true;
            this.btReadA2L.Click += new System.EventHandler(this.btReadA2L_Click);
            // 
            // textBox6
            // 
            this.textBox6.AllowDrop = true;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;


            // 
            // groupBox48（XCP诊断的连接）
            // 
            this.groupBox48.Controls.Add(this.bt_Save_ASC);
            this.groupBox48.Controls.Add(this.bt_XCP_Record);
            this.groupBox48.Controls.Add(this.bt_XCP_Chart);
            this.groupBox48.Controls.Add(this.bt_XCP_Cali);
            this.groupBox48.Controls.Add(this.label164);
            this.groupBox48.Controls.Add(this.tb_XCP_ShowConnectState);
            this.groupBox48.Controls.Add(this.bt_CXP_connect);
            this.groupBox48.Controls.Add(this.label163);
            this.groupBox48.Controls.Add(this.label162);
            this.groupBox48.Controls.Add(this.tb_XCP_RX_ID);
            this.groupBox48.Controls.Add(this.label161);
            this.groupBox48.Controls.Add(this.tb_XCP_TX_ID);
            this.groupBox48.Controls.Add(this.label160);
            this.groupBox48.Controls.Add(this.label148);
            this.groupBox48.Controls.Add(this.tbIntervalTime);
            this.groupBox48.Controls.Add(this.label146);
            this.groupBox48.Controls.Add(this.CB_ExcelName);
            resources.ApplyResources(this.groupBox48, "groupBox48");
            this.groupBox48.Name = "groupBox48";
        }

        #endregion
    }
}
