/*
 * Loads control fonts, masks and layout from resources, and wires the read buttons to click
 * handlers.
 */
namespace BranoVio
{
    partial class DevExpressMonitor_Page_CtrCmd
    {
                /// <summary>
                /// The spin editors here take whole numbers from 0 to 255, and the page holding
                /// them starts hidden.
                /// </summary>
                private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_CtrCmd));
                        // 
            // labelSystemRunTime
            // 
            this.labelSystemRunTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemRunTime.Appearance.Font")));
            this.labelSystemRunTime.Appearance.Options.UseFont = true;
            this.labelSystemRunTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemRunTime.AppearanceDisabled.Font")));
            this.labelSystemRunTime.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemRunTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemRunTime.AppearanceHovered.Font")));
            this.labelSystemRunTime.AppearanceHovered.Options.UseFont = true;
            this.labelSystemRunTime.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemRunTime.AppearancePressed.Font")));
            this.labelSystemRunTime.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSystemRunTime, "labelSystemRunTime");
            this.labelSystemRunTime.Name = "labelSystemRunTime";
            // 
            // textEditSystemChargeTime
            // 
            resources.ApplyResources(this.textEditSystemChargeTime, "textEditSystemChargeTime");
            this.textEditSystemChargeTime.Name = "textEditSystemChargeTime";
            this.textEditSystemChargeTime.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditSystemChargeTime.Properties.Appearance.Font")));
            this.textEditSystemChargeTime.Properties.Appearance.Options.UseFont = true;
            this.textEditSystemChargeTime.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSystemChargeTime.Properties.AutoHeight")));
            this.textEditSystemChargeTime.Properties.Mask.EditMask = resources.GetString("textEditSystemChargeTime.Properties.Mask.EditMask");
            this.textEditSystemChargeTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSystemChargeTime.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSystemChargeTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSystemChargeTime.Properties.Mask.SaveLiteral")));
            this.textEditSystemChargeTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSystemChargeTime.Properties.Mask.ShowPlaceHolders")));
            this.textEditSystemChargeTime.Properties.NullValuePrompt = resources.GetString("textEditSystemChargeTime.Properties.NullValuePrompt");
            // 
            // labelSystemChargeTime
            // 
            this.labelSystemChargeTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemChargeTime.Appearance.Font")));
            this.labelSystemChargeTime.Appearance.Options.UseFont = true;
            this.labelSystemChargeTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemChargeTime.AppearanceDisabled.Font")));
            this.labelSystemChargeTime.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemChargeTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemChargeTime.AppearanceHovered.Font")));
            this.labelSystemChargeTime.AppearanceHovered.Options.UseFont = true;
            this.labelSystemChargeTime.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemChargeTime.AppearancePressed.Font")));
            this.labelSystemChargeTime.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSystemChargeTime, "labelSystemChargeTime");
            this.labelSystemChargeTime.Name = "labelSystemChargeTime";
            // 
            // groupPowerRealyBalanceStatus
            // 
            this.groupPowerRealyBalanceStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupPowerRealyBalanceStatus.Appearance.Font")));
            this.groupPowerRealyBalanceStatus.Appearance.Options.UseFont = true;
            this.groupPowerRealyBalanceStatus.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupPowerRealyBalanceStatus.AppearanceCaption.Font")));
            this.groupPowerRealyBalanceStatus.AppearanceCaption.Options.UseFont = true;
            this.groupPowerRealyBalanceStatus.Controls.Add(this.gridControl1);
            this.groupPowerRealyBalanceStatus.Controls.Add(this.btnReadBalanceStatus);
            this.groupPowerRealyBalanceStatus.Controls.Add(this.btnReadMainRelayWarnStatus);
            this.groupPowerRealyBalanceStatus.Controls.Add(this.btnReadPowerWarnStatus);
            resources.ApplyResources(this.groupPowerRealyBalanceStatus, "groupPowerRealyBalanceStatus");
            this.groupPowerRealyBalanceStatus.Name = "groupPowerRealyBalanceStatus";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl1.EmbeddedNavigator.Margin")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FixedLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BackColor")));
            this.gridView1.Appearance.FixedLine.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BackColor2")));
            this.gridView1.Appearance.FixedLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.BorderColor")));
            this.gridView1.Appearance.FixedLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.FixedLine.ForeColor")));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.FixedLine.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.BackColor")));
            this.gridView1.Appearance.HorzLine.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.BackColor2")));
            this.gridView1.Appearance.HorzLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.BorderColor")));
            this.gridView1.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.HorzLine.ForeColor")));
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView1.Appearance.VertLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.VertLine.BackColor")));
            this.gridView1.Appearance.VertLine.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.VertLine.BackColor2")));
            this.gridView1.Appearance.VertLine.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.VertLine.BorderColor")));
            this.gridView1.Appearance.VertLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.VertLine.ForeColor")));
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.VertLine.Options.UseForeColor = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // btnReadBalanceStatus
            // 
            this.btnReadBalanceStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadBalanceStatus.Appearance.Font")));
            this.btnReadBalanceStatus.Appearance.Options.UseFont = true;
            this.btnReadBalanceStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadBalanceStatus.AppearanceDisabled.Font")));
            this.btnReadBalanceStatus.AppearanceDisabled.Options.UseFont = true;
            this.btnReadBalanceStatus.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadBalanceStatus.AppearanceHovered.Font")));
            this.btnReadBalanceStatus.AppearanceHovered.Options.UseFont = true;
            this.btnReadBalanceStatus.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadBalanceStatus.AppearancePressed.Font")));
            this.btnReadBalanceStatus.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadBalanceStatus, "btnReadBalanceStatus");
            this.btnReadBalanceStatus.Name = "btnReadBalanceStatus";
            this.btnReadBalanceStatus.Click += new System.EventHandler(this.btn_ReadBalanceStatus_click);
            // 
            // btnReadMainRelayWarnStatus
            // 
            this.btnReadMainRelayWarnStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadMainRelayWarnStatus.Appearance.Font")));
            this.btnReadMainRelayWarnStatus.Appearance.Options.UseFont = true;
            this.btnReadMainRelayWarnStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadMainRelayWarnStatus.AppearanceDisabled.Font")));
            this.btnReadMainRelayWarnStatus.AppearanceDisabled.Options.UseFont = true;
            this.btnReadMainRelayWarnStatus.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadMainRelayWarnStatus.AppearanceHovered.Font")));
            this.btnReadMainRelayWarnStatus.AppearanceHovered.Options.UseFont = true;
            this.btnReadMainRelayWarnStatus.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadMainRelayWarnStatus.AppearancePressed.Font")));
            this.btnReadMainRelayWarnStatus.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadMainRelayWarnStatus, "btnReadMainRelayWarnStatus");
            this.btnReadMainRelayWarnStatus.Name = "btnReadMainRelayWarnStatus";
            this.btnReadMainRelayWarnStatus.Click += new System.EventHandler(this.btn_ReadMainRelayWarnStatus_click);
            // 
            // btnReadPowerWarnStatus
            // 
            this.btnReadPowerWarnStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerWarnStatus.Appearance.Font")));
            this.btnReadPowerWarnStatus.Appearance.Options.UseFont = true;
            this.btnReadPowerWarnStatus.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerWarnStatus.AppearanceDisabled.Font")));
            this.btnReadPowerWarnStatus.AppearanceDisabled.Options.UseFont = true;
            this.btnReadPowerWarnStatus.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerWarnStatus.AppearanceHovered.Font")));
            this.btnReadPowerWarnStatus.AppearanceHovered.Options.UseFont = true;
            this.btnReadPowerWarnStatus.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerWarnStatus.AppearancePressed.Font")));
            this.btnReadPowerWarnStatus.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadPowerWarnStatus, "btnReadPowerWarnStatus");
            this.btnReadPowerWarnStatus.Name = "btnReadPowerWarnStatus";
            this.btnReadPowerWarnStatus.Click += new System.EventHandler(this.btn_ReadPowerWarnStatus_click);
            // 
            // groupRelayInsideVoltage
            // 
            this.groupRelayInsideVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupRelayInsideVoltage.Appearance.Font")));
            this.groupRelayInsideVoltage.Appearance.Options.UseFont = true;
            this.groupRelayInsideVoltage.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupRelayInsideVoltage.AppearanceCaption.Font")));
            this.groupRelayInsideVoltage.AppearanceCaption.Options.UseFont = true;
            this.groupRelayInsideVoltage.Controls.Add(this.btnReadRelayInsideVoltage);
            this.groupRelayInsideVoltage.Controls.Add(this.textEditRelayInsideVoltage);
            this.groupRelayInsideVoltage.Controls.Add(this.labelRelayInsideVoltage);
            resources.ApplyResources(this.groupRelayInsideVoltage, "groupRelayInsideVoltage");
            this.groupRelayInsideVoltage.Name = "groupRelayInsideVoltage";
            // 
            // btnReadRelayInsideVoltage
            // 
            this.btnReadRelayInsideVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRelayInsideVoltage.Appearance.Font")));
            this.btnReadRelayInsideVoltage.Appearance.Options.UseFont = true;
            this.btnReadRelayInsideVoltage.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRelayInsideVoltage.AppearanceDisabled.Font")));
            this.btnReadRelayInsideVoltage.AppearanceDisabled.Options.UseFont = true;
            this.btnReadRelayInsideVoltage.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRelayInsideVoltage.AppearanceHovered.Font")));
            this.btnReadRelayInsideVoltage.AppearanceHovered.Options.UseFont = true;
            this.btnReadRelayInsideVoltage.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRelayInsideVoltage.AppearancePressed.Font")));
            this.btnReadRelayInsideVoltage.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadRelayInsideVoltage, "btnReadRelayInsideVoltage");
            this.btnReadRelayInsideVoltage.Name = "btnReadRelayInsideVoltage";
            this.btnReadRelayInsideVoltage.Click += new System.EventHandler(this.btn_ReadRelayInsideVoltage_click);
            // 
            // textEditRelayInsideVoltage
            // 
            resources.ApplyResources(this.textEditRelayInsideVoltage, "textEditRelayInsideVoltage");
            this.textEditRelayInsideVoltage.Name = "textEditRelayInsideVoltage";
            this.textEditRelayInsideVoltage.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditRelayInsideVoltage.Properties.Appearance.Font")));
            this.textEditRelayInsideVoltage.Properties.Appearance.Options.UseFont = true;
            this.textEditRelayInsideVoltage.Properties.AutoHeight = ((bool)(resources.GetObject("textEditRelayInsideVoltage.Properties.AutoHeight")));
            this.textEditRelayInsideVoltage.Properties.Mask.EditMask = resources.GetString("textEditRelayInsideVoltage.Properties.Mask.EditMask");
            this.textEditRelayInsideVoltage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditRelayInsideVoltage.Properties.Mask.IgnoreMaskBlank")));
            this.textEditRelayInsideVoltage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditRelayInsideVoltage.Properties.Mask.SaveLiteral")));
            this.textEditRelayInsideVoltage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditRelayInsideVoltage.Properties.Mask.ShowPlaceHolders")));
            this.textEditRelayInsideVoltage.Properties.NullValuePrompt = resources.GetString("textEditRelayInsideVoltage.Properties.NullValuePrompt");
            // 
            // labelRelayInsideVoltage
            // 
            this.labelRelayInsideVoltage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelRelayInsideVoltage.Appearance.Font")));
            this.labelRelayInsideVoltage.Appearance.Options.UseFont = true;
            this.labelRelayInsideVoltage.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelRelayInsideVoltage.AppearanceDisabled.Font")));
            this.labelRelayInsideVoltage.AppearanceDisabled.Options.UseFont = true;
            this.labelRelayInsideVoltage.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelRelayInsideVoltage.AppearanceHovered.Font")));
            this.labelRelayInsideVoltage.AppearanceHovered.Options.UseFont = true;
            this.labelRelayInsideVoltage.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelRelayInsideVoltage.AppearancePressed.Font")));
            this.labelRelayInsideVoltage.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelRelayInsideVoltage, "labelRelayInsideVoltage");
            this.labelRelayInsideVoltage.Name = "labelRelayInsideVoltage";
            // 
            // groupAHIntegralCycleTimes
            // 
            this.groupAHIntegralCycleTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupAHIntegralCycleTimes.Appearance.Font")));
            this.groupAHIntegralCycleTimes.Appearance.Options.UseFont = true;
            this.groupAHIntegralCycleTimes.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupAHIntegralCycleTimes.AppearanceCaption.Font")));
            this.groupAHIntegralCycleTimes.AppearanceCaption.Options.UseFont = true;
            this.groupAHIntegralCycleTimes.Controls.Add(this.textEditMinAHCycleTimes);
            this.groupAHIntegralCycleTimes.Controls.Add(this.btnReadAHIntegralCycleTimes);
            this.groupAHIntegralCycleTimes.Controls.Add(this.labelMinAHIntergralCycleTimes);
            this.groupAHIntegralCycleTimes.Controls.Add(this.textEditMaxAHCycleTimes);
            this.groupAHIntegralCycleTimes.Controls.Add(this.labelMaxAHIntegralCycleTimes);
            resources.ApplyResources(this.groupAHIntegralCycleTimes, "groupAHIntegralCycleTimes");
            this.groupAHIntegralCycleTimes.Name = "groupAHIntegralCycleTimes";
            // 
            // textEditMinAHCycleTimes
            // 
            resources.ApplyResources(this.textEditMinAHCycleTimes, "textEditMinAHCycleTimes");
            this.textEditMinAHCycleTimes.Name = "textEditMinAHCycleTimes";
            this.textEditMinAHCycleTimes.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMinAHCycleTimes.Properties.Appearance.Font")));
            this.textEditMinAHCycleTimes.Properties.Appearance.Options.UseFont = true;
            this.textEditMinAHCycleTimes.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMinAHCycleTimes.Properties.AutoHeight")));
            this.textEditMinAHCycleTimes.Properties.Mask.EditMask = resources.GetString("textEditMinAHCycleTimes.Properties.Mask.EditMask");
            this.textEditMinAHCycleTimes.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMinAHCycleTimes.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMinAHCycleTimes.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMinAHCycleTimes.Properties.Mask.SaveLiteral")));
            this.textEditMinAHCycleTimes.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMinAHCycleTimes.Properties.Mask.ShowPlaceHolders")));
            this.textEditMinAHCycleTimes.Properties.NullValuePrompt = resources.GetString("textEditMinAHCycleTimes.Properties.NullValuePrompt");
            // 
            // btnReadAHIntegralCycleTimes
            // 
            this.btnReadAHIntegralCycleTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralCycleTimes.Appearance.Font")));
            this.btnReadAHIntegralCycleTimes.Appearance.Options.UseFont = true;
            this.btnReadAHIntegralCycleTimes.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralCycleTimes.AppearanceDisabled.Font")));
            this.btnReadAHIntegralCycleTimes.AppearanceDisabled.Options.UseFont = true;
            this.btnReadAHIntegralCycleTimes.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralCycleTimes.AppearanceHovered.Font")));
            this.btnReadAHIntegralCycleTimes.AppearanceHovered.Options.UseFont = true;
            this.btnReadAHIntegralCycleTimes.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralCycleTimes.AppearancePressed.Font")));
            this.btnReadAHIntegralCycleTimes.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadAHIntegralCycleTimes, "btnReadAHIntegralCycleTimes");
            this.btnReadAHIntegralCycleTimes.Name = "btnReadAHIntegralCycleTimes";
            this.btnReadAHIntegralCycleTimes.Click += new System.EventHandler(this.btn_ReadAHIntegralCycleTimes_click);
            // 
            // labelMinAHIntergralCycleTimes
            // 
            this.labelMinAHIntergralCycleTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntergralCycleTimes.Appearance.Font")));
            this.labelMinAHIntergralCycleTimes.Appearance.Options.UseFont = true;
            this.labelMinAHIntergralCycleTimes.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntergralCycleTimes.AppearanceDisabled.Font")));
            this.labelMinAHIntergralCycleTimes.AppearanceDisabled.Options.UseFont = true;
            this.labelMinAHIntergralCycleTimes.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntergralCycleTimes.AppearanceHovered.Font")));
            this.labelMinAHIntergralCycleTimes.AppearanceHovered.Options.UseFont = true;
            this.labelMinAHIntergralCycleTimes.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntergralCycleTimes.AppearancePressed.Font")));
            this.labelMinAHIntergralCycleTimes.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMinAHIntergralCycleTimes, "labelMinAHIntergralCycleTimes");
            this.labelMinAHIntergralCycleTimes.Name = "labelMinAHIntergralCycleTimes";
            // 
            // textEditMaxAHCycleTimes
            // 
            resources.ApplyResources(this.textEditMaxAHCycleTimes, "textEditMaxAHCycleTimes");
            this.textEditMaxAHCycleTimes.Name = "textEditMaxAHCycleTimes";
            this.textEditMaxAHCycleTimes.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMaxAHCycleTimes.Properties.Appearance.Font")));
            this.textEditMaxAHCycleTimes.Properties.Appearance.Options.UseFont = true;
            this.textEditMaxAHCycleTimes.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMaxAHCycleTimes.Properties.AutoHeight")));
            this.textEditMaxAHCycleTimes.Properties.Mask.EditMask = resources.GetString("textEditMaxAHCycleTimes.Properties.Mask.EditMask");
            this.textEditMaxAHCycleTimes.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMaxAHCycleTimes.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMaxAHCycleTimes.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMaxAHCycleTimes.Properties.Mask.SaveLiteral")));
            this.textEditMaxAHCycleTimes.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMaxAHCycleTimes.Properties.Mask.ShowPlaceHolders")));
            this.textEditMaxAHCycleTimes.Properties.NullValuePrompt = resources.GetString("textEditMaxAHCycleTimes.Properties.NullValuePrompt");
            // 
            // labelMaxAHIntegralCycleTimes
            // 
            this.labelMaxAHIntegralCycleTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralCycleTimes.Appearance.Font")));
            this.labelMaxAHIntegralCycleTimes.Appearance.Options.UseFont = true;
            this.labelMaxAHIntegralCycleTimes.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralCycleTimes.AppearanceDisabled.Font")));
            this.labelMaxAHIntegralCycleTimes.AppearanceDisabled.Options.UseFont = true;
            this.labelMaxAHIntegralCycleTimes.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralCycleTimes.AppearanceHovered.Font")));
            this.labelMaxAHIntegralCycleTimes.AppearanceHovered.Options.UseFont = true;
            this.labelMaxAHIntegralCycleTimes.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralCycleTimes.AppearancePressed.Font")));
            this.labelMaxAHIntegralCycleTimes.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMaxAHIntegralCycleTimes, "labelMaxAHIntegralCycleTimes");
            this.labelMaxAHIntegralCycleTimes.Name = "labelMaxAHIntegralCycleTimes";
            // 
            // groupSystemPowerONOFFTimes
            // 
            this.groupSystemPowerONOFFTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupSystemPowerONOFFTimes.Appearance.Font")));
            this.groupSystemPowerONOFFTimes.Appearance.Options.UseFont = true;
            this.groupSystemPowerONOFFTimes.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupSystemPowerONOFFTimes.AppearanceCaption.Font")));
            this.groupSystemPowerONOFFTimes.AppearanceCaption.Options.UseFont = true;
            this.groupSystemPowerONOFFTimes.Controls.Add(this.textEditPowerOFFTimes);
            this.groupSystemPowerONOFFTimes.Controls.Add(this.btnReadPowerONOFFTimes);
            this.groupSystemPowerONOFFTimes.Controls.Add(this.labelSystemPowerOFFTimes);
            this.groupSystemPowerONOFFTimes.Controls.Add(this.textEditPowerONTimes);
            this.groupSystemPowerONOFFTimes.Controls.Add(this.labelSystemPowerONTimes);
            resources.ApplyResources(this.groupSystemPowerONOFFTimes, "groupSystemPowerONOFFTimes");
            this.groupSystemPowerONOFFTimes.Name = "groupSystemPowerONOFFTimes";
            // 
            // textEditPowerOFFTimes
            // 
            resources.ApplyResources(this.textEditPowerOFFTimes, "textEditPowerOFFTimes");
            this.textEditPowerOFFTimes.Name = "textEditPowerOFFTimes";
            this.textEditPowerOFFTimes.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditPowerOFFTimes.Properties.Appearance.Font")));
            this.textEditPowerOFFTimes.Properties.Appearance.Options.UseFont = true;
            this.textEditPowerOFFTimes.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPowerOFFTimes.Properties.AutoHeight")));
            this.textEditPowerOFFTimes.Properties.Mask.EditMask = resources.GetString("textEditPowerOFFTimes.Properties.Mask.EditMask");
            this.textEditPowerOFFTimes.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditPowerOFFTimes.Properties.Mask.IgnoreMaskBlank")));
            this.textEditPowerOFFTimes.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditPowerOFFTimes.Properties.Mask.SaveLiteral")));
            this.textEditPowerOFFTimes.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditPowerOFFTimes.Properties.Mask.ShowPlaceHolders")));
            this.textEditPowerOFFTimes.Properties.NullValuePrompt = resources.GetString("textEditPowerOFFTimes.Properties.NullValuePrompt");
            // 
            // btnReadPowerONOFFTimes
            // 
            this.btnReadPowerONOFFTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerONOFFTimes.Appearance.Font")));
            this.btnReadPowerONOFFTimes.Appearance.Options.UseFont = true;
            this.btnReadPowerONOFFTimes.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerONOFFTimes.AppearanceDisabled.Font")));
            this.btnReadPowerONOFFTimes.AppearanceDisabled.Options.UseFont = true;
            this.btnReadPowerONOFFTimes.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerONOFFTimes.AppearanceHovered.Font")));
            this.btnReadPowerONOFFTimes.AppearanceHovered.Options.UseFont = true;
            this.btnReadPowerONOFFTimes.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadPowerONOFFTimes.AppearancePressed.Font")));
            this.btnReadPowerONOFFTimes.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadPowerONOFFTimes, "btnReadPowerONOFFTimes");
            this.btnReadPowerONOFFTimes.Name = "btnReadPowerONOFFTimes";
            this.btnReadPowerONOFFTimes.Click += new System.EventHandler(this.btn_ReadPowerONOFFTimes_click);
            // 
            // labelSystemPowerOFFTimes
            // 
            this.labelSystemPowerOFFTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerOFFTimes.Appearance.Font")));
            this.labelSystemPowerOFFTimes.Appearance.Options.UseFont = true;
            this.labelSystemPowerOFFTimes.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerOFFTimes.AppearanceDisabled.Font")));
            this.labelSystemPowerOFFTimes.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemPowerOFFTimes.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerOFFTimes.AppearanceHovered.Font")));
            this.labelSystemPowerOFFTimes.AppearanceHovered.Options.UseFont = true;
            this.labelSystemPowerOFFTimes.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerOFFTimes.AppearancePressed.Font")));
            this.labelSystemPowerOFFTimes.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSystemPowerOFFTimes, "labelSystemPowerOFFTimes");
            this.labelSystemPowerOFFTimes.Name = "labelSystemPowerOFFTimes";
            // 
            // textEditPowerONTimes
            // 
            resources.ApplyResources(this.textEditPowerONTimes, "textEditPowerONTimes");
            this.textEditPowerONTimes.Name = "textEditPowerONTimes";
            this.textEditPowerONTimes.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditPowerONTimes.Properties.Appearance.Font")));
            this.textEditPowerONTimes.Properties.Appearance.Options.UseFont = true;
            this.textEditPowerONTimes.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPowerONTimes.Properties.AutoHeight")));
            this.textEditPowerONTimes.Properties.Mask.EditMask = resources.GetString("textEditPowerONTimes.Properties.Mask.EditMask");
            this.textEditPowerONTimes.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditPowerONTimes.Properties.Mask.IgnoreMaskBlank")));
            this.textEditPowerONTimes.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditPowerONTimes.Properties.Mask.SaveLiteral")));
            this.textEditPowerONTimes.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditPowerONTimes.Properties.Mask.ShowPlaceHolders")));
            this.textEditPowerONTimes.Properties.NullValuePrompt = resources.GetString("textEditPowerONTimes.Properties.NullValuePrompt");
            // 
            // labelSystemPowerONTimes
            // 
            this.labelSystemPowerONTimes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerONTimes.Appearance.Font")));
            this.labelSystemPowerONTimes.Appearance.Options.UseFont = true;
            this.labelSystemPowerONTimes.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerONTimes.AppearanceDisabled.Font")));
            this.labelSystemPowerONTimes.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemPowerONTimes.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerONTimes.AppearanceHovered.Font")));
            this.labelSystemPowerONTimes.AppearanceHovered.Options.UseFont = true;
            this.labelSystemPowerONTimes.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemPowerONTimes.AppearancePressed.Font")));
            this.labelSystemPowerONTimes.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSystemPowerONTimes, "labelSystemPowerONTimes");
            this.labelSystemPowerONTimes.Name = "labelSystemPowerONTimes";
            // 
            // labelTankNO2
            // 
            this.labelTankNO2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO2.Appearance.Font")));
            this.labelTankNO2.Appearance.Options.UseFont = true;
            this.labelTankNO2.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO2.AppearanceDisabled.Font")));
            this.labelTankNO2.AppearanceDisabled.Options.UseFont = true;
            this.labelTankNO2.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO2.AppearanceHovered.Font")));
            this.labelTankNO2.AppearanceHovered.Options.UseFont = true;
            this.labelTankNO2.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelTankNO2.AppearancePressed.Font")));
            this.labelTankNO2.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelTankNO2, "labelTankNO2");
            this.labelTankNO2.Name = "labelTankNO2";
            
            // 
            // tabNavigationPage7
            // 
            this.tabNavigationPage7.Caption = "ETH配置";
            this.tabNavigationPage7.Controls.Add(this.groupControl15);
            this.tabNavigationPage7.Controls.Add(this.groupControl16);
            this.tabNavigationPage7.Name = "tabNavigationPage7";
            this.tabNavigationPage7.PageVisible = false;
            resources.ApplyResources(this.tabNavigationPage7, "tabNavigationPage7");
            // 
            // groupControl15
            // 
            this.groupControl15.Controls.Add(this.labelControl146);
            this.groupControl15.Controls.Add(this.labelControl145);
            this.groupControl15.Controls.Add(this.labelControl134);
            this.groupControl15.Controls.Add(this.labelControl133);
            this.groupControl15.Controls.Add(this.labelControl131);
            this.groupControl15.Controls.Add(this.labelControl130);
            this.groupControl15.Controls.Add(this.labelControl126);
            this.groupControl15.Controls.Add(this.labelControl125);
            this.groupControl15.Controls.Add(this.labelControl123);
            this.groupControl15.Controls.Add(this.labelControl119);
            this.groupControl15.Controls.Add(this.labelControl118);
            this.groupControl15.Controls.Add(this.labelControl112);
            this.groupControl15.Controls.Add(this.labelControl105);
            this.groupControl15.Controls.Add(this.labelControl111);
            this.groupControl15.Controls.Add(this.labelControl124);
            this.groupControl15.Controls.Add(this.labelControl129);
            this.groupControl15.Controls.Add(this.button1);
            this.groupControl15.Controls.Add(this.labelControl132);
            this.groupControl15.Controls.Add(this.button2);
            this.groupControl15.Controls.Add(this.spinEdit1);
            this.groupControl15.Controls.Add(this.spinEdit2);
            this.groupControl15.Controls.Add(this.spinEdit26);
            this.groupControl15.Controls.Add(this.spinEdit3);
            this.groupControl15.Controls.Add(this.spinEdit4);
            this.groupControl15.Controls.Add(this.spinEdit5);
            this.groupControl15.Controls.Add(this.spinEdit25);
            this.groupControl15.Controls.Add(this.spinEdit6);
            this.groupControl15.Controls.Add(this.spinEdit7);
            this.groupControl15.Controls.Add(this.spinEdit24);
            this.groupControl15.Controls.Add(this.spinEdit8);
            this.groupControl15.Controls.Add(this.spinEdit9);
            this.groupControl15.Controls.Add(this.spinEdit10);
            this.groupControl15.Controls.Add(this.spinEdit23);
            this.groupControl15.Controls.Add(this.spinEdit11);
            this.groupControl15.Controls.Add(this.spinEdit12);
            this.groupControl15.Controls.Add(this.spinEdit13);
            resources.ApplyResources(this.groupControl15, "groupControl15");
            this.groupControl15.Name = "groupControl15";
            // 
            // labelControl146
            // 
            resources.ApplyResources(this.labelControl146, "labelControl146");
            this.labelControl146.Name = "labelControl146";
            // 
            // labelControl145
            // 
            resources.ApplyResources(this.labelControl145, "labelControl145");
            this.labelControl145.Name = "labelControl145";
            // 
            // labelControl134
            // 
            resources.ApplyResources(this.labelControl134, "labelControl134");
            this.labelControl134.Name = "labelControl134";
            // 
            // labelControl133
            // 
            resources.ApplyResources(this.labelControl133, "labelControl133");
            this.labelControl133.Name = "labelControl133";
            // 
            // labelControl131
            // 
            resources.ApplyResources(this.labelControl131, "labelControl131");
            this.labelControl131.Name = "labelControl131";
            // 
            // labelControl130
            // 
            resources.ApplyResources(this.labelControl130, "labelControl130");
            this.labelControl130.Name = "labelControl130";
            // 
            // labelControl126
            // 
            resources.ApplyResources(this.labelControl126, "labelControl126");
            this.labelControl126.Name = "labelControl126";
            // 
            // labelControl125
            // 
            resources.ApplyResources(this.labelControl125, "labelControl125");
            this.labelControl125.Name = "labelControl125";
            // 
            // labelControl123
            // 
            resources.ApplyResources(this.labelControl123, "labelControl123");
            this.labelControl123.Name = "labelControl123";
            // 
            // labelControl119
            // 
            resources.ApplyResources(this.labelControl119, "labelControl119");
            this.labelControl119.Name = "labelControl119";
            // 
            // labelControl118
            // 
            resources.ApplyResources(this.labelControl118, "labelControl118");
            this.labelControl118.Name = "labelControl118";
            // 
            // labelControl112
            // 
            resources.ApplyResources(this.labelControl112, "labelControl112");
            this.labelControl112.Name = "labelControl112";
            // 
            // labelControl105
            // 
            resources.ApplyResources(this.labelControl105, "labelControl105");
            this.labelControl105.Name = "labelControl105";
            // 
            // labelControl111
            // 
            resources.ApplyResources(this.labelControl111, "labelControl111");
            this.labelControl111.Name = "labelControl111";
            // 
            // labelControl124
            // 
            resources.ApplyResources(this.labelControl124, "labelControl124");
            this.labelControl124.Name = "labelControl124";
            // 
            // labelControl129
            // 
            resources.ApplyResources(this.labelControl129, "labelControl129");
            this.labelControl129.Name = "labelControl129";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // labelControl132
            // 
            resources.ApplyResources(this.labelControl132, "labelControl132");
            this.labelControl132.Name = "labelControl132";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // spinEdit1
            // 
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit1.Properties.Buttons"))))});
            this.spinEdit1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");
            this.spinEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit1.Properties.Mask.MaskType")));
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit2
            // 
            resources.ApplyResources(this.spinEdit2, "spinEdit2");
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit2.Properties.Buttons"))))});
            this.spinEdit2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit2.Properties.IsFloatValue = false;
            this.spinEdit2.Properties.Mask.EditMask = resources.GetString("spinEdit2.Properties.Mask.EditMask");
            this.spinEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit2.Properties.Mask.MaskType")));
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit26
            // 
            resources.ApplyResources(this.spinEdit26, "spinEdit26");
            this.spinEdit26.Name = "spinEdit26";
            this.spinEdit26.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit26.Properties.Buttons"))))});
            this.spinEdit26.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit26.Properties.IsFloatValue = false;
            this.spinEdit26.Properties.Mask.EditMask = resources.GetString("spinEdit26.Properties.Mask.EditMask");
            this.spinEdit26.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit26.Properties.Mask.MaskType")));
            this.spinEdit26.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit3
            // 
            resources.ApplyResources(this.spinEdit3, "spinEdit3");
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit3.Properties.Buttons"))))});
            this.spinEdit3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit3.Properties.IsFloatValue = false;
            this.spinEdit3.Properties.Mask.EditMask = resources.GetString("spinEdit3.Properties.Mask.EditMask");
            this.spinEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit3.Properties.Mask.MaskType")));
            this.spinEdit3.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit4
            // 
            resources.ApplyResources(this.spinEdit4, "spinEdit4");
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit4.Properties.Buttons"))))});
            this.spinEdit4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit4.Properties.IsFloatValue = false;
            this.spinEdit4.Properties.Mask.EditMask = resources.GetString("spinEdit4.Properties.Mask.EditMask");
            this.spinEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit4.Properties.Mask.MaskType")));
            this.spinEdit4.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit5
            // 
            resources.ApplyResources(this.spinEdit5, "spinEdit5");
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit5.Properties.Buttons"))))});
            this.spinEdit5.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit5.Properties.IsFloatValue = false;
            this.spinEdit5.Properties.Mask.EditMask = resources.GetString("spinEdit5.Properties.Mask.EditMask");
            this.spinEdit5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit5.Properties.Mask.MaskType")));
            this.spinEdit5.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit25
            // 
            resources.ApplyResources(this.spinEdit25, "spinEdit25");
            this.spinEdit25.Name = "spinEdit25";
            this.spinEdit25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit25.Properties.Buttons"))))});
            this.spinEdit25.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit25.Properties.IsFloatValue = false;
            this.spinEdit25.Properties.Mask.EditMask = resources.GetString("spinEdit25.Properties.Mask.EditMask");
            this.spinEdit25.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit25.Properties.Mask.MaskType")));
            this.spinEdit25.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit6
            // 
            resources.ApplyResources(this.spinEdit6, "spinEdit6");
            this.spinEdit6.Name = "spinEdit6";
            this.spinEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit6.Properties.Buttons"))))});
            this.spinEdit6.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit6.Properties.IsFloatValue = false;
            this.spinEdit6.Properties.Mask.EditMask = resources.GetString("spinEdit6.Properties.Mask.EditMask");
            this.spinEdit6.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit6.Properties.Mask.MaskType")));
            this.spinEdit6.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit7
            // 
            resources.ApplyResources(this.spinEdit7, "spinEdit7");
            this.spinEdit7.Name = "spinEdit7";
            this.spinEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit7.Properties.Buttons"))))});
            this.spinEdit7.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit7.Properties.IsFloatValue = false;
            this.spinEdit7.Properties.Mask.EditMask = resources.GetString("spinEdit7.Properties.Mask.EditMask");
            this.spinEdit7.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit7.Properties.Mask.MaskType")));
            this.spinEdit7.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // spinEdit24
            // 
            resources.ApplyResources(this.spinEdit24, "spinEdit24");
            this.spinEdit24.Name = "spinEdit24";
            this.spinEdit24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit24.Properties.Buttons"))))});
            this.spinEdit24.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit24.Properties.IsFloatValue = false;
            this.spinEdit24.Properties.Mask.EditMask = resources.GetString("spinEdit24.Properties.Mask.EditMask");
            this.spinEdit24.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit24.Properties.Mask.MaskType")));
            this.spinEdit24.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
        }
    }
}
