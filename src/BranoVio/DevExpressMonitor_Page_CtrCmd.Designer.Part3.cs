using System;

namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_CtrCmd));
            this.labelControl2.AppearanceDisabled.Options.UseFont = true;
            this.labelControl2.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.AppearanceHovered.Font")));
            this.labelControl2.AppearanceHovered.Options.UseFont = true;
            this.labelControl2.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.AppearancePressed.Font")));
            this.labelControl2.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // groupControlMBMUFan
            // 
            this.groupControlMBMUFan.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlMBMUFan.Appearance.Font")));
            this.groupControlMBMUFan.Appearance.Options.UseFont = true;
            this.groupControlMBMUFan.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlMBMUFan.AppearanceCaption.Font")));
            this.groupControlMBMUFan.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControlMBMUFan, "groupControlMBMUFan");
            this.groupControlMBMUFan.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlMBMUFan.Controls.Add(this.simpleButtonMBMUFanOFF);
            this.groupControlMBMUFan.Controls.Add(this.simpleButtonMBMUFanON);
            this.groupControlMBMUFan.Name = "groupControlMBMUFan";
            // 
            // simpleButtonMBMUFanOFF
            // 
            this.simpleButtonMBMUFanOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanOFF.Appearance.Font")));
            this.simpleButtonMBMUFanOFF.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUFanOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanOFF.AppearanceDisabled.Font")));
            this.simpleButtonMBMUFanOFF.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUFanOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanOFF.AppearanceHovered.Font")));
            this.simpleButtonMBMUFanOFF.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUFanOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanOFF.AppearancePressed.Font")));
            this.simpleButtonMBMUFanOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUFanOFF, "simpleButtonMBMUFanOFF");
            this.simpleButtonMBMUFanOFF.Name = "simpleButtonMBMUFanOFF";
            this.simpleButtonMBMUFanOFF.Click += new System.EventHandler(this.simpleButtonMBMUFanONOFF_Click);
            // 
            // simpleButtonMBMUFanON
            // 
            this.simpleButtonMBMUFanON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanON.Appearance.Font")));
            this.simpleButtonMBMUFanON.Appearance.Options.UseFont = true;
            this.simpleButtonMBMUFanON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanON.AppearanceDisabled.Font")));
            this.simpleButtonMBMUFanON.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonMBMUFanON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanON.AppearanceHovered.Font")));
            this.simpleButtonMBMUFanON.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonMBMUFanON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBMUFanON.AppearancePressed.Font")));
            this.simpleButtonMBMUFanON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMBMUFanON, "simpleButtonMBMUFanON");
            this.simpleButtonMBMUFanON.Name = "simpleButtonMBMUFanON";
            this.simpleButtonMBMUFanON.Click += new System.EventHandler(this.simpleButtonMBMUFanONOFF_Click);
            // 
            // groupControlCoolMode
            // 
            this.groupControlCoolMode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlCoolMode.Appearance.Font")));
            this.groupControlCoolMode.Appearance.Options.UseFont = true;
            this.groupControlCoolMode.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlCoolMode.AppearanceCaption.Font")));
            this.groupControlCoolMode.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControlCoolMode, "groupControlCoolMode");
            this.groupControlCoolMode.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlCoolMode.Controls.Add(this.btCoolModeOFF);
            this.groupControlCoolMode.Controls.Add(this.btCoolModeON);
            this.groupControlCoolMode.Name = "groupControlCoolMode";
            // 
            // btCoolModeOFF
            // 
            this.btCoolModeOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeOFF.Appearance.Font")));
            this.btCoolModeOFF.Appearance.Options.UseFont = true;
            this.btCoolModeOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeOFF.AppearanceDisabled.Font")));
            this.btCoolModeOFF.AppearanceDisabled.Options.UseFont = true;
            this.btCoolModeOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeOFF.AppearanceHovered.Font")));
            this.btCoolModeOFF.AppearanceHovered.Options.UseFont = true;
            this.btCoolModeOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeOFF.AppearancePressed.Font")));
            this.btCoolModeOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btCoolModeOFF, "btCoolModeOFF");
            this.btCoolModeOFF.Name = "btCoolModeOFF";
            this.btCoolModeOFF.Click += new System.EventHandler(this.btCoolModeONOFF_Click);
            // 
            // btCoolModeON
            // 
            this.btCoolModeON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeON.Appearance.Font")));
            this.btCoolModeON.Appearance.Options.UseFont = true;
            this.btCoolModeON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeON.AppearanceDisabled.Font")));
            this.btCoolModeON.AppearanceDisabled.Options.UseFont = true;
            this.btCoolModeON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeON.AppearanceHovered.Font")));
            this.btCoolModeON.AppearanceHovered.Options.UseFont = true;
            this.btCoolModeON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btCoolModeON.AppearancePressed.Font")));
            this.btCoolModeON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btCoolModeON, "btCoolModeON");
            this.btCoolModeON.Name = "btCoolModeON";
            this.btCoolModeON.Click += new System.EventHandler(this.btCoolModeONOFF_Click);
            // 
            // groupControlControlInsulation
            // 
            this.groupControlControlInsulation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlControlInsulation.Appearance.Font")));
            this.groupControlControlInsulation.Appearance.Options.UseFont = true;
            this.groupControlControlInsulation.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlControlInsulation.AppearanceCaption.Font")));
            this.groupControlControlInsulation.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControlControlInsulation, "groupControlControlInsulation");
            this.groupControlControlInsulation.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlControlInsulation.Controls.Add(this.simpleButtonInsulationOFF);
            this.groupControlControlInsulation.Controls.Add(this.simpleButtonInsulationON);
            this.groupControlControlInsulation.Name = "groupControlControlInsulation";
            // 
            // simpleButtonInsulationOFF
            // 
            this.simpleButtonInsulationOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationOFF.Appearance.Font")));
            this.simpleButtonInsulationOFF.Appearance.Options.UseFont = true;
            this.simpleButtonInsulationOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationOFF.AppearanceDisabled.Font")));
            this.simpleButtonInsulationOFF.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonInsulationOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationOFF.AppearanceHovered.Font")));
            this.simpleButtonInsulationOFF.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonInsulationOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationOFF.AppearancePressed.Font")));
            this.simpleButtonInsulationOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonInsulationOFF, "simpleButtonInsulationOFF");
            this.simpleButtonInsulationOFF.Name = "simpleButtonInsulationOFF";
            this.simpleButtonInsulationOFF.Click += new System.EventHandler(this.simpleButtonInsulationONOFF_Click);
            // 
            // simpleButtonInsulationON
            // 
            this.simpleButtonInsulationON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationON.Appearance.Font")));
            this.simpleButtonInsulationON.Appearance.Options.UseFont = true;
            this.simpleButtonInsulationON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationON.AppearanceDisabled.Font")));
            this.simpleButtonInsulationON.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonInsulationON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationON.AppearanceHovered.Font")));
            this.simpleButtonInsulationON.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonInsulationON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInsulationON.AppearancePressed.Font")));
            this.simpleButtonInsulationON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonInsulationON, "simpleButtonInsulationON");
            this.simpleButtonInsulationON.Name = "simpleButtonInsulationON";
            this.simpleButtonInsulationON.Click += new System.EventHandler(this.simpleButtonInsulationONOFF_Click);
            // 
            // comboBoxEditTankNo
            // 
            this.comboBoxEditTankNo.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEditTankNo, "comboBoxEditTankNo");
            this.comboBoxEditTankNo.Name = "comboBoxEditTankNo";
            // 
            // groupControlClearFault
            // 
            this.groupControlClearFault.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlClearFault.Appearance.Font")));
            this.groupControlClearFault.Appearance.Options.UseFont = true;
            this.groupControlClearFault.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlClearFault.AppearanceCaption.Font")));
            this.groupControlClearFault.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControlClearFault, "groupControlClearFault");
            this.groupControlClearFault.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControlClearFault.Controls.Add(this.btClearSystemFault);
            this.groupControlClearFault.Controls.Add(this.btClearCabinetFault);
            this.groupControlClearFault.Name = "groupControlClearFault";
            // 
            // btClearSystemFault
            // 
            this.btClearSystemFault.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btClearSystemFault.Appearance.Font")));
            this.btClearSystemFault.Appearance.Options.UseFont = true;
            this.btClearSystemFault.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btClearSystemFault.AppearanceDisabled.Font")));
            this.btClearSystemFault.AppearanceDisabled.Options.UseFont = true;
            this.btClearSystemFault.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btClearSystemFault.AppearanceHovered.Font")));
            this.btClearSystemFault.AppearanceHovered.Options.UseFont = true;
            this.btClearSystemFault.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btClearSystemFault.AppearancePressed.Font")));
            this.btClearSystemFault.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btClearSystemFault, "btClearSystemFault");
            this.btClearSystemFault.Name = "btClearSystemFault";
            this.btClearSystemFault.Click += new System.EventHandler(this.btClearSystemFault_Click);
            // 
            // btClearCabinetFault
            // 
            this.btClearCabinetFault.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btClearCabinetFault.Appearance.Font")));
            this.btClearCabinetFault.Appearance.Options.UseFont = true;
            this.btClearCabinetFault.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btClearCabinetFault.AppearanceDisabled.Font")));
            this.btClearCabinetFault.AppearanceDisabled.Options.UseFont = true;
            this.btClearCabinetFault.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btClearCabinetFault.AppearanceHovered.Font")));
            this.btClearCabinetFault.AppearanceHovered.Options.UseFont = true;
            this.btClearCabinetFault.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btClearCabinetFault.AppearancePressed.Font")));
            this.btClearCabinetFault.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btClearCabinetFault, "btClearCabinetFault");
            this.btClearCabinetFault.Name = "btClearCabinetFault";
            this.btClearCabinetFault.Click += new System.EventHandler(this.btClearFault_Click);
            // 
            // textEditMAC5
            // 
            resources.ApplyResources(this.textEditMAC5, "textEditMAC5");
            this.textEditMAC5.Name = "textEditMAC5";
            this.textEditMAC5.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMAC5.Properties.Appearance.Font")));
            this.textEditMAC5.Properties.Appearance.Options.UseFont = true;
            this.textEditMAC5.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMAC5.Properties.AutoHeight")));
            this.textEditMAC5.Properties.Mask.EditMask = resources.GetString("textEditMAC5.Properties.Mask.EditMask");
            this.textEditMAC5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMAC5.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMAC5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMAC5.Properties.Mask.SaveLiteral")));
            this.textEditMAC5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMAC5.Properties.Mask.ShowPlaceHolders")));
            this.textEditMAC5.Properties.NullValuePrompt = resources.GetString("textEditMAC5.Properties.NullValuePrompt");
            this.textEditMAC5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.number);
            // 
            // textEditMAC6
            // 
            resources.ApplyResources(this.textEditMAC6, "textEditMAC6");
            this.textEditMAC6.Name = "textEditMAC6";
            this.textEditMAC6.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMAC6.Properties.Appearance.Font")));
            this.textEditMAC6.Properties.Appearance.Options.UseFont = true;
            this.textEditMAC6.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMAC6.Properties.AutoHeight")));
            this.textEditMAC6.Properties.Mask.EditMask = resources.GetString("textEditMAC6.Properties.Mask.EditMask");
            this.textEditMAC6.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMAC6.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMAC6.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMAC6.Properties.Mask.SaveLiteral")));
            this.textEditMAC6.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMAC6.Properties.Mask.ShowPlaceHolders")));
            this.textEditMAC6.Properties.NullValuePrompt = resources.GetString("textEditMAC6.Properties.NullValuePrompt");
            this.textEditMAC6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.number);
            // 
            // textEditMAC2
            // 
            resources.ApplyResources(this.textEditMAC2, "textEditMAC2");
            this.textEditMAC2.Name = "textEditMAC2";
            this.textEditMAC2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMAC2.Properties.Appearance.Font")));
            this.textEditMAC2.Properties.Appearance.Options.UseFont = true;
            this.textEditMAC2.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMAC2.Properties.AutoHeight")));
            this.textEditMAC2.Properties.Mask.EditMask = resources.GetString("textEditMAC2.Properties.Mask.EditMask");
            this.textEditMAC2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMAC2.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMAC2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMAC2.Properties.Mask.SaveLiteral")));
            this.textEditMAC2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMAC2.Properties.Mask.ShowPlaceHolders")));
            this.textEditMAC2.Properties.NullValuePrompt = resources.GetString("textEditMAC2.Properties.NullValuePrompt");
            this.textEditMAC2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.number);
            // 
            // textEditMAC3
            // 
            resources.ApplyResources(this.textEditMAC3, "textEditMAC3");
            this.textEditMAC3.Name = "textEditMAC3";
            this.textEditMAC3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMAC3.Properties.Appearance.Font")));
            this.textEditMAC3.Properties.Appearance.Options.UseFont = true;
            this.textEditMAC3.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMAC3.Properties.AutoHeight")));
            this.textEditMAC3.Properties.Mask.EditMask = resources.GetString("textEditMAC3.Properties.Mask.EditMask");
            this.textEditMAC3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMAC3.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMAC3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMAC3.Properties.Mask.SaveLiteral")));
            this.textEditMAC3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMAC3.Properties.Mask.ShowPlaceHolders")));
            this.textEditMAC3.Properties.NullValuePrompt = resources.GetString("textEditMAC3.Properties.NullValuePrompt");
            this.textEditMAC3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.number);
            // 
            // textEditMAC4
            // 
            resources.ApplyResources(this.textEditMAC4, "textEditMAC4");
            this.textEditMAC4.Name = "textEditMAC4";
            this.textEditMAC4.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMAC4.Properties.Appearance.Font")));
            this.textEditMAC4.Properties.Appearance.Options.UseFont = true;
            this.textEditMAC4.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMAC4.Properties.AutoHeight")));
            this.textEditMAC4.Properties.Mask.EditMask = resources.GetString("textEditMAC4.Properties.Mask.EditMask");
            this.textEditMAC4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMAC4.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMAC4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMAC4.Properties.Mask.SaveLiteral")));
            this.textEditMAC4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMAC4.Properties.Mask.ShowPlaceHolders")));
            this.textEditMAC4.Properties.NullValuePrompt = resources.GetString("textEditMAC4.Properties.NullValuePrompt");
            this.textEditMAC4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.number);
            // 
            // textEditMAC1
            // 
            resources.ApplyResources(this.textEditMAC1, "textEditMAC1");
            this.textEditMAC1.Name = "textEditMAC1";
            this.textEditMAC1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMAC1.Properties.Appearance.Font")));
            this.textEditMAC1.Properties.Appearance.Options.UseFont = true;
            this.textEditMAC1.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMAC1.Properties.AutoHeight")));
            this.textEditMAC1.Properties.Mask.EditMask = resources.GetString("textEditMAC1.Properties.Mask.EditMask");
            this.textEditMAC1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMAC1.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMAC1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMAC1.Properties.Mask.SaveLiteral")));
            this.textEditMAC1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMAC1.Properties.Mask.ShowPlaceHolders")));
            this.textEditMAC1.Properties.NullValuePrompt = resources.GetString("textEditMAC1.Properties.NullValuePrompt");
            this.textEditMAC1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.number);
            // 
            // simpleButtonMACSet
            // 
            resources.ApplyResources(this.simpleButtonMACSet, "simpleButtonMACSet");
            this.simpleButtonMACSet.Name = "simpleButtonMACSet";
            this.simpleButtonMACSet.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // labelMac
            // 
            this.labelMac.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMac.Appearance.Font")));
            this.labelMac.Appearance.Options.UseFont = true;
            this.labelMac.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMac.AppearanceDisabled.Font")));
            this.labelMac.AppearanceDisabled.Options.UseFont = true;
            this.labelMac.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMac.AppearanceHovered.Font")));
            this.labelMac.AppearanceHovered.Options.UseFont = true;
            this.labelMac.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMac.AppearancePressed.Font")));
            this.labelMac.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMac, "labelMac");
            this.labelMac.Name = "labelMac";
            // 
            // groupParametersSet
            // 
            this.groupParametersSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupParametersSet.Appearance.Font")));
            this.groupParametersSet.Appearance.Options.UseFont = true;
            this.groupParametersSet.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupParametersSet.AppearanceCaption.Font")));
            this.groupParametersSet.AppearanceCaption.Options.UseFont = true;
            this.groupParametersSet.Controls.Add(this.btnSetVoltageAmp);
            this.groupParametersSet.Controls.Add(this.labelMaxSOCSet);
            this.groupParametersSet.Controls.Add(this.btnSetSOH);
            this.groupParametersSet.Controls.Add(this.textEditMaxSOC);
            this.groupParametersSet.Controls.Add(this.btnSetDisplaySOC);
            this.groupParametersSet.Controls.Add(this.textEditMinSOC);
            this.groupParametersSet.Controls.Add(this.btnSetMinSOC);
            this.groupParametersSet.Controls.Add(this.textEditDisplaySOC);
            this.groupParametersSet.Controls.Add(this.btnSetMaxSOC);
            this.groupParametersSet.Controls.Add(this.textEditSOH);
            this.groupParametersSet.Controls.Add(this.labelVoltageAmplication);
            this.groupParametersSet.Controls.Add(this.textEditVoltageAmp);
            this.groupParametersSet.Controls.Add(this.labelMinSOCSet);
            this.groupParametersSet.Controls.Add(this.labelSOHSet);
            this.groupParametersSet.Controls.Add(this.labelDiaplaySOCSet);
            resources.ApplyResources(this.groupParametersSet, "groupParametersSet");
            this.groupParametersSet.Name = "groupParametersSet";
            // 
            // btnSetVoltageAmp
            // 
            this.btnSetVoltageAmp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetVoltageAmp.Appearance.Font")));
            this.btnSetVoltageAmp.Appearance.Options.UseFont = true;
            this.btnSetVoltageAmp.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnSetVoltageAmp.AppearanceDisabled.Font")));
            this.btnSetVoltageAmp.AppearanceDisabled.Options.UseFont = true;
            this.btnSetVoltageAmp.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnSetVoltageAmp.AppearanceHovered.Font")));
            this.btnSetVoltageAmp.AppearanceHovered.Options.UseFont = true;
            this.btnSetVoltageAmp.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnSetVoltageAmp.AppearancePressed.Font")));
            this.btnSetVoltageAmp.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnSetVoltageAmp, "btnSetVoltageAmp");
            this.btnSetVoltageAmp.Name = "btnSetVoltageAmp";
            this.btnSetVoltageAmp.Click += new System.EventHandler(this.btn_SetVoltageAmp_click);
            // 
            // labelMaxSOCSet
            // 
            this.labelMaxSOCSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxSOCSet.Appearance.Font")));
            this.labelMaxSOCSet.Appearance.Options.UseFont = true;
            this.labelMaxSOCSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxSOCSet.AppearanceDisabled.Font")));
            this.labelMaxSOCSet.AppearanceDisabled.Options.UseFont = true;
            this.labelMaxSOCSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxSOCSet.AppearanceHovered.Font")));
            this.labelMaxSOCSet.AppearanceHovered.Options.UseFont = true;
            this.labelMaxSOCSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxSOCSet.AppearancePressed.Font")));
            this.labelMaxSOCSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMaxSOCSet, "labelMaxSOCSet");
            this.labelMaxSOCSet.Name = "labelMaxSOCSet";
            // 
            // btnSetSOH
            // 
            this.btnSetSOH.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetSOH.Appearance.Font")));
            this.btnSetSOH.Appearance.Options.UseFont = true;
            this.btnSetSOH.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnSetSOH.AppearanceDisabled.Font")));
            this.btnSetSOH.AppearanceDisabled.Options.UseFont = true;
            this.btnSetSOH.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnSetSOH.AppearanceHovered.Font")));
            this.btnSetSOH.AppearanceHovered.Options.UseFont = true;
            this.btnSetSOH.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnSetSOH.AppearancePressed.Font")));
            this.btnSetSOH.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnSetSOH, "btnSetSOH");
            this.btnSetSOH.Name = "btnSetSOH";
            this.btnSetSOH.Click += new System.EventHandler(this.btn_SetSOH_click);
            // 
            // textEditMaxSOC
            // 
            resources.ApplyResources(this.textEditMaxSOC, "textEditMaxSOC");
            this.textEditMaxSOC.Name = "textEditMaxSOC";
            this.textEditMaxSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMaxSOC.Properties.Appearance.Font")));
            this.textEditMaxSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditMaxSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMaxSOC.Properties.AutoHeight")));
            this.textEditMaxSOC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditMaxSOC.Properties.Buttons"))))});
            this.textEditMaxSOC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditMaxSOC.Properties.Mask.EditMask = resources.GetString("textEditMaxSOC.Properties.Mask.EditMask");
            this.textEditMaxSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMaxSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMaxSOC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMaxSOC.Properties.Mask.MaskType")));
            this.textEditMaxSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMaxSOC.Properties.Mask.SaveLiteral")));
            this.textEditMaxSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMaxSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditMaxSOC.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditMaxSOC.Properties.NullValuePrompt = resources.GetString("textEditMaxSOC.Properties.NullValuePrompt");
            // 
            // btnSetDisplaySOC
            // 
            this.btnSetDisplaySOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetDisplaySOC.Appearance.Font")));
            this.btnSetDisplaySOC.Appearance.Options.UseFont = true;
            this.btnSetDisplaySOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnSetDisplaySOC.AppearanceDisabled.Font")));
            this.btnSetDisplaySOC.AppearanceDisabled.Options.UseFont = true;
            this.btnSetDisplaySOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnSetDisplaySOC.AppearanceHovered.Font")));
            this.btnSetDisplaySOC.AppearanceHovered.Options.UseFont = true;
            this.btnSetDisplaySOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnSetDisplaySOC.AppearancePressed.Font")));
            this.btnSetDisplaySOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnSetDisplaySOC, "btnSetDisplaySOC");
            this.btnSetDisplaySOC.Name = "btnSetDisplaySOC";
            this.btnSetDisplaySOC.Click += new System.EventHandler(this.btn_SetSOC_click);
            // 
            // textEditMinSOC
            // 
            resources.ApplyResources(this.textEditMinSOC, "textEditMinSOC");
            this.textEditMinSOC.Name = "textEditMinSOC";
            this.textEditMinSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMinSOC.Properties.Appearance.Font")));
            this.textEditMinSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditMinSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMinSOC.Properties.AutoHeight")));
            this.textEditMinSOC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditMinSOC.Properties.Buttons"))))});
            this.textEditMinSOC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditMinSOC.Properties.Mask.EditMask = resources.GetString("textEditMinSOC.Properties.Mask.EditMask");
            this.textEditMinSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMinSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMinSOC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMinSOC.Properties.Mask.MaskType")));
            this.textEditMinSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMinSOC.Properties.Mask.SaveLiteral")));
            this.textEditMinSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMinSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditMinSOC.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditMinSOC.Properties.NullValuePrompt = resources.GetString("textEditMinSOC.Properties.NullValuePrompt");
            // 
            // btnSetMinSOC
            // 
            this.btnSetMinSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMinSOC.Appearance.Font")));
            this.btnSetMinSOC.Appearance.Options.UseFont = true;
            this.btnSetMinSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMinSOC.AppearanceDisabled.Font")));
            this.btnSetMinSOC.AppearanceDisabled.Options.UseFont = true;
            this.btnSetMinSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMinSOC.AppearanceHovered.Font")));
            this.btnSetMinSOC.AppearanceHovered.Options.UseFont = true;
            this.btnSetMinSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMinSOC.AppearancePressed.Font")));
            this.btnSetMinSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnSetMinSOC, "btnSetMinSOC");
            this.btnSetMinSOC.Name = "btnSetMinSOC";
            this.btnSetMinSOC.Click += new System.EventHandler(this.btn_SetSOC_click);
            // 
            // textEditDisplaySOC
            // 
            resources.ApplyResources(this.textEditDisplaySOC, "textEditDisplaySOC");
            this.textEditDisplaySOC.Name = "textEditDisplaySOC";
            this.textEditDisplaySOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditDisplaySOC.Properties.Appearance.Font")));
            this.textEditDisplaySOC.Properties.Appearance.Options.UseFont = true;
            this.textEditDisplaySOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditDisplaySOC.Properties.AutoHeight")));
            this.textEditDisplaySOC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditDisplaySOC.Properties.Buttons"))))});
            this.textEditDisplaySOC.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditDisplaySOC.Properties.Mask.EditMask = resources.GetString("textEditDisplaySOC.Properties.Mask.EditMask");
            this.textEditDisplaySOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditDisplaySOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditDisplaySOC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDisplaySOC.Properties.Mask.MaskType")));
            this.textEditDisplaySOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditDisplaySOC.Properties.Mask.SaveLiteral")));
            this.textEditDisplaySOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditDisplaySOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditDisplaySOC.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditDisplaySOC.Properties.NullValuePrompt = resources.GetString("textEditDisplaySOC.Properties.NullValuePrompt");
            // 
            // btnSetMaxSOC
            // 
            this.btnSetMaxSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMaxSOC.Appearance.Font")));
            this.btnSetMaxSOC.Appearance.Options.UseFont = true;
            this.btnSetMaxSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMaxSOC.AppearanceDisabled.Font")));
            this.btnSetMaxSOC.AppearanceDisabled.Options.UseFont = true;
            this.btnSetMaxSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMaxSOC.AppearanceHovered.Font")));
            this.btnSetMaxSOC.AppearanceHovered.Options.UseFont = true;
            this.btnSetMaxSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnSetMaxSOC.AppearancePressed.Font")));
            this.btnSetMaxSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnSetMaxSOC, "btnSetMaxSOC");
            this.btnSetMaxSOC.Name = "btnSetMaxSOC";
            this.btnSetMaxSOC.Click += new System.EventHandler(this.btn_SetSOC_click);
            // 
            // textEditSOH
            // 
            resources.ApplyResources(this.textEditSOH, "textEditSOH");
            this.textEditSOH.Name = "textEditSOH";
            this.textEditSOH.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditSOH.Properties.Appearance.Font")));
            this.textEditSOH.Properties.Appearance.Options.UseFont = true;
            this.textEditSOH.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSOH.Properties.AutoHeight")));
            this.textEditSOH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditSOH.Properties.Buttons"))))});
            this.textEditSOH.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditSOH.Properties.Mask.EditMask = resources.GetString("textEditSOH.Properties.Mask.EditMask");
            this.textEditSOH.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSOH.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSOH.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSOH.Properties.Mask.MaskType")));
            this.textEditSOH.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSOH.Properties.Mask.SaveLiteral")));
            this.textEditSOH.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSOH.Properties.Mask.ShowPlaceHolders")));
            this.textEditSOH.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditSOH.Properties.NullValuePrompt = resources.GetString("textEditSOH.Properties.NullValuePrompt");
            // 
            // labelVoltageAmplication
            // 
            this.labelVoltageAmplication.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAmplication.Appearance.Font")));
            this.labelVoltageAmplication.Appearance.Options.UseFont = true;
            this.labelVoltageAmplication.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAmplication.AppearanceDisabled.Font")));
            this.labelVoltageAmplication.AppearanceDisabled.Options.UseFont = true;
            this.labelVoltageAmplication.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAmplication.AppearanceHovered.Font")));
            this.labelVoltageAmplication.AppearanceHovered.Options.UseFont = true;
            this.labelVoltageAmplication.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAmplication.AppearancePressed.Font")));
            this.labelVoltageAmplication.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelVoltageAmplication, "labelVoltageAmplication");
            this.labelVoltageAmplication.Name = "labelVoltageAmplication";
            // 
            // textEditVoltageAmp
            // 
            resources.ApplyResources(this.textEditVoltageAmp, "textEditVoltageAmp");
            this.textEditVoltageAmp.Name = "textEditVoltageAmp";
            this.textEditVoltageAmp.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditVoltageAmp.Properties.Appearance.Font")));
            this.textEditVoltageAmp.Properties.Appearance.Options.UseFont = true;
            this.textEditVoltageAmp.Properties.AutoHeight = ((bool)(resources.GetObject("textEditVoltageAmp.Properties.AutoHeight")));
            this.textEditVoltageAmp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditVoltageAmp.Properties.Buttons"))))});
            this.textEditVoltageAmp.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditVoltageAmp.Properties.IsFloatValue = false;
            this.textEditVoltageAmp.Properties.Mask.EditMask = resources.GetString("textEditVoltageAmp.Properties.Mask.EditMask");
            this.textEditVoltageAmp.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditVoltageAmp.Properties.Mask.IgnoreMaskBlank")));
            this.textEditVoltageAmp.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditVoltageAmp.Properties.Mask.MaskType")));
            this.textEditVoltageAmp.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditVoltageAmp.Properties.Mask.SaveLiteral")));
            this.textEditVoltageAmp.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditVoltageAmp.Properties.Mask.ShowPlaceHolders")));
            this.textEditVoltageAmp.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditVoltageAmp.Properties.NullValuePrompt = resources.GetString("textEditVoltageAmp.Properties.NullValuePrompt");
            // 
            // labelMinSOCSet
            // 
            this.labelMinSOCSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMinSOCSet.Appearance.Font")));
            this.labelMinSOCSet.Appearance.Options.UseFont = true;
            this.labelMinSOCSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMinSOCSet.AppearanceDisabled.Font")));
            this.labelMinSOCSet.AppearanceDisabled.Options.UseFont = true;
            this.labelMinSOCSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMinSOCSet.AppearanceHovered.Font")));
            this.labelMinSOCSet.AppearanceHovered.Options.UseFont = true;
            this.labelMinSOCSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMinSOCSet.AppearancePressed.Font")));
            this.labelMinSOCSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMinSOCSet, "labelMinSOCSet");
            this.labelMinSOCSet.Name = "labelMinSOCSet";
            // 
            // labelSOHSet
            // 
            this.labelSOHSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSOHSet.Appearance.Font")));
            this.labelSOHSet.Appearance.Options.UseFont = true;
            this.labelSOHSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSOHSet.AppearanceDisabled.Font")));
            this.labelSOHSet.AppearanceDisabled.Options.UseFont = true;
            this.labelSOHSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSOHSet.AppearanceHovered.Font")));
            this.labelSOHSet.AppearanceHovered.Options.UseFont = true;
            this.labelSOHSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSOHSet.AppearancePressed.Font")));
            this.labelSOHSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSOHSet, "labelSOHSet");
            this.labelSOHSet.Name = "labelSOHSet";
            // 
            // labelDiaplaySOCSet
            // 
            this.labelDiaplaySOCSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDiaplaySOCSet.Appearance.Font")));
            this.labelDiaplaySOCSet.Appearance.Options.UseFont = true;
            this.labelDiaplaySOCSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelDiaplaySOCSet.AppearanceDisabled.Font")));
            this.labelDiaplaySOCSet.AppearanceDisabled.Options.UseFont = true;
            this.labelDiaplaySOCSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelDiaplaySOCSet.AppearanceHovered.Font")));
            this.labelDiaplaySOCSet.AppearanceHovered.Options.UseFont = true;
            this.labelDiaplaySOCSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelDiaplaySOCSet.AppearancePressed.Font")));
            this.labelDiaplaySOCSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelDiaplaySOCSet, "labelDiaplaySOCSet");
            this.labelDiaplaySOCSet.Name = "labelDiaplaySOCSet";
            // 
            // labelTankNO1
            // 
            this.labelTankNO1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO1.Appearance.Font")));
            this.labelTankNO1.Appearance.Options.UseFont = true;
            this.labelTankNO1.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO1.AppearanceDisabled.Font")));
            this.labelTankNO1.AppearanceDisabled.Options.UseFont = true;
            this.labelTankNO1.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO1.AppearanceHovered.Font")));
            this.labelTankNO1.AppearanceHovered.Options.UseFont = true;
            this.labelTankNO1.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO1.AppearancePressed.Font")));
            this.labelTankNO1.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelTankNO1, "labelTankNO1");
            this.labelTankNO1.Name = "labelTankNO1";
            // 
            // groupRelayControl
            // 
            this.groupRelayControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupRelayControl.Appearance.Font")));
            this.groupRelayControl.Appearance.Options.UseFont = true;
            this.groupRelayControl.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupRelayControl.AppearanceCaption.Font")));
            this.groupRelayControl.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupRelayControl, "groupRelayControl");
            this.groupRelayControl.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupRelayControl.Controls.Add(this.simpleButtonHVSTOP);
            this.groupRelayControl.Controls.Add(this.gaugeControl3);
            this.groupRelayControl.Controls.Add(this.gaugeControl2);
            this.groupRelayControl.Controls.Add(this.gaugeControl1);
            this.groupRelayControl.Controls.Add(this.simpleButtonFanOFF);
            this.groupRelayControl.Controls.Add(this.simpleButtonHeatOFF);
            this.groupRelayControl.Controls.Add(this.simpleButtonHVOFF);
            this.groupRelayControl.Controls.Add(this.simpleButtonFanON);
            this.groupRelayControl.Controls.Add(this.simpleButtonHeatON);
            this.groupRelayControl.Controls.Add(this.simpleButton1HVON);
            this.groupRelayControl.Controls.Add(this.labelFanRelayControl);
            this.groupRelayControl.Controls.Add(this.labelHeatRelayControl);
            this.groupRelayControl.Controls.Add(this.labelHVOutputRelay);
            this.groupRelayControl.Name = "groupRelayControl";
            this.groupRelayControl.Paint += new System.Windows.Forms.PaintEventHandler(this.groupRelayControl_Paint);
            // 
            // simpleButtonHVSTOP
            // 
            this.simpleButtonHVSTOP.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVSTOP.Appearance.Font")));
            this.simpleButtonHVSTOP.Appearance.Options.UseFont = true;
            this.simpleButtonHVSTOP.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVSTOP.AppearanceDisabled.Font")));
            this.simpleButtonHVSTOP.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonHVSTOP.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVSTOP.AppearanceHovered.Font")));
            this.simpleButtonHVSTOP.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonHVSTOP.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVSTOP.AppearancePressed.Font")));
            this.simpleButtonHVSTOP.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonHVSTOP, "simpleButtonHVSTOP");
            this.simpleButtonHVSTOP.Name = "simpleButtonHVSTOP";
        }

        #endregion

    }
}
