using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace BranoVio
{
    partial class DevExpressMonitor_Page_CtrCmd
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_CtrCmd));
            //
            // simpleButtonOneKeyEncoding
            //
            this.simpleButtonOneKeyEncoding.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOneKeyEncoding.AppearanceDisabled.Font")));
            this.simpleButtonOneKeyEncoding.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonOneKeyEncoding.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOneKeyEncoding.AppearanceHovered.Font")));
            this.simpleButtonOneKeyEncoding.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonOneKeyEncoding.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOneKeyEncoding.AppearancePressed.Font")));
            this.simpleButtonOneKeyEncoding.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOneKeyEncoding, "simpleButtonOneKeyEncoding");
            this.simpleButtonOneKeyEncoding.Name = "simpleButtonOneKeyEncoding";
            this.simpleButtonOneKeyEncoding.Click += new System.EventHandler(this.simpleButtonOneKeyEncoding_Click);
            //
            // textBoxOneKeyEncoding
            //
            resources.ApplyResources(this.textBoxOneKeyEncoding, "textBoxOneKeyEncoding");
            this.textBoxOneKeyEncoding.Name = "textBoxOneKeyEncoding";
            this.textBoxOneKeyEncoding.ReadOnly = true;
            //
            // butReadMBMUTime
            //
            this.butReadMBMUTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("butReadMBMUTime.Appearance.Font")));
            this.butReadMBMUTime.Appearance.Options.UseFont = true;
            this.butReadMBMUTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("butReadMBMUTime.AppearanceDisabled.Font")));
            this.butReadMBMUTime.AppearanceDisabled.Options.UseFont = true;
            this.butReadMBMUTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("butReadMBMUTime.AppearanceHovered.Font")));
            this.butReadMBMUTime.AppearanceHovered.Options.UseFont = true;
            this.butReadMBMUTime.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("butReadMBMUTime.AppearancePressed.Font")));
            this.butReadMBMUTime.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.butReadMBMUTime, "butReadMBMUTime");
            this.butReadMBMUTime.Name = "butReadMBMUTime";
            this.butReadMBMUTime.Click += new System.EventHandler(this.butReadMBMUTime_Click);
            //
            // textBoxMBMUTime
            //
            resources.ApplyResources(this.textBoxMBMUTime, "textBoxMBMUTime");
            this.textBoxMBMUTime.Name = "textBoxMBMUTime";
            //
            // lblSBMUOneKeyEncoding
            //
            resources.ApplyResources(this.lblSBMUOneKeyEncoding, "lblSBMUOneKeyEncoding");
            this.lblSBMUOneKeyEncoding.Name = "lblSBMUOneKeyEncoding";
            //
            // textBox1
            //
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            //
            // lblMBMUCurrentTime
            //
            resources.ApplyResources(this.lblMBMUCurrentTime, "lblMBMUCurrentTime");
            this.lblMBMUCurrentTime.Name = "lblMBMUCurrentTime";
            //
            // btnMBMUSet
            //
            this.btnMBMUSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMBMUSet.Appearance.Font")));
            this.btnMBMUSet.Appearance.Options.UseFont = true;
            this.btnMBMUSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnMBMUSet.AppearanceDisabled.Font")));
            this.btnMBMUSet.AppearanceDisabled.Options.UseFont = true;
            this.btnMBMUSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnMBMUSet.AppearanceHovered.Font")));
            this.btnMBMUSet.AppearanceHovered.Options.UseFont = true;
            this.btnMBMUSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnMBMUSet.AppearancePressed.Font")));
            this.btnMBMUSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnMBMUSet, "btnMBMUSet");
            this.btnMBMUSet.Name = "btnMBMUSet";
            this.btnMBMUSet.Click += new System.EventHandler(this.btnMBMUSet_Click);
            //
            // btnExitDebug
            //
            this.btnExitDebug.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnExitDebug.Appearance.Font")));
            this.btnExitDebug.Appearance.Options.UseFont = true;
            this.btnExitDebug.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnExitDebug.AppearanceDisabled.Font")));
            this.btnExitDebug.AppearanceDisabled.Options.UseFont = true;
            this.btnExitDebug.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnExitDebug.AppearanceHovered.Font")));
            this.btnExitDebug.AppearanceHovered.Options.UseFont = true;
            this.btnExitDebug.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnExitDebug.AppearancePressed.Font")));
            this.btnExitDebug.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnExitDebug, "btnExitDebug");
            this.btnExitDebug.Name = "btnExitDebug";
            this.btnExitDebug.Click += new System.EventHandler(this.btn_ExitDebug_click);
            //
            // btnVoltageAdjust
            //
            this.btnVoltageAdjust.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnVoltageAdjust.Appearance.Font")));
            this.btnVoltageAdjust.Appearance.Options.UseFont = true;
            this.btnVoltageAdjust.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnVoltageAdjust.AppearanceDisabled.Font")));
            this.btnVoltageAdjust.AppearanceDisabled.Options.UseFont = true;
            this.btnVoltageAdjust.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnVoltageAdjust.AppearanceHovered.Font")));
            this.btnVoltageAdjust.AppearanceHovered.Options.UseFont = true;
            this.btnVoltageAdjust.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnVoltageAdjust.AppearancePressed.Font")));
            this.btnVoltageAdjust.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnVoltageAdjust, "btnVoltageAdjust");
            this.btnVoltageAdjust.Name = "btnVoltageAdjust";
            this.btnVoltageAdjust.Click += new System.EventHandler(this.btn_VoltageAdjust_click);
            //
            // btnCSCAddressSet
            //
            this.btnCSCAddressSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCSCAddressSet.Appearance.Font")));
            this.btnCSCAddressSet.Appearance.Options.UseFont = true;
            this.btnCSCAddressSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnCSCAddressSet.AppearanceDisabled.Font")));
            this.btnCSCAddressSet.AppearanceDisabled.Options.UseFont = true;
            this.btnCSCAddressSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnCSCAddressSet.AppearanceHovered.Font")));
            this.btnCSCAddressSet.AppearanceHovered.Options.UseFont = true;
            this.btnCSCAddressSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnCSCAddressSet.AppearancePressed.Font")));
            this.btnCSCAddressSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnCSCAddressSet, "btnCSCAddressSet");
            this.btnCSCAddressSet.Name = "btnCSCAddressSet";
            this.btnCSCAddressSet.Click += new System.EventHandler(this.btn_CSCAddressSet_click);
            //
            // labelMBMUAddressSet
            //
            this.labelMBMUAddressSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMBMUAddressSet.Appearance.Font")));
            this.labelMBMUAddressSet.Appearance.Options.UseFont = true;
            this.labelMBMUAddressSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMBMUAddressSet.AppearanceDisabled.Font")));
            this.labelMBMUAddressSet.AppearanceDisabled.Options.UseFont = true;
            this.labelMBMUAddressSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMBMUAddressSet.AppearanceHovered.Font")));
            this.labelMBMUAddressSet.AppearanceHovered.Options.UseFont = true;
            this.labelMBMUAddressSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMBMUAddressSet.AppearancePressed.Font")));
            this.labelMBMUAddressSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMBMUAddressSet, "labelMBMUAddressSet");
            this.labelMBMUAddressSet.Name = "labelMBMUAddressSet";
            //
            // labelVoltageAdjust
            //
            this.labelVoltageAdjust.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAdjust.Appearance.Font")));
            this.labelVoltageAdjust.Appearance.Options.UseFont = true;
            this.labelVoltageAdjust.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAdjust.AppearanceDisabled.Font")));
            this.labelVoltageAdjust.AppearanceDisabled.Options.UseFont = true;
            this.labelVoltageAdjust.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAdjust.AppearanceHovered.Font")));
            this.labelVoltageAdjust.AppearanceHovered.Options.UseFont = true;
            this.labelVoltageAdjust.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltageAdjust.AppearancePressed.Font")));
            this.labelVoltageAdjust.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelVoltageAdjust, "labelVoltageAdjust");
            this.labelVoltageAdjust.Name = "labelVoltageAdjust";
            //
            // labelExitDebug
            //
            this.labelExitDebug.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelExitDebug.Appearance.Font")));
            this.labelExitDebug.Appearance.Options.UseFont = true;
            this.labelExitDebug.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelExitDebug.AppearanceDisabled.Font")));
            this.labelExitDebug.AppearanceDisabled.Options.UseFont = true;
            this.labelExitDebug.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelExitDebug.AppearanceHovered.Font")));
            this.labelExitDebug.AppearanceHovered.Options.UseFont = true;
            this.labelExitDebug.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelExitDebug.AppearancePressed.Font")));
            this.labelExitDebug.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelExitDebug, "labelExitDebug");
            this.labelExitDebug.Name = "labelExitDebug";
            //
            // labelSBMUAddressSet
            //
            this.labelSBMUAddressSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSBMUAddressSet.Appearance.Font")));
            this.labelSBMUAddressSet.Appearance.Options.UseFont = true;
            this.labelSBMUAddressSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSBMUAddressSet.AppearanceDisabled.Font")));
            this.labelSBMUAddressSet.AppearanceDisabled.Options.UseFont = true;
            this.labelSBMUAddressSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSBMUAddressSet.AppearanceHovered.Font")));
            this.labelSBMUAddressSet.AppearanceHovered.Options.UseFont = true;
            this.labelSBMUAddressSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSBMUAddressSet.AppearancePressed.Font")));
            this.labelSBMUAddressSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSBMUAddressSet, "labelSBMUAddressSet");
            this.labelSBMUAddressSet.Name = "labelSBMUAddressSet";
            //
            // labelCSCAddressSet
            //
            this.labelCSCAddressSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCAddressSet.Appearance.Font")));
            this.labelCSCAddressSet.Appearance.Options.UseFont = true;
            this.labelCSCAddressSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCAddressSet.AppearanceDisabled.Font")));
            this.labelCSCAddressSet.AppearanceDisabled.Options.UseFont = true;
            this.labelCSCAddressSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCAddressSet.AppearanceHovered.Font")));
            this.labelCSCAddressSet.AppearanceHovered.Options.UseFont = true;
            this.labelCSCAddressSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCAddressSet.AppearancePressed.Font")));
            this.labelCSCAddressSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelCSCAddressSet, "labelCSCAddressSet");
            this.labelCSCAddressSet.Name = "labelCSCAddressSet";
            //
            // btnSBMUAddressSet
            //
            this.btnSBMUAddressSet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSBMUAddressSet.Appearance.Font")));
            this.btnSBMUAddressSet.Appearance.Options.UseFont = true;
            this.btnSBMUAddressSet.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnSBMUAddressSet.AppearanceDisabled.Font")));
            this.btnSBMUAddressSet.AppearanceDisabled.Options.UseFont = true;
            this.btnSBMUAddressSet.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnSBMUAddressSet.AppearanceHovered.Font")));
            this.btnSBMUAddressSet.AppearanceHovered.Options.UseFont = true;
            this.btnSBMUAddressSet.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnSBMUAddressSet.AppearancePressed.Font")));
            this.btnSBMUAddressSet.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnSBMUAddressSet, "btnSBMUAddressSet");
            this.btnSBMUAddressSet.Name = "btnSBMUAddressSet";
            this.btnSBMUAddressSet.Click += new System.EventHandler(this.btn_SBMUAddressSet_click);
            //
            // textEditMBMUAddress
            //
            resources.ApplyResources(this.textEditMBMUAddress, "textEditMBMUAddress");
            this.textEditMBMUAddress.Name = "textEditMBMUAddress";
            this.textEditMBMUAddress.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMBMUAddress.Properties.Appearance.Font")));
            this.textEditMBMUAddress.Properties.Appearance.Options.UseFont = true;
            this.textEditMBMUAddress.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMBMUAddress.Properties.AutoHeight")));
            this.textEditMBMUAddress.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("textEditMBMUAddress.Properties.Buttons"))))});
            this.textEditMBMUAddress.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.textEditMBMUAddress.Properties.IsFloatValue = false;
            this.textEditMBMUAddress.Properties.Mask.EditMask = resources.GetString("textEditMBMUAddress.Properties.Mask.EditMask");
            this.textEditMBMUAddress.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMBMUAddress.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMBMUAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMBMUAddress.Properties.Mask.MaskType")));
            this.textEditMBMUAddress.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMBMUAddress.Properties.Mask.SaveLiteral")));
            this.textEditMBMUAddress.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMBMUAddress.Properties.Mask.ShowPlaceHolders")));
            this.textEditMBMUAddress.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.textEditMBMUAddress.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.textEditMBMUAddress.Properties.NullValuePrompt = resources.GetString("textEditMBMUAddress.Properties.NullValuePrompt");
            //
            // groupForceBalance
            //
            this.groupForceBalance.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupForceBalance.Appearance.Font")));
            this.groupForceBalance.Appearance.Options.UseFont = true;
            this.groupForceBalance.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupForceBalance.AppearanceCaption.Font")));
            this.groupForceBalance.AppearanceCaption.Options.UseFont = true;
            this.groupForceBalance.Controls.Add(this.btnBalanceAutoStart);
            this.groupForceBalance.Controls.Add(this.textEditTargetVoltage);
            this.groupForceBalance.Controls.Add(this.btnBalanceExit);
            this.groupForceBalance.Controls.Add(this.btnBalanceBaseOnVoltage);
            this.groupForceBalance.Controls.Add(this.textEditBalanceTime);
            this.groupForceBalance.Controls.Add(this.comboBoxEditBalanceStyle);
            this.groupForceBalance.Controls.Add(this.labelVoltage);
            this.groupForceBalance.Controls.Add(this.labelBalanceTime);
            this.groupForceBalance.Controls.Add(this.labelBalanceStyle);
            this.groupForceBalance.Controls.Add(this.comboBoxEditCellNo);
            this.groupForceBalance.Controls.Add(this.btnBalanceStart);
            this.groupForceBalance.Controls.Add(this.labelCellNO);
            this.groupForceBalance.Controls.Add(this.comboBoxEditCSCNo);
            this.groupForceBalance.Controls.Add(this.labelCSCNO);
            resources.ApplyResources(this.groupForceBalance, "groupForceBalance");
            this.groupForceBalance.Name = "groupForceBalance";
            //
            // btnBalanceAutoStart
            //
            this.btnBalanceAutoStart.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceAutoStart.Appearance.Font")));
            this.btnBalanceAutoStart.Appearance.Options.UseFont = true;
            this.btnBalanceAutoStart.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceAutoStart.AppearanceDisabled.Font")));
            this.btnBalanceAutoStart.AppearanceDisabled.Options.UseFont = true;
            this.btnBalanceAutoStart.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceAutoStart.AppearanceHovered.Font")));
            this.btnBalanceAutoStart.AppearanceHovered.Options.UseFont = true;
            this.btnBalanceAutoStart.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceAutoStart.AppearancePressed.Font")));
            this.btnBalanceAutoStart.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnBalanceAutoStart, "btnBalanceAutoStart");
            this.btnBalanceAutoStart.Name = "btnBalanceAutoStart";
            this.btnBalanceAutoStart.Click += new System.EventHandler(this.btn_BalanceAutoStart_click);
            //
            // textEditTargetVoltage
            //
            resources.ApplyResources(this.textEditTargetVoltage, "textEditTargetVoltage");
            this.textEditTargetVoltage.Name = "textEditTargetVoltage";
            this.textEditTargetVoltage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditTargetVoltage.Properties.Appearance.Font")));
            this.textEditTargetVoltage.Properties.Appearance.Options.UseFont = true;
            this.textEditTargetVoltage.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTargetVoltage.Properties.AutoHeight")));
            this.textEditTargetVoltage.Properties.Mask.EditMask = resources.GetString("textEditTargetVoltage.Properties.Mask.EditMask");
            this.textEditTargetVoltage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditTargetVoltage.Properties.Mask.IgnoreMaskBlank")));
            this.textEditTargetVoltage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditTargetVoltage.Properties.Mask.SaveLiteral")));
            this.textEditTargetVoltage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditTargetVoltage.Properties.Mask.ShowPlaceHolders")));
            this.textEditTargetVoltage.Properties.NullValuePrompt = resources.GetString("textEditTargetVoltage.Properties.NullValuePrompt");
            //
            // btnBalanceExit
            //
            this.btnBalanceExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceExit.Appearance.Font")));
            this.btnBalanceExit.Appearance.Options.UseFont = true;
            this.btnBalanceExit.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceExit.AppearanceDisabled.Font")));
            this.btnBalanceExit.AppearanceDisabled.Options.UseFont = true;
            this.btnBalanceExit.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceExit.AppearanceHovered.Font")));
            this.btnBalanceExit.AppearanceHovered.Options.UseFont = true;
            this.btnBalanceExit.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceExit.AppearancePressed.Font")));
            this.btnBalanceExit.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnBalanceExit, "btnBalanceExit");
            this.btnBalanceExit.Name = "btnBalanceExit";
            this.btnBalanceExit.Click += new System.EventHandler(this.btn_BalanceExit_click);
            //
            // btnBalanceBaseOnVoltage
            //
            this.btnBalanceBaseOnVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceBaseOnVoltage.Appearance.Font")));
            this.btnBalanceBaseOnVoltage.Appearance.Options.UseFont = true;
            this.btnBalanceBaseOnVoltage.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceBaseOnVoltage.AppearanceDisabled.Font")));
            this.btnBalanceBaseOnVoltage.AppearanceDisabled.Options.UseFont = true;
            this.btnBalanceBaseOnVoltage.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceBaseOnVoltage.AppearanceHovered.Font")));
            this.btnBalanceBaseOnVoltage.AppearanceHovered.Options.UseFont = true;
            this.btnBalanceBaseOnVoltage.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceBaseOnVoltage.AppearancePressed.Font")));
            this.btnBalanceBaseOnVoltage.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnBalanceBaseOnVoltage, "btnBalanceBaseOnVoltage");
            this.btnBalanceBaseOnVoltage.Name = "btnBalanceBaseOnVoltage";
            this.btnBalanceBaseOnVoltage.Click += new System.EventHandler(this.btn_BalanceStartBaseOnVoltage_click);
            //
            // textEditBalanceTime
            //
            resources.ApplyResources(this.textEditBalanceTime, "textEditBalanceTime");
            this.textEditBalanceTime.Name = "textEditBalanceTime";
            this.textEditBalanceTime.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditBalanceTime.Properties.Appearance.Font")));
            this.textEditBalanceTime.Properties.Appearance.Options.UseFont = true;
            this.textEditBalanceTime.Properties.AutoHeight = ((bool)(resources.GetObject("textEditBalanceTime.Properties.AutoHeight")));
            this.textEditBalanceTime.Properties.Mask.EditMask = resources.GetString("textEditBalanceTime.Properties.Mask.EditMask");
            this.textEditBalanceTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditBalanceTime.Properties.Mask.IgnoreMaskBlank")));
            this.textEditBalanceTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditBalanceTime.Properties.Mask.SaveLiteral")));
            this.textEditBalanceTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditBalanceTime.Properties.Mask.ShowPlaceHolders")));
            this.textEditBalanceTime.Properties.NullValuePrompt = resources.GetString("textEditBalanceTime.Properties.NullValuePrompt");
            //
            // comboBoxEditBalanceStyle
            //
            resources.ApplyResources(this.comboBoxEditBalanceStyle, "comboBoxEditBalanceStyle");
            this.comboBoxEditBalanceStyle.Name = "comboBoxEditBalanceStyle";
            this.comboBoxEditBalanceStyle.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxEditBalanceStyle.Properties.Appearance.Font")));
            this.comboBoxEditBalanceStyle.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditBalanceStyle.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditBalanceStyle.Properties.AutoHeight")));
            this.comboBoxEditBalanceStyle.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditBalanceStyle.Properties.Buttons"))))});
            this.comboBoxEditBalanceStyle.Properties.NullValuePrompt = resources.GetString("comboBoxEditBalanceStyle.Properties.NullValuePrompt");
            //
            // labelVoltage
            //
            this.labelVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltage.Appearance.Font")));
            this.labelVoltage.Appearance.Options.UseFont = true;
            this.labelVoltage.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltage.AppearanceDisabled.Font")));
            this.labelVoltage.AppearanceDisabled.Options.UseFont = true;
            this.labelVoltage.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltage.AppearanceHovered.Font")));
            this.labelVoltage.AppearanceHovered.Options.UseFont = true;
            this.labelVoltage.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelVoltage.AppearancePressed.Font")));
            this.labelVoltage.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelVoltage, "labelVoltage");
            this.labelVoltage.Name = "labelVoltage";
            //
            // labelBalanceTime
            //
            this.labelBalanceTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceTime.Appearance.Font")));
            this.labelBalanceTime.Appearance.Options.UseFont = true;
            this.labelBalanceTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceTime.AppearanceDisabled.Font")));
            this.labelBalanceTime.AppearanceDisabled.Options.UseFont = true;
            this.labelBalanceTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceTime.AppearanceHovered.Font")));
            this.labelBalanceTime.AppearanceHovered.Options.UseFont = true;
            this.labelBalanceTime.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceTime.AppearancePressed.Font")));
            this.labelBalanceTime.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelBalanceTime, "labelBalanceTime");
            this.labelBalanceTime.Name = "labelBalanceTime";
            //
            // labelBalanceStyle
            //
            this.labelBalanceStyle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceStyle.Appearance.Font")));
            this.labelBalanceStyle.Appearance.Options.UseFont = true;
            this.labelBalanceStyle.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceStyle.AppearanceDisabled.Font")));
            this.labelBalanceStyle.AppearanceDisabled.Options.UseFont = true;
            this.labelBalanceStyle.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceStyle.AppearanceHovered.Font")));
            this.labelBalanceStyle.AppearanceHovered.Options.UseFont = true;
            this.labelBalanceStyle.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelBalanceStyle.AppearancePressed.Font")));
            this.labelBalanceStyle.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelBalanceStyle, "labelBalanceStyle");
            this.labelBalanceStyle.Name = "labelBalanceStyle";
            //
            // comboBoxEditCellNo
            //
            resources.ApplyResources(this.comboBoxEditCellNo, "comboBoxEditCellNo");
            this.comboBoxEditCellNo.Name = "comboBoxEditCellNo";
            this.comboBoxEditCellNo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxEditCellNo.Properties.Appearance.Font")));
            this.comboBoxEditCellNo.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditCellNo.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditCellNo.Properties.AutoHeight")));
            this.comboBoxEditCellNo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditCellNo.Properties.Buttons"))))});
            this.comboBoxEditCellNo.Properties.NullValuePrompt = resources.GetString("comboBoxEditCellNo.Properties.NullValuePrompt");
            //
            // btnBalanceStart
            //
            this.btnBalanceStart.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceStart.Appearance.Font")));
            this.btnBalanceStart.Appearance.Options.UseFont = true;
            this.btnBalanceStart.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceStart.AppearanceDisabled.Font")));
            this.btnBalanceStart.AppearanceDisabled.Options.UseFont = true;
            this.btnBalanceStart.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceStart.AppearanceHovered.Font")));
            this.btnBalanceStart.AppearanceHovered.Options.UseFont = true;
            this.btnBalanceStart.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnBalanceStart.AppearancePressed.Font")));
            this.btnBalanceStart.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnBalanceStart, "btnBalanceStart");
            this.btnBalanceStart.Name = "btnBalanceStart";
            this.btnBalanceStart.Click += new System.EventHandler(this.btn_BalanceStart_click);
            //
            // labelCellNO
            //
            this.labelCellNO.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCellNO.Appearance.Font")));
            this.labelCellNO.Appearance.Options.UseFont = true;
            this.labelCellNO.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelCellNO.AppearanceDisabled.Font")));
            this.labelCellNO.AppearanceDisabled.Options.UseFont = true;
            this.labelCellNO.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelCellNO.AppearanceHovered.Font")));
            this.labelCellNO.AppearanceHovered.Options.UseFont = true;
            this.labelCellNO.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelCellNO.AppearancePressed.Font")));
            this.labelCellNO.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelCellNO, "labelCellNO");
            this.labelCellNO.Name = "labelCellNO";
            //
            // comboBoxEditCSCNo
            //
            resources.ApplyResources(this.comboBoxEditCSCNo, "comboBoxEditCSCNo");
            this.comboBoxEditCSCNo.Name = "comboBoxEditCSCNo";
            this.comboBoxEditCSCNo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxEditCSCNo.Properties.Appearance.Font")));
            this.comboBoxEditCSCNo.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEditCSCNo.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditCSCNo.Properties.AutoHeight")));
            this.comboBoxEditCSCNo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxEditCSCNo.Properties.Buttons"))))});
            this.comboBoxEditCSCNo.Properties.NullValuePrompt = resources.GetString("comboBoxEditCSCNo.Properties.NullValuePrompt");
            //
            // labelCSCNO
            //
            this.labelCSCNO.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCNO.Appearance.Font")));
            this.labelCSCNO.Appearance.Options.UseFont = true;
            this.labelCSCNO.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCNO.AppearanceDisabled.Font")));
            this.labelCSCNO.AppearanceDisabled.Options.UseFont = true;
            this.labelCSCNO.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCNO.AppearanceHovered.Font")));
            this.labelCSCNO.AppearanceHovered.Options.UseFont = true;
            this.labelCSCNO.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelCSCNO.AppearancePressed.Font")));
            this.labelCSCNO.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelCSCNO, "labelCSCNO");
            this.labelCSCNO.Name = "labelCSCNO";
            //
            // simpleButtonControlEXIT
            //
            this.simpleButtonControlEXIT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlEXIT.Appearance.Font")));
            this.simpleButtonControlEXIT.Appearance.Options.UseFont = true;
            this.simpleButtonControlEXIT.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlEXIT.AppearanceCaption.Font")));
            this.simpleButtonControlEXIT.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonControlEXIT, "simpleButtonControlEXIT");
            this.simpleButtonControlEXIT.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.simpleButtonControlEXIT.Controls.Add(this.gaugeControl4);
            this.simpleButtonControlEXIT.Controls.Add(this.simpleButton3);
            this.simpleButtonControlEXIT.Controls.Add(this.simpleButtonControlOFF);
            this.simpleButtonControlEXIT.Controls.Add(this.simpleButtonControlON);
            this.simpleButtonControlEXIT.Controls.Add(this.cmbControlMode);
            this.simpleButtonControlEXIT.Controls.Add(this.lblControlMode);
            this.simpleButtonControlEXIT.Name = "simpleButtonControlEXIT";
            //
            // gaugeControl4
            //
            this.gaugeControl4.AutoLayout = false;
            this.gaugeControl4.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.gaugeControl4.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge4});
            resources.ApplyResources(this.gaugeControl4, "gaugeControl4");
            this.gaugeControl4.Name = "gaugeControl4";
            this.stateIndicatorGauge4.Bounds = new System.Drawing.Rectangle(4, 10, 32, 29);
            this.stateIndicatorGauge4.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent5});
            this.stateIndicatorGauge4.Name = "stateIndicatorGauge4";
            this.stateIndicatorComponent5.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent5.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent5.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent5.StateIndex = 3;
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
            this.stateIndicatorComponent5.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2,
            indicatorState3,
            indicatorState4});
            //
            // simpleButton3
            //
            this.simpleButton3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.Appearance.Font")));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.AppearanceDisabled.Font")));
            this.simpleButton3.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton3.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.AppearanceHovered.Font")));
            this.simpleButton3.AppearanceHovered.Options.UseFont = true;
            this.simpleButton3.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.AppearancePressed.Font")));
            this.simpleButton3.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            //
            // simpleButtonControlOFF
            //
            this.simpleButtonControlOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlOFF.Appearance.Font")));
            this.simpleButtonControlOFF.Appearance.Options.UseFont = true;
            this.simpleButtonControlOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlOFF.AppearanceDisabled.Font")));
            this.simpleButtonControlOFF.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonControlOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlOFF.AppearanceHovered.Font")));
            this.simpleButtonControlOFF.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonControlOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlOFF.AppearancePressed.Font")));
            this.simpleButtonControlOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonControlOFF, "simpleButtonControlOFF");
            this.simpleButtonControlOFF.Name = "simpleButtonControlOFF";
            this.simpleButtonControlOFF.Click += new System.EventHandler(this.simpleButtonControlOFF_Click);
            //
            // simpleButtonControlON
            //
            this.simpleButtonControlON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlON.Appearance.Font")));
            this.simpleButtonControlON.Appearance.Options.UseFont = true;
            this.simpleButtonControlON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlON.AppearanceDisabled.Font")));
            this.simpleButtonControlON.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonControlON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlON.AppearanceHovered.Font")));
            this.simpleButtonControlON.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonControlON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonControlON.AppearancePressed.Font")));
            this.simpleButtonControlON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonControlON, "simpleButtonControlON");
            this.simpleButtonControlON.Name = "simpleButtonControlON";
            this.simpleButtonControlON.Click += new System.EventHandler(this.simpleButtonControlON_Click);
            //
            // cmbControlMode
            //
            this.cmbControlMode.FormattingEnabled = true;
            this.cmbControlMode.Items.AddRange(new object[] {
            resources.GetString("cmbControlMode.Items"),
            resources.GetString("cmbControlMode.Items1")});
            resources.ApplyResources(this.cmbControlMode, "cmbControlMode");
            this.cmbControlMode.Name = "cmbControlMode";
            this.cmbControlMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxBMU_SelectedIndexChanged);
            this.cmbControlMode.Click += new System.EventHandler(this.cmbControlMode_Click);
            //
            // lblControlMode
            //
            this.lblControlMode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblControlMode.Appearance.Font")));
            this.lblControlMode.Appearance.Options.UseFont = true;
            this.lblControlMode.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblControlMode.AppearanceDisabled.Font")));
            this.lblControlMode.AppearanceDisabled.Options.UseFont = true;
            this.lblControlMode.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblControlMode.AppearanceHovered.Font")));
            this.lblControlMode.AppearanceHovered.Options.UseFont = true;
            this.lblControlMode.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblControlMode.AppearancePressed.Font")));
            this.lblControlMode.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.lblControlMode, "lblControlMode");
            this.lblControlMode.Name = "lblControlMode";
            //
            // groupControlControlPort
            //
            this.groupControlControlPort.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupControlControlPort.Appearance.Font")));
            this.groupControlControlPort.Appearance.Options.UseFont = true;
            this.groupControlControlPort.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlControlPort.AppearanceCaption.Font")));
            this.groupControlControlPort.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.groupControlControlPort, "groupControlControlPort");
            this.groupControlControlPort.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControlControlPort.Controls.Add(this.simpleButton1);
            this.groupControlControlPort.Controls.Add(this.comboBoxType);
            this.groupControlControlPort.Controls.Add(this.comboBoxPort);
            this.groupControlControlPort.Controls.Add(this.comboBoxBMU);
            this.groupControlControlPort.Controls.Add(this.lblControlType);
            this.groupControlControlPort.Controls.Add(this.lblChannel);
            this.groupControlControlPort.Controls.Add(this.labelControl2);
            this.groupControlControlPort.Name = "groupControlControlPort";
            //
            // simpleButton1
            //
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.AppearanceDisabled.Font")));
            this.simpleButton1.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton1.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.AppearanceHovered.Font")));
            this.simpleButton1.AppearanceHovered.Options.UseFont = true;
            this.simpleButton1.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.AppearancePressed.Font")));
            this.simpleButton1.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            //
            // comboBoxType
            //
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            resources.GetString("comboBoxType.Items"),
            resources.GetString("comboBoxType.Items1"),
            resources.GetString("comboBoxType.Items2")});
            resources.ApplyResources(this.comboBoxType, "comboBoxType");
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Click += new System.EventHandler(this.comboBoxType_Click);
            //
            // comboBoxPort
            //
            this.comboBoxPort.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPort, "comboBoxPort");
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxPort_SelectedIndexChanged);
            //
            // comboBoxBMU
            //
            this.comboBoxBMU.FormattingEnabled = true;
            this.comboBoxBMU.Items.AddRange(new object[] {
            resources.GetString("comboBoxBMU.Items"),
            resources.GetString("comboBoxBMU.Items1")});
            resources.ApplyResources(this.comboBoxBMU, "comboBoxBMU");
            this.comboBoxBMU.Name = "comboBoxBMU";
            this.comboBoxBMU.SelectedIndexChanged += new System.EventHandler(this.comboBoxBMU_SelectedIndexChanged);
            //
            // lblControlType
            //
            this.lblControlType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblControlType.Appearance.Font")));
            this.lblControlType.Appearance.Options.UseFont = true;
            this.lblControlType.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblControlType.AppearanceDisabled.Font")));
            this.lblControlType.AppearanceDisabled.Options.UseFont = true;
            this.lblControlType.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblControlType.AppearanceHovered.Font")));
            this.lblControlType.AppearanceHovered.Options.UseFont = true;
            this.lblControlType.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblControlType.AppearancePressed.Font")));
            this.lblControlType.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.lblControlType, "lblControlType");
            this.lblControlType.Name = "lblControlType";
            //
            // lblChannel
            //
            this.lblChannel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblChannel.Appearance.Font")));
            this.lblChannel.Appearance.Options.UseFont = true;
            this.lblChannel.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("lblChannel.AppearanceDisabled.Font")));
            this.lblChannel.AppearanceDisabled.Options.UseFont = true;
            this.lblChannel.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("lblChannel.AppearanceHovered.Font")));
            this.lblChannel.AppearanceHovered.Options.UseFont = true;
            this.lblChannel.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("lblChannel.AppearancePressed.Font")));
            this.lblChannel.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.lblChannel, "lblChannel");
            this.lblChannel.Name = "lblChannel";
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.AppearanceDisabled.Font")));
        }
    }
}
