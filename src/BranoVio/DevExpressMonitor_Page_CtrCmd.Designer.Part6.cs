/*
 * Builds part of the form's controls from its resource file and wires the read and write buttons
 * to click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
      /// <summary>
      /// Spin editors here take only whole numbers up to 255, except spinEdit13, which stops at 1.
      /// The DCDC pane opens on its Alarm page.
      /// </summary>
      private void InitializeComponentPart6()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_CtrCmd));
                DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            // 
            // spinEdit8
            // 
            resources.ApplyResources(this.spinEdit8, "spinEdit8");
            this.spinEdit8.Name = "spinEdit8";
            this.spinEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit8.Properties.Buttons"))))});
            this.spinEdit8.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit8.Properties.IsFloatValue = false;
            this.spinEdit8.Properties.Mask.EditMask = resources.GetString("spinEdit8.Properties.Mask.EditMask");
            this.spinEdit8.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit8.Properties.Mask.MaskType")));
            this.spinEdit8.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit9
            // 
            resources.ApplyResources(this.spinEdit9, "spinEdit9");
            this.spinEdit9.Name = "spinEdit9";
            this.spinEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit9.Properties.Buttons"))))});
            this.spinEdit9.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit9.Properties.IsFloatValue = false;
            this.spinEdit9.Properties.Mask.EditMask = resources.GetString("spinEdit9.Properties.Mask.EditMask");
            this.spinEdit9.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit9.Properties.Mask.MaskType")));
            this.spinEdit9.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit10
            // 
            resources.ApplyResources(this.spinEdit10, "spinEdit10");
            this.spinEdit10.Name = "spinEdit10";
            this.spinEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit10.Properties.Buttons"))))});
            this.spinEdit10.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit10.Properties.IsFloatValue = false;
            this.spinEdit10.Properties.Mask.EditMask = resources.GetString("spinEdit10.Properties.Mask.EditMask");
            this.spinEdit10.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit10.Properties.Mask.MaskType")));
            this.spinEdit10.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit23
            // 
            resources.ApplyResources(this.spinEdit23, "spinEdit23");
            this.spinEdit23.Name = "spinEdit23";
            this.spinEdit23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit23.Properties.Buttons"))))});
            this.spinEdit23.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit23.Properties.IsFloatValue = false;
            this.spinEdit23.Properties.Mask.EditMask = resources.GetString("spinEdit23.Properties.Mask.EditMask");
            this.spinEdit23.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit23.Properties.Mask.MaskType")));
            this.spinEdit23.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit11
            // 
            resources.ApplyResources(this.spinEdit11, "spinEdit11");
            this.spinEdit11.Name = "spinEdit11";
            this.spinEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit11.Properties.Buttons"))))});
            this.spinEdit11.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit11.Properties.IsFloatValue = false;
            this.spinEdit11.Properties.Mask.EditMask = resources.GetString("spinEdit11.Properties.Mask.EditMask");
            this.spinEdit11.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit11.Properties.Mask.MaskType")));
            this.spinEdit11.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit12
            // 
            resources.ApplyResources(this.spinEdit12, "spinEdit12");
            this.spinEdit12.Name = "spinEdit12";
            this.spinEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit12.Properties.Buttons"))))});
            this.spinEdit12.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit12.Properties.IsFloatValue = false;
            this.spinEdit12.Properties.Mask.EditMask = resources.GetString("spinEdit12.Properties.Mask.EditMask");
            this.spinEdit12.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit12.Properties.Mask.MaskType")));
            this.spinEdit12.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit13
            // 
            resources.ApplyResources(this.spinEdit13, "spinEdit13");
            this.spinEdit13.Name = "spinEdit13";
            this.spinEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit13.Properties.Buttons"))))});
            this.spinEdit13.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit13.Properties.IsFloatValue = false;
            this.spinEdit13.Properties.Mask.EditMask = resources.GetString("spinEdit13.Properties.Mask.EditMask");
            this.spinEdit13.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit13.Properties.Mask.MaskType")));
            this.spinEdit13.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupControl16
            // 
            this.groupControl16.Controls.Add(this.labelControl144);
            this.groupControl16.Controls.Add(this.labelControl141);
            this.groupControl16.Controls.Add(this.labelControl142);
            this.groupControl16.Controls.Add(this.textEdit1);
            this.groupControl16.Controls.Add(this.labelControl143);
            this.groupControl16.Controls.Add(this.textEdit4);
            this.groupControl16.Controls.Add(this.textEdit2);
            this.groupControl16.Controls.Add(this.textEdit3);
            this.groupControl16.Controls.Add(this.button6);
            this.groupControl16.Controls.Add(this.button3);
            this.groupControl16.Controls.Add(this.button4);
            this.groupControl16.Controls.Add(this.button5);
            resources.ApplyResources(this.groupControl16, "groupControl16");
            this.groupControl16.Name = "groupControl16";
            // 
            // labelControl144
            // 
            resources.ApplyResources(this.labelControl144, "labelControl144");
            this.labelControl144.Name = "labelControl144";
            // 
            // labelControl141
            // 
            resources.ApplyResources(this.labelControl141, "labelControl141");
            this.labelControl141.Name = "labelControl141";
            // 
            // labelControl142
            // 
            resources.ApplyResources(this.labelControl142, "labelControl142");
            this.labelControl142.Name = "labelControl142";
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            // 
            // labelControl143
            // 
            resources.ApplyResources(this.labelControl143, "labelControl143");
            this.labelControl143.Name = "labelControl143";
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.Name = "textEdit4";
            // 
            // textEdit2
            // 
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.Name = "textEdit2";
            // 
            // textEdit3
            // 
            resources.ApplyResources(this.textEdit3, "textEdit3");
            this.textEdit3.Name = "textEdit3";
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // tabNavigationPage9
            // 
            this.tabNavigationPage9.Caption = "SBMU Calibrate";
            this.tabNavigationPage9.Controls.Add(this.comboBoxEditTankNo1);
            this.tabNavigationPage9.Controls.Add(this.labelControl4);
            this.tabNavigationPage9.Controls.Add(this.groupControl2);
            this.tabNavigationPage9.Controls.Add(this.groupControlSBMUCalibration);
            this.tabNavigationPage9.Name = "tabNavigationPage9";
            resources.ApplyResources(this.tabNavigationPage9, "tabNavigationPage9");
            // 
            // comboBoxEditTankNo1
            // 
            this.comboBoxEditTankNo1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEditTankNo1, "comboBoxEditTankNo1");
            this.comboBoxEditTankNo1.Name = "comboBoxEditTankNo1";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.AppearanceDisabled.Font")));
            this.labelControl4.AppearanceDisabled.Options.UseFont = true;
            this.labelControl4.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.AppearanceHovered.Font")));
            this.labelControl4.AppearanceHovered.Options.UseFont = true;
            this.labelControl4.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.AppearancePressed.Font")));
            this.labelControl4.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControl2.Appearance.Font")));
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl2.AppearanceCaption.Font")));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl2.Controls.Add(this.simpleButton4);
            this.groupControl2.Controls.Add(this.comboBoxNumber);
            this.groupControl2.Controls.Add(this.comboBoxItem);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Name = "groupControl2";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton4.Appearance.Font")));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton4.AppearanceDisabled.Font")));
            this.simpleButton4.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton4.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton4.AppearanceHovered.Font")));
            this.simpleButton4.AppearanceHovered.Options.UseFont = true;
            this.simpleButton4.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton4.AppearancePressed.Font")));
            this.simpleButton4.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click_1);
            // 
            // comboBoxNumber
            // 
            this.comboBoxNumber.FormattingEnabled = true;
            this.comboBoxNumber.Items.AddRange(new object[] {
            resources.GetString("comboBoxNumber.Items"),
            resources.GetString("comboBoxNumber.Items1"),
            resources.GetString("comboBoxNumber.Items2"),
            resources.GetString("comboBoxNumber.Items3"),
            resources.GetString("comboBoxNumber.Items4"),
            resources.GetString("comboBoxNumber.Items5"),
            resources.GetString("comboBoxNumber.Items6"),
            resources.GetString("comboBoxNumber.Items7"),
            resources.GetString("comboBoxNumber.Items8")});
            resources.ApplyResources(this.comboBoxNumber, "comboBoxNumber");
            this.comboBoxNumber.Name = "comboBoxNumber";
            // 
            // comboBoxItem
            // 
            this.comboBoxItem.FormattingEnabled = true;
            this.comboBoxItem.Items.AddRange(new object[] {
            resources.GetString("comboBoxItem.Items"),
            resources.GetString("comboBoxItem.Items1")});
            resources.ApplyResources(this.comboBoxItem, "comboBoxItem");
            this.comboBoxItem.Name = "comboBoxItem";
            this.comboBoxItem.Click += new System.EventHandler(this.comboBoxItem_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.AppearanceDisabled.Font")));
            this.labelControl6.AppearanceDisabled.Options.UseFont = true;
            this.labelControl6.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.AppearanceHovered.Font")));
            this.labelControl6.AppearanceHovered.Options.UseFont = true;
            this.labelControl6.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.AppearancePressed.Font")));
            this.labelControl6.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.Appearance.Font")));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.AppearanceDisabled.Font")));
            this.labelControl9.AppearanceDisabled.Options.UseFont = true;
            this.labelControl9.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.AppearanceHovered.Font")));
            this.labelControl9.AppearanceHovered.Options.UseFont = true;
            this.labelControl9.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.AppearancePressed.Font")));
            this.labelControl9.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // groupControlSBMUCalibration
            // 
            this.groupControlSBMUCalibration.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlSBMUCalibration.Appearance.Font")));
            this.groupControlSBMUCalibration.Appearance.Options.UseFont = true;
            this.groupControlSBMUCalibration.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlSBMUCalibration.AppearanceCaption.Font")));
            this.groupControlSBMUCalibration.AppearanceCaption.Options.UseFont = true;
            this.groupControlSBMUCalibration.Controls.Add(this.groupControlETH);
            this.groupControlSBMUCalibration.Controls.Add(this.groupControlMBMU);
            resources.ApplyResources(this.groupControlSBMUCalibration, "groupControlSBMUCalibration");
            this.groupControlSBMUCalibration.Name = "groupControlSBMUCalibration";
            // 
            // groupControlETH
            // 
            this.groupControlETH.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlETH.Appearance.Font")));
            this.groupControlETH.Appearance.Options.UseFont = true;
            this.groupControlETH.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlETH.AppearanceCaption.Font")));
            this.groupControlETH.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControlETH, "groupControlETH");
            this.groupControlETH.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControlETH.Controls.Add(this.labelControlOnlineETH);
            this.groupControlETH.Controls.Add(this.labelControlETH);
            this.groupControlETH.Controls.Add(this.simpleButtonOnlineETHRead);
            this.groupControlETH.Controls.Add(this.tb_ETH_MIN_NUM_OF_ONLINE_SBMU);
            this.groupControlETH.Controls.Add(this.simpleButtonETHRead);
            this.groupControlETH.Controls.Add(this.tb_ETH_NUM_OF_SBMU);
            this.groupControlETH.Controls.Add(this.simpleButtonOnlineETHWrite);
            this.groupControlETH.Controls.Add(this.simpleButtonETHWrite);
            this.groupControlETH.Name = "groupControlETH";
            // 
            // labelControlOnlineETH
            // 
            this.labelControlOnlineETH.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineETH.Appearance.Font")));
            this.labelControlOnlineETH.Appearance.Options.UseFont = true;
            this.labelControlOnlineETH.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineETH.AppearanceDisabled.Font")));
            this.labelControlOnlineETH.AppearanceDisabled.Options.UseFont = true;
            this.labelControlOnlineETH.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineETH.AppearanceHovered.Font")));
            this.labelControlOnlineETH.AppearanceHovered.Options.UseFont = true;
            this.labelControlOnlineETH.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineETH.AppearancePressed.Font")));
            this.labelControlOnlineETH.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControlOnlineETH, "labelControlOnlineETH");
            this.labelControlOnlineETH.Name = "labelControlOnlineETH";
            // 
            // labelControlETH
            // 
            this.labelControlETH.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlETH.Appearance.Font")));
            this.labelControlETH.Appearance.Options.UseFont = true;
            this.labelControlETH.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControlETH.AppearanceDisabled.Font")));
            this.labelControlETH.AppearanceDisabled.Options.UseFont = true;
            this.labelControlETH.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControlETH.AppearanceHovered.Font")));
            this.labelControlETH.AppearanceHovered.Options.UseFont = true;
            this.labelControlETH.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControlETH.AppearancePressed.Font")));
            this.labelControlETH.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControlETH, "labelControlETH");
            this.labelControlETH.Name = "labelControlETH";
            // 
            // simpleButtonOnlineETHRead
            // 
            this.simpleButtonOnlineETHRead.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHRead.Appearance.Font")));
            this.simpleButtonOnlineETHRead.Appearance.Options.UseFont = true;
            this.simpleButtonOnlineETHRead.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHRead.AppearanceDisabled.Font")));
            this.simpleButtonOnlineETHRead.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonOnlineETHRead.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHRead.AppearanceHovered.Font")));
            this.simpleButtonOnlineETHRead.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonOnlineETHRead.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHRead.AppearancePressed.Font")));
            this.simpleButtonOnlineETHRead.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOnlineETHRead, "simpleButtonOnlineETHRead");
            this.simpleButtonOnlineETHRead.Name = "simpleButtonOnlineETHRead";
            this.simpleButtonOnlineETHRead.Click += new System.EventHandler(this.simpleButtonOnlineETHRead_Click);
            // 
            // tb_ETH_MIN_NUM_OF_ONLINE_SBMU
            // 
            resources.ApplyResources(this.tb_ETH_MIN_NUM_OF_ONLINE_SBMU, "tb_ETH_MIN_NUM_OF_ONLINE_SBMU");
            this.tb_ETH_MIN_NUM_OF_ONLINE_SBMU.Name = "tb_ETH_MIN_NUM_OF_ONLINE_SBMU";
            // 
            // simpleButtonETHRead
            // 
            this.simpleButtonETHRead.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHRead.Appearance.Font")));
            this.simpleButtonETHRead.Appearance.Options.UseFont = true;
            this.simpleButtonETHRead.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHRead.AppearanceDisabled.Font")));
            this.simpleButtonETHRead.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonETHRead.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHRead.AppearanceHovered.Font")));
            this.simpleButtonETHRead.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonETHRead.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHRead.AppearancePressed.Font")));
            this.simpleButtonETHRead.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonETHRead, "simpleButtonETHRead");
            this.simpleButtonETHRead.Name = "simpleButtonETHRead";
            this.simpleButtonETHRead.Click += new System.EventHandler(this.simpleButtonETHRead_Click);
            // 
            // tb_ETH_NUM_OF_SBMU
            // 
            resources.ApplyResources(this.tb_ETH_NUM_OF_SBMU, "tb_ETH_NUM_OF_SBMU");
            this.tb_ETH_NUM_OF_SBMU.Name = "tb_ETH_NUM_OF_SBMU";
            // 
            // simpleButtonOnlineETHWrite
            // 
            this.simpleButtonOnlineETHWrite.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHWrite.Appearance.Font")));
            this.simpleButtonOnlineETHWrite.Appearance.Options.UseFont = true;
            this.simpleButtonOnlineETHWrite.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHWrite.AppearanceDisabled.Font")));
            this.simpleButtonOnlineETHWrite.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonOnlineETHWrite.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHWrite.AppearanceHovered.Font")));
            this.simpleButtonOnlineETHWrite.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonOnlineETHWrite.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineETHWrite.AppearancePressed.Font")));
            this.simpleButtonOnlineETHWrite.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOnlineETHWrite, "simpleButtonOnlineETHWrite");
            this.simpleButtonOnlineETHWrite.Name = "simpleButtonOnlineETHWrite";
            this.simpleButtonOnlineETHWrite.Click += new System.EventHandler(this.simpleButtonOnlineETHWrite_Click);
            // 
            // simpleButtonETHWrite
            // 
            this.simpleButtonETHWrite.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHWrite.Appearance.Font")));
            this.simpleButtonETHWrite.Appearance.Options.UseFont = true;
            this.simpleButtonETHWrite.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHWrite.AppearanceDisabled.Font")));
            this.simpleButtonETHWrite.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonETHWrite.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHWrite.AppearanceHovered.Font")));
            this.simpleButtonETHWrite.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonETHWrite.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonETHWrite.AppearancePressed.Font")));
            this.simpleButtonETHWrite.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonETHWrite, "simpleButtonETHWrite");
            this.simpleButtonETHWrite.Name = "simpleButtonETHWrite";
            this.simpleButtonETHWrite.Click += new System.EventHandler(this.simpleButtonETHWrite_Click);
            // 
            // groupControlMBMU
            // 
            this.groupControlMBMU.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlMBMU.Appearance.Font")));
            this.groupControlMBMU.Appearance.Options.UseFont = true;
            this.groupControlMBMU.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlMBMU.AppearanceCaption.Font")));
            this.groupControlMBMU.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControlMBMU, "groupControlMBMU");
            this.groupControlMBMU.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControlMBMU.Controls.Add(this.simpleButtonMBMUReadCSCByMBMU);
            this.groupControlMBMU.Controls.Add(this.simpleButtonMBMUWriteCSCByMBMU);
            this.groupControlMBMU.Controls.Add(this.labelControl1);
            this.groupControlMBMU.Controls.Add(this.tb_MBMU_NUM_OF_CSC_ByMBMU);
            this.groupControlMBMU.Controls.Add(this.labelControlCSC);
            this.groupControlMBMU.Controls.Add(this.simpleButtonMBMUReadCSC);
            this.groupControlMBMU.Controls.Add(this.tb_MBMU_NUM_OF_CSC_BySBMU);
            this.groupControlMBMU.Controls.Add(this.simpleButtonMBMUWriteCSC);
            this.groupControlMBMU.Controls.Add(this.simpleButtonOnlineMBMURead);
            this.groupControlMBMU.Controls.Add(this.simpleButtonOnlineMBMUWrite);
            this.groupControlMBMU.Controls.Add(this.labelControlOnlineMBMU);
            this.groupControlMBMU.Controls.Add(this.labelControlMBMU);
            this.groupControlMBMU.Controls.Add(this.simpleButtonMBMURead);
            this.groupControlMBMU.Controls.Add(this.tb_MBMU_NUM_OF_SBMU);
            this.groupControlMBMU.Controls.Add(this.simpleButtonMBMUWrite);
            this.groupControlMBMU.Controls.Add(this.tb_MBMU_MIN_NUM_OF_ONLINE_SBMU);
            this.groupControlMBMU.Name = "groupControlMBMU";
            // 
            // simpleButtonMBMUReadCSCByMBMU
            // 
            this.simpleButtonMBMUReadCSCByMBMU.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSCByMBMU.Appearance.Font")));
            this.simpleButtonMBMUReadCSCByMBMU.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUReadCSCByMBMU.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSCByMBMU.AppearanceDisabled.Font")));
            this.simpleButtonMBMUReadCSCByMBMU.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUReadCSCByMBMU.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSCByMBMU.AppearanceHovered.Font")));
            this.simpleButtonMBMUReadCSCByMBMU.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUReadCSCByMBMU.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSCByMBMU.AppearancePressed.Font")));
            this.simpleButtonMBMUReadCSCByMBMU.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUReadCSCByMBMU, "simpleButtonMBMUReadCSCByMBMU");
            this.simpleButtonMBMUReadCSCByMBMU.Name = "simpleButtonMBMUReadCSCByMBMU";
            this.simpleButtonMBMUReadCSCByMBMU.Click += new System.EventHandler(this.simpleButtonMBMUReadCSCByMBMU_Click);
            // 
            // simpleButtonMBMUWriteCSCByMBMU
            // 
            this.simpleButtonMBMUWriteCSCByMBMU.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSCByMBMU.Appearance.Font")));
            this.simpleButtonMBMUWriteCSCByMBMU.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUWriteCSCByMBMU.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSCByMBMU.AppearanceDisabled.Font")));
            this.simpleButtonMBMUWriteCSCByMBMU.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUWriteCSCByMBMU.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSCByMBMU.AppearanceHovered.Font")));
            this.simpleButtonMBMUWriteCSCByMBMU.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUWriteCSCByMBMU.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSCByMBMU.AppearancePressed.Font")));
            this.simpleButtonMBMUWriteCSCByMBMU.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUWriteCSCByMBMU, "simpleButtonMBMUWriteCSCByMBMU");
            this.simpleButtonMBMUWriteCSCByMBMU.Name = "simpleButtonMBMUWriteCSCByMBMU";
            this.simpleButtonMBMUWriteCSCByMBMU.Click += new System.EventHandler(this.simpleButtonMBMUWriteCSCByMBMU_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.AppearanceDisabled.Font")));
            this.labelControl1.AppearanceDisabled.Options.UseFont = true;
            this.labelControl1.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.AppearanceHovered.Font")));
            this.labelControl1.AppearanceHovered.Options.UseFont = true;
            this.labelControl1.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.AppearancePressed.Font")));
            this.labelControl1.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // tb_MBMU_NUM_OF_CSC_ByMBMU
            // 
            resources.ApplyResources(this.tb_MBMU_NUM_OF_CSC_ByMBMU, "tb_MBMU_NUM_OF_CSC_ByMBMU");
            this.tb_MBMU_NUM_OF_CSC_ByMBMU.Name = "tb_MBMU_NUM_OF_CSC_ByMBMU";
            // 
            // labelControlCSC
            // 
            this.labelControlCSC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCSC.Appearance.Font")));
            this.labelControlCSC.Appearance.Options.UseFont = true;
            this.labelControlCSC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCSC.AppearanceDisabled.Font")));
            this.labelControlCSC.AppearanceDisabled.Options.UseFont = true;
            this.labelControlCSC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCSC.AppearanceHovered.Font")));
            this.labelControlCSC.AppearanceHovered.Options.UseFont = true;
            this.labelControlCSC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControlCSC.AppearancePressed.Font")));
            this.labelControlCSC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControlCSC, "labelControlCSC");
            this.labelControlCSC.Name = "labelControlCSC";
            // 
            // simpleButtonMBMUReadCSC
            // 
            this.simpleButtonMBMUReadCSC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSC.Appearance.Font")));
            this.simpleButtonMBMUReadCSC.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUReadCSC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSC.AppearanceDisabled.Font")));
            this.simpleButtonMBMUReadCSC.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUReadCSC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSC.AppearanceHovered.Font")));
            this.simpleButtonMBMUReadCSC.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUReadCSC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUReadCSC.AppearancePressed.Font")));
            this.simpleButtonMBMUReadCSC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUReadCSC, "simpleButtonMBMUReadCSC");
            this.simpleButtonMBMUReadCSC.Name = "simpleButtonMBMUReadCSC";
            this.simpleButtonMBMUReadCSC.Click += new System.EventHandler(this.simpleButtonMBMUReadCSC_Click);
            // 
            // tb_MBMU_NUM_OF_CSC_BySBMU
            // 
            resources.ApplyResources(this.tb_MBMU_NUM_OF_CSC_BySBMU, "tb_MBMU_NUM_OF_CSC_BySBMU");
            this.tb_MBMU_NUM_OF_CSC_BySBMU.Name = "tb_MBMU_NUM_OF_CSC_BySBMU";
            // 
            // simpleButtonMBMUWriteCSC
            // 
            this.simpleButtonMBMUWriteCSC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSC.Appearance.Font")));
            this.simpleButtonMBMUWriteCSC.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUWriteCSC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSC.AppearanceDisabled.Font")));
            this.simpleButtonMBMUWriteCSC.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUWriteCSC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSC.AppearanceHovered.Font")));
            this.simpleButtonMBMUWriteCSC.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUWriteCSC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWriteCSC.AppearancePressed.Font")));
            this.simpleButtonMBMUWriteCSC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUWriteCSC, "simpleButtonMBMUWriteCSC");
            this.simpleButtonMBMUWriteCSC.Name = "simpleButtonMBMUWriteCSC";
            this.simpleButtonMBMUWriteCSC.Click += new System.EventHandler(this.simpleButtonMBMUWriteCSC_Click);
            // 
            // simpleButtonOnlineMBMURead
            // 
            this.simpleButtonOnlineMBMURead.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMURead.Appearance.Font")));
            this.simpleButtonOnlineMBMURead.Appearance.Options.UseFont = true;
            this.simpleButtonOnlineMBMURead.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMURead.AppearanceDisabled.Font")));
            this.simpleButtonOnlineMBMURead.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonOnlineMBMURead.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMURead.AppearanceHovered.Font")));
            this.simpleButtonOnlineMBMURead.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonOnlineMBMURead.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMURead.AppearancePressed.Font")));
            this.simpleButtonOnlineMBMURead.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOnlineMBMURead, "simpleButtonOnlineMBMURead");
            this.simpleButtonOnlineMBMURead.Name = "simpleButtonOnlineMBMURead";
            this.simpleButtonOnlineMBMURead.Click += new System.EventHandler(this.simpleButtonOnlineMBMURead_Click);
            // 
            // simpleButtonOnlineMBMUWrite
            // 
            this.simpleButtonOnlineMBMUWrite.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMUWrite.Appearance.Font")));
            this.simpleButtonOnlineMBMUWrite.Appearance.Options.UseFont = true;
            this.simpleButtonOnlineMBMUWrite.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMUWrite.AppearanceDisabled.Font")));
            this.simpleButtonOnlineMBMUWrite.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonOnlineMBMUWrite.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMUWrite.AppearanceHovered.Font")));
            this.simpleButtonOnlineMBMUWrite.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonOnlineMBMUWrite.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOnlineMBMUWrite.AppearancePressed.Font")));
            this.simpleButtonOnlineMBMUWrite.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOnlineMBMUWrite, "simpleButtonOnlineMBMUWrite");
            this.simpleButtonOnlineMBMUWrite.Name = "simpleButtonOnlineMBMUWrite";
            this.simpleButtonOnlineMBMUWrite.Click += new System.EventHandler(this.simpleButtonOnlineMBMUWrite_Click);
            // 
            // labelControlOnlineMBMU
            // 
            this.labelControlOnlineMBMU.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineMBMU.Appearance.Font")));
            this.labelControlOnlineMBMU.Appearance.Options.UseFont = true;
            this.labelControlOnlineMBMU.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineMBMU.AppearanceDisabled.Font")));
            this.labelControlOnlineMBMU.AppearanceDisabled.Options.UseFont = true;
            this.labelControlOnlineMBMU.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineMBMU.AppearanceHovered.Font")));
            this.labelControlOnlineMBMU.AppearanceHovered.Options.UseFont = true;
            this.labelControlOnlineMBMU.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOnlineMBMU.AppearancePressed.Font")));
            this.labelControlOnlineMBMU.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControlOnlineMBMU, "labelControlOnlineMBMU");
            this.labelControlOnlineMBMU.Name = "labelControlOnlineMBMU";
            // 
            // labelControlMBMU
            // 
            this.labelControlMBMU.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMBMU.Appearance.Font")));
            this.labelControlMBMU.Appearance.Options.UseFont = true;
            this.labelControlMBMU.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMBMU.AppearanceDisabled.Font")));
            this.labelControlMBMU.AppearanceDisabled.Options.UseFont = true;
            this.labelControlMBMU.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMBMU.AppearanceHovered.Font")));
            this.labelControlMBMU.AppearanceHovered.Options.UseFont = true;
            this.labelControlMBMU.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMBMU.AppearancePressed.Font")));
            this.labelControlMBMU.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControlMBMU, "labelControlMBMU");
            this.labelControlMBMU.Name = "labelControlMBMU";
            // 
            // simpleButtonMBMURead
            // 
            this.simpleButtonMBMURead.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMURead.Appearance.Font")));
            this.simpleButtonMBMURead.Appearance.Options.UseFont = true;
            this.simpleButtonMBMURead.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMURead.AppearanceDisabled.Font")));
            this.simpleButtonMBMURead.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMURead.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMURead.AppearanceHovered.Font")));
            this.simpleButtonMBMURead.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMURead.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMURead.AppearancePressed.Font")));
            this.simpleButtonMBMURead.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMURead, "simpleButtonMBMURead");
            this.simpleButtonMBMURead.Name = "simpleButtonMBMURead";
            this.simpleButtonMBMURead.Click += new System.EventHandler(this.simpleButtonMBMURead_Click);
            // 
            // tb_MBMU_NUM_OF_SBMU
            // 
            resources.ApplyResources(this.tb_MBMU_NUM_OF_SBMU, "tb_MBMU_NUM_OF_SBMU");
            this.tb_MBMU_NUM_OF_SBMU.Name = "tb_MBMU_NUM_OF_SBMU";
            // 
            // simpleButtonMBMUWrite
            // 
            this.simpleButtonMBMUWrite.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWrite.Appearance.Font")));
            this.simpleButtonMBMUWrite.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUWrite.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWrite.AppearanceDisabled.Font")));
            this.simpleButtonMBMUWrite.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUWrite.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWrite.AppearanceHovered.Font")));
            this.simpleButtonMBMUWrite.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUWrite.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUWrite.AppearancePressed.Font")));
            this.simpleButtonMBMUWrite.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUWrite, "simpleButtonMBMUWrite");
            this.simpleButtonMBMUWrite.Name = "simpleButtonMBMUWrite";
            this.simpleButtonMBMUWrite.Click += new System.EventHandler(this.simpleButtonMBMUWrite_Click);
            // 
            // tb_MBMU_MIN_NUM_OF_ONLINE_SBMU
            // 
            resources.ApplyResources(this.tb_MBMU_MIN_NUM_OF_ONLINE_SBMU, "tb_MBMU_MIN_NUM_OF_ONLINE_SBMU");
            this.tb_MBMU_MIN_NUM_OF_ONLINE_SBMU.Name = "tb_MBMU_MIN_NUM_OF_ONLINE_SBMU";
            // 
            // tpDCDC
            // 
            this.tpDCDC.Caption = "DCDC";
            this.tpDCDC.Controls.Add(this.tabPane2);
            this.tpDCDC.Controls.Add(this.groupControl28);
            this.tpDCDC.Name = "tpDCDC";
            resources.ApplyResources(this.tpDCDC, "tpDCDC");
            // 
            // tabPane2
            // 
            this.tabPane2.Controls.Add(this.tpData);
            this.tabPane2.Controls.Add(this.tpAlarm);
            resources.ApplyResources(this.tabPane2, "tabPane2");
            this.tabPane2.Name = "tabPane2";
            this.tabPane2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpData,
            this.tpAlarm});
            this.tabPane2.RegularSize = new System.Drawing.Size(962, 610);
            this.tabPane2.SelectedPage = this.tpAlarm;
            // 
            // tpData
            // 
            this.tpData.Caption = "DATA";
            this.tpData.Controls.Add(this.gridControlDCDC);
            this.tpData.Name = "tpData";
            resources.ApplyResources(this.tpData, "tpData");
            // 
            // gridControlDCDC
            // 
            resources.ApplyResources(this.gridControlDCDC, "gridControlDCDC");
            this.gridControlDCDC.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDCDC.EmbeddedNavigator.Margin")));
            gridLevelNode2.RelationName = "Level1";
            this.gridControlDCDC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlDCDC.MainView = this.gridViewDCDC;
            this.gridControlDCDC.Name = "gridControlDCDC";
            this.gridControlDCDC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDCDC});
            // 
            // gridViewDCDC
            // 
            this.gridViewDCDC.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewDCDC.Appearance.FixedLine.BackColor")));
            this.gridViewDCDC.Appearance.FixedLine.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewDCDC.Appearance.FixedLine.BackColor2")));
            this.gridViewDCDC.Appearance.FixedLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewDCDC.Appearance.FixedLine.BorderColor")));
            this.gridViewDCDC.Appearance.FixedLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDCDC.Appearance.FixedLine.ForeColor")));
            this.gridViewDCDC.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDCDC.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridViewDCDC.Appearance.FixedLine.Options.UseForeColor = true;
            this.gridViewDCDC.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDCDC.Appearance.HorzLine.ForeColor")));
            this.gridViewDCDC.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewDCDC.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewDCDC.Appearance.VertLine.ForeColor")));
            this.gridViewDCDC.Appearance.VertLine.Options.UseForeColor = true;
            this.gridViewDCDC.GridControl = this.gridControlDCDC;
            this.gridViewDCDC.Name = "gridViewDCDC";
            this.gridViewDCDC.OptionsBehavior.Editable = false;
            this.gridViewDCDC.OptionsCustomization.AllowFilter = false;
            this.gridViewDCDC.OptionsCustomization.AllowSort = false;
            this.gridViewDCDC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDCDC.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDCDC.OptionsView.ColumnAutoWidth = false;
            this.gridViewDCDC.OptionsView.ShowGroupPanel = false;
            this.gridViewDCDC.OptionsView.ShowIndicator = false;
            // 
            // tpAlarm
            // 
            this.tpAlarm.Caption = "Alarm";
            this.tpAlarm.Controls.Add(this.gcCurrentAlarm);
            this.tpAlarm.Name = "tpAlarm";
            resources.ApplyResources(this.tpAlarm, "tpAlarm");
            // 
            // gcCurrentAlarm
            // 
            this.gcCurrentAlarm.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gcCurrentAlarm.Appearance.Font")));
            this.gcCurrentAlarm.Appearance.Options.UseFont = true;
            this.gcCurrentAlarm.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcCurrentAlarm.AppearanceCaption.Font")));
            this.gcCurrentAlarm.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcCurrentAlarm, "gcCurrentAlarm");
        }

    }
}
