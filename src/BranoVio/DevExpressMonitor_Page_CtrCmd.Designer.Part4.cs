namespace BranoVio
{
    public partial class DevExpressMonitor_Page_CtrCmd : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressMonitor_Page_CtrCmd));
            this.simpleButtonHVSTOP.Click += new System.EventHandler(this.simpleButtonHVSTOP_Click);

            //
            // gaugeControl3
            //
            this.gaugeControl3.AutoLayout = false;
            this.gaugeControl3.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl3.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge3});
            resources.ApplyResources(this.gaugeControl3, "gaugeControl3");
            this.gaugeControl3.Name = "gaugeControl3";
            // 
            // stateIndicatorGauge3
            // 
            this.stateIndicatorGauge3.Bounds = new System.Drawing.Rectangle(4, 10, 32, 29);
            this.stateIndicatorGauge3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent4});
            this.stateIndicatorGauge3.Name = "stateIndicatorGauge3";
            // 
            // stateIndicatorComponent4
            // 
            this.stateIndicatorComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent4.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent4.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent4.StateIndex = 3;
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
            this.stateIndicatorComponent4.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2,
            indicatorState3,
            indicatorState4});
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.AutoLayout = false;
            this.gaugeControl2.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge2});
            resources.ApplyResources(this.gaugeControl2, "gaugeControl2");
            this.gaugeControl2.Name = "gaugeControl2";
            // 
            // stateIndicatorGauge2
            // 
            this.stateIndicatorGauge2.Bounds = new System.Drawing.Rectangle(4, 10, 32, 29);
            this.stateIndicatorGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent2});
            this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
            // 
            // stateIndicatorComponent2
            // 
            this.stateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent2.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent2.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent2.StateIndex = 3;
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState7 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState8 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            indicatorState5.Name = "State1";
            indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState6.Name = "State2";
            indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState7.Name = "State3";
            indicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState8.Name = "State4";
            indicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState6,
            indicatorState7,
            indicatorState8});
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge1});
            resources.ApplyResources(this.gaugeControl1, "gaugeControl1");
            this.gaugeControl1.Name = "gaugeControl1";
            // 
            // stateIndicatorGauge1
            // 
            this.stateIndicatorGauge1.Bounds = new System.Drawing.Rectangle(4, 10, 32, 29);
            this.stateIndicatorGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent1});
            this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
            // 
            // stateIndicatorComponent1
            // 
            this.stateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent1.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent1.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent1.StateIndex = 3;
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState9 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState10 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState11 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState12 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            indicatorState9.Name = "State1";
            indicatorState9.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState10.Name = "State2";
            indicatorState10.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState11.Name = "State3";
            indicatorState11.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState12.Name = "State4";
            indicatorState12.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState9,
            indicatorState10,
            indicatorState11,
            indicatorState12});
            // 
            // simpleButtonFanOFF
            // 
            this.simpleButtonFanOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanOFF.Appearance.Font")));
            this.simpleButtonFanOFF.Appearance.Options.UseFont = true;
            this.simpleButtonFanOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanOFF.AppearanceDisabled.Font")));
            this.simpleButtonFanOFF.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonFanOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanOFF.AppearanceHovered.Font")));
            this.simpleButtonFanOFF.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonFanOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanOFF.AppearancePressed.Font")));
            this.simpleButtonFanOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonFanOFF, "simpleButtonFanOFF");
            this.simpleButtonFanOFF.Name = "simpleButtonFanOFF";
            this.simpleButtonFanOFF.Click += new System.EventHandler(this.btn_FanONOFF_click);
            // 
            // simpleButtonHeatOFF
            // 
            this.simpleButtonHeatOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatOFF.Appearance.Font")));
            this.simpleButtonHeatOFF.Appearance.Options.UseFont = true;
            this.simpleButtonHeatOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatOFF.AppearanceDisabled.Font")));
            this.simpleButtonHeatOFF.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonHeatOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatOFF.AppearanceHovered.Font")));
            this.simpleButtonHeatOFF.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonHeatOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatOFF.AppearancePressed.Font")));
            this.simpleButtonHeatOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonHeatOFF, "simpleButtonHeatOFF");
            this.simpleButtonHeatOFF.Name = "simpleButtonHeatOFF";
            this.simpleButtonHeatOFF.Click += new System.EventHandler(this.btn_HeatONOFF_click);
            // 
            // simpleButtonHVOFF
            // 
            this.simpleButtonHVOFF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVOFF.Appearance.Font")));
            this.simpleButtonHVOFF.Appearance.Options.UseFont = true;
            this.simpleButtonHVOFF.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVOFF.AppearanceDisabled.Font")));
            this.simpleButtonHVOFF.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonHVOFF.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVOFF.AppearanceHovered.Font")));
            this.simpleButtonHVOFF.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonHVOFF.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHVOFF.AppearancePressed.Font")));
            this.simpleButtonHVOFF.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonHVOFF, "simpleButtonHVOFF");
            this.simpleButtonHVOFF.Name = "simpleButtonHVOFF";
            this.simpleButtonHVOFF.Click += new System.EventHandler(this.butONOFF_Click);
            // 
            // simpleButtonFanON
            // 
            this.simpleButtonFanON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanON.Appearance.Font")));
            this.simpleButtonFanON.Appearance.Options.UseFont = true;
            this.simpleButtonFanON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanON.AppearanceDisabled.Font")));
            this.simpleButtonFanON.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonFanON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanON.AppearanceHovered.Font")));
            this.simpleButtonFanON.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonFanON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFanON.AppearancePressed.Font")));
            this.simpleButtonFanON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonFanON, "simpleButtonFanON");
            this.simpleButtonFanON.Name = "simpleButtonFanON";
            this.simpleButtonFanON.Click += new System.EventHandler(this.btn_FanONOFF_click);
            // 
            // simpleButtonHeatON
            // 
            this.simpleButtonHeatON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatON.Appearance.Font")));
            this.simpleButtonHeatON.Appearance.Options.UseFont = true;
            this.simpleButtonHeatON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatON.AppearanceDisabled.Font")));
            this.simpleButtonHeatON.AppearanceDisabled.Options.UseFont = true;
            this.simpleButtonHeatON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatON.AppearanceHovered.Font")));
            this.simpleButtonHeatON.AppearanceHovered.Options.UseFont = true;
            this.simpleButtonHeatON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonHeatON.AppearancePressed.Font")));
            this.simpleButtonHeatON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonHeatON, "simpleButtonHeatON");
            this.simpleButtonHeatON.Name = "simpleButtonHeatON";
            this.simpleButtonHeatON.Click += new System.EventHandler(this.btn_HeatONOFF_click);
            // 
            // simpleButton1HVON
            // 
            this.simpleButton1HVON.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1HVON.Appearance.Font")));
            this.simpleButton1HVON.Appearance.Options.UseFont = true;
            this.simpleButton1HVON.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1HVON.AppearanceDisabled.Font")));
            this.simpleButton1HVON.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton1HVON.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1HVON.AppearanceHovered.Font")));
            this.simpleButton1HVON.AppearanceHovered.Options.UseFont = true;
            this.simpleButton1HVON.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1HVON.AppearancePressed.Font")));
            this.simpleButton1HVON.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton1HVON, "simpleButton1HVON");
            this.simpleButton1HVON.Name = "simpleButton1HVON";
            this.simpleButton1HVON.Click += new System.EventHandler(this.butONOFF_Click);
            // 
            // labelFanRelayControl
            // 
            this.labelFanRelayControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFanRelayControl.Appearance.Font")));
            this.labelFanRelayControl.Appearance.Options.UseFont = true;
            this.labelFanRelayControl.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelFanRelayControl.AppearanceDisabled.Font")));
            this.labelFanRelayControl.AppearanceDisabled.Options.UseFont = true;
            this.labelFanRelayControl.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelFanRelayControl.AppearanceHovered.Font")));
            this.labelFanRelayControl.AppearanceHovered.Options.UseFont = true;
            this.labelFanRelayControl.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelFanRelayControl.AppearancePressed.Font")));
            this.labelFanRelayControl.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelFanRelayControl, "labelFanRelayControl");
            this.labelFanRelayControl.Name = "labelFanRelayControl";
            // 
            // labelHeatRelayControl
            // 
            this.labelHeatRelayControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHeatRelayControl.Appearance.Font")));
            this.labelHeatRelayControl.Appearance.Options.UseFont = true;
            this.labelHeatRelayControl.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelHeatRelayControl.AppearanceDisabled.Font")));
            this.labelHeatRelayControl.AppearanceDisabled.Options.UseFont = true;
            this.labelHeatRelayControl.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelHeatRelayControl.AppearanceHovered.Font")));
            this.labelHeatRelayControl.AppearanceHovered.Options.UseFont = true;
            this.labelHeatRelayControl.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelHeatRelayControl.AppearancePressed.Font")));
            this.labelHeatRelayControl.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelHeatRelayControl, "labelHeatRelayControl");
            this.labelHeatRelayControl.Name = "labelHeatRelayControl";
            // 
            // labelHVOutputRelay
            // 
            this.labelHVOutputRelay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHVOutputRelay.Appearance.Font")));
            this.labelHVOutputRelay.Appearance.Options.UseFont = true;
            this.labelHVOutputRelay.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelHVOutputRelay.AppearanceDisabled.Font")));
            this.labelHVOutputRelay.AppearanceDisabled.Options.UseFont = true;
            this.labelHVOutputRelay.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelHVOutputRelay.AppearanceHovered.Font")));
            this.labelHVOutputRelay.AppearanceHovered.Options.UseFont = true;
            this.labelHVOutputRelay.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelHVOutputRelay.AppearancePressed.Font")));
            this.labelHVOutputRelay.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelHVOutputRelay, "labelHVOutputRelay");
            this.labelHVOutputRelay.Name = "labelHVOutputRelay";
            // 
            // tabNavigationPage2
            // 
            resources.ApplyResources(this.tabNavigationPage2, "tabNavigationPage2");
            this.tabNavigationPage2.Caption = "Debug Control";
            this.tabNavigationPage2.Controls.Add(this.comboBoxEditTankNo2);
            this.tabNavigationPage2.Controls.Add(this.groupSystemSOC);
            this.tabNavigationPage2.Controls.Add(this.groupSystemRunChargeDischargeTime);
            this.tabNavigationPage2.Controls.Add(this.groupPowerRealyBalanceStatus);
            this.tabNavigationPage2.Controls.Add(this.groupRelayInsideVoltage);
            this.tabNavigationPage2.Controls.Add(this.groupAHIntegralCycleTimes);
            this.tabNavigationPage2.Controls.Add(this.groupSystemPowerONOFFTimes);
            this.tabNavigationPage2.Controls.Add(this.labelTankNO2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // comboBoxEditTankNo2
            // 
            this.comboBoxEditTankNo2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEditTankNo2, "comboBoxEditTankNo2");
            this.comboBoxEditTankNo2.Name = "comboBoxEditTankNo2";
            // 
            // groupSystemSOC
            // 
            this.groupSystemSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupSystemSOC.Appearance.Font")));
            this.groupSystemSOC.Appearance.Options.UseFont = true;
            this.groupSystemSOC.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupSystemSOC.AppearanceCaption.Font")));
            this.groupSystemSOC.AppearanceCaption.Options.UseFont = true;
            this.groupSystemSOC.Controls.Add(this.btnReadSystemSOC);
            this.groupSystemSOC.Controls.Add(this.textEditSystemMinSOC);
            this.groupSystemSOC.Controls.Add(this.btnReadCloseCycleSOC);
            this.groupSystemSOC.Controls.Add(this.textEditSystemMaxSOC);
            this.groupSystemSOC.Controls.Add(this.textEditMinCloseCycleSOC);
            this.groupSystemSOC.Controls.Add(this.textEditMaxCloseCycleSOC);
            this.groupSystemSOC.Controls.Add(this.labelSystemMinSOC);
            this.groupSystemSOC.Controls.Add(this.btnReadAHIntegralSOC);
            this.groupSystemSOC.Controls.Add(this.labelSystemMaxSOC);
            this.groupSystemSOC.Controls.Add(this.labelMinCloseCycleSOC);
            this.groupSystemSOC.Controls.Add(this.labelMaxCloseCycleSOC);
            this.groupSystemSOC.Controls.Add(this.textEditMaxAHIntegralSOC);
            this.groupSystemSOC.Controls.Add(this.labelMaxAHIntegralSOC);
            this.groupSystemSOC.Controls.Add(this.textEditMinAHIntegralSOC);
            this.groupSystemSOC.Controls.Add(this.labelMinAHIntegralSOC);
            resources.ApplyResources(this.groupSystemSOC, "groupSystemSOC");
            this.groupSystemSOC.Name = "groupSystemSOC";
            // 
            // btnReadSystemSOC
            // 
            this.btnReadSystemSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadSystemSOC.Appearance.Font")));
            this.btnReadSystemSOC.Appearance.Options.UseFont = true;
            this.btnReadSystemSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadSystemSOC.AppearanceDisabled.Font")));
            this.btnReadSystemSOC.AppearanceDisabled.Options.UseFont = true;
            this.btnReadSystemSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadSystemSOC.AppearanceHovered.Font")));
            this.btnReadSystemSOC.AppearanceHovered.Options.UseFont = true;
            this.btnReadSystemSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadSystemSOC.AppearancePressed.Font")));
            this.btnReadSystemSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadSystemSOC, "btnReadSystemSOC");
            this.btnReadSystemSOC.Name = "btnReadSystemSOC";
            this.btnReadSystemSOC.Click += new System.EventHandler(this.btn_ReadSystemSOC_click);
            // 
            // textEditSystemMinSOC
            // 
            resources.ApplyResources(this.textEditSystemMinSOC, "textEditSystemMinSOC");
            this.textEditSystemMinSOC.Name = "textEditSystemMinSOC";
            this.textEditSystemMinSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditSystemMinSOC.Properties.Appearance.Font")));
            this.textEditSystemMinSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditSystemMinSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSystemMinSOC.Properties.AutoHeight")));
            this.textEditSystemMinSOC.Properties.Mask.EditMask = resources.GetString("textEditSystemMinSOC.Properties.Mask.EditMask");
            this.textEditSystemMinSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSystemMinSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSystemMinSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSystemMinSOC.Properties.Mask.SaveLiteral")));
            this.textEditSystemMinSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSystemMinSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditSystemMinSOC.Properties.NullValuePrompt = resources.GetString("textEditSystemMinSOC.Properties.NullValuePrompt");
            // 
            // btnReadCloseCycleSOC
            // 
            this.btnReadCloseCycleSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadCloseCycleSOC.Appearance.Font")));
            this.btnReadCloseCycleSOC.Appearance.Options.UseFont = true;
            this.btnReadCloseCycleSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadCloseCycleSOC.AppearanceDisabled.Font")));
            this.btnReadCloseCycleSOC.AppearanceDisabled.Options.UseFont = true;
            this.btnReadCloseCycleSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadCloseCycleSOC.AppearanceHovered.Font")));
            this.btnReadCloseCycleSOC.AppearanceHovered.Options.UseFont = true;
            this.btnReadCloseCycleSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadCloseCycleSOC.AppearancePressed.Font")));
            this.btnReadCloseCycleSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadCloseCycleSOC, "btnReadCloseCycleSOC");
            this.btnReadCloseCycleSOC.Name = "btnReadCloseCycleSOC";
            this.btnReadCloseCycleSOC.Click += new System.EventHandler(this.btn_ReadCloseCycleSOC_click);
            // 
            // textEditSystemMaxSOC
            // 
            resources.ApplyResources(this.textEditSystemMaxSOC, "textEditSystemMaxSOC");
            this.textEditSystemMaxSOC.Name = "textEditSystemMaxSOC";
            this.textEditSystemMaxSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditSystemMaxSOC.Properties.Appearance.Font")));
            this.textEditSystemMaxSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditSystemMaxSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSystemMaxSOC.Properties.AutoHeight")));
            this.textEditSystemMaxSOC.Properties.Mask.EditMask = resources.GetString("textEditSystemMaxSOC.Properties.Mask.EditMask");
            this.textEditSystemMaxSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSystemMaxSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSystemMaxSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSystemMaxSOC.Properties.Mask.SaveLiteral")));
            this.textEditSystemMaxSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSystemMaxSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditSystemMaxSOC.Properties.NullValuePrompt = resources.GetString("textEditSystemMaxSOC.Properties.NullValuePrompt");
            // 
            // textEditMinCloseCycleSOC
            // 
            resources.ApplyResources(this.textEditMinCloseCycleSOC, "textEditMinCloseCycleSOC");
            this.textEditMinCloseCycleSOC.Name = "textEditMinCloseCycleSOC";
            this.textEditMinCloseCycleSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMinCloseCycleSOC.Properties.Appearance.Font")));
            this.textEditMinCloseCycleSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditMinCloseCycleSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMinCloseCycleSOC.Properties.AutoHeight")));
            this.textEditMinCloseCycleSOC.Properties.Mask.EditMask = resources.GetString("textEditMinCloseCycleSOC.Properties.Mask.EditMask");
            this.textEditMinCloseCycleSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMinCloseCycleSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMinCloseCycleSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMinCloseCycleSOC.Properties.Mask.SaveLiteral")));
            this.textEditMinCloseCycleSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMinCloseCycleSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditMinCloseCycleSOC.Properties.NullValuePrompt = resources.GetString("textEditMinCloseCycleSOC.Properties.NullValuePrompt");
            // 
            // textEditMaxCloseCycleSOC
            // 
            resources.ApplyResources(this.textEditMaxCloseCycleSOC, "textEditMaxCloseCycleSOC");
            this.textEditMaxCloseCycleSOC.Name = "textEditMaxCloseCycleSOC";
            this.textEditMaxCloseCycleSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMaxCloseCycleSOC.Properties.Appearance.Font")));
            this.textEditMaxCloseCycleSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditMaxCloseCycleSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMaxCloseCycleSOC.Properties.AutoHeight")));
            this.textEditMaxCloseCycleSOC.Properties.Mask.EditMask = resources.GetString("textEditMaxCloseCycleSOC.Properties.Mask.EditMask");
            this.textEditMaxCloseCycleSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMaxCloseCycleSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMaxCloseCycleSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMaxCloseCycleSOC.Properties.Mask.SaveLiteral")));
            this.textEditMaxCloseCycleSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMaxCloseCycleSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditMaxCloseCycleSOC.Properties.NullValuePrompt = resources.GetString("textEditMaxCloseCycleSOC.Properties.NullValuePrompt");
            // 
            // labelSystemMinSOC
            // 
            this.labelSystemMinSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMinSOC.Appearance.Font")));
            this.labelSystemMinSOC.Appearance.Options.UseFont = true;
            this.labelSystemMinSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMinSOC.AppearanceDisabled.Font")));
            this.labelSystemMinSOC.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemMinSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMinSOC.AppearanceHovered.Font")));
            this.labelSystemMinSOC.AppearanceHovered.Options.UseFont = true;
            this.labelSystemMinSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMinSOC.AppearancePressed.Font")));
            this.labelSystemMinSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSystemMinSOC, "labelSystemMinSOC");
            this.labelSystemMinSOC.Name = "labelSystemMinSOC";
            // 
            // btnReadAHIntegralSOC
            // 
            this.btnReadAHIntegralSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralSOC.Appearance.Font")));
            this.btnReadAHIntegralSOC.Appearance.Options.UseFont = true;
            this.btnReadAHIntegralSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralSOC.AppearanceDisabled.Font")));
            this.btnReadAHIntegralSOC.AppearanceDisabled.Options.UseFont = true;
            this.btnReadAHIntegralSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralSOC.AppearanceHovered.Font")));
            this.btnReadAHIntegralSOC.AppearanceHovered.Options.UseFont = true;
            this.btnReadAHIntegralSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadAHIntegralSOC.AppearancePressed.Font")));
            this.btnReadAHIntegralSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadAHIntegralSOC, "btnReadAHIntegralSOC");
            this.btnReadAHIntegralSOC.Name = "btnReadAHIntegralSOC";
            this.btnReadAHIntegralSOC.Click += new System.EventHandler(this.btn_ReadAHIntegralSOC_click);
            // 
            // labelSystemMaxSOC
            // 
            this.labelSystemMaxSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMaxSOC.Appearance.Font")));
            this.labelSystemMaxSOC.Appearance.Options.UseFont = true;
            this.labelSystemMaxSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMaxSOC.AppearanceDisabled.Font")));
            this.labelSystemMaxSOC.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemMaxSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMaxSOC.AppearanceHovered.Font")));
            this.labelSystemMaxSOC.AppearanceHovered.Options.UseFont = true;
            this.labelSystemMaxSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemMaxSOC.AppearancePressed.Font")));
            this.labelSystemMaxSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSystemMaxSOC, "labelSystemMaxSOC");
            this.labelSystemMaxSOC.Name = "labelSystemMaxSOC";
            // 
            // labelMinCloseCycleSOC
            // 
            this.labelMinCloseCycleSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMinCloseCycleSOC.Appearance.Font")));
            this.labelMinCloseCycleSOC.Appearance.Options.UseFont = true;
            this.labelMinCloseCycleSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMinCloseCycleSOC.AppearanceDisabled.Font")));
            this.labelMinCloseCycleSOC.AppearanceDisabled.Options.UseFont = true;
            this.labelMinCloseCycleSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMinCloseCycleSOC.AppearanceHovered.Font")));
            this.labelMinCloseCycleSOC.AppearanceHovered.Options.UseFont = true;
            this.labelMinCloseCycleSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMinCloseCycleSOC.AppearancePressed.Font")));
            this.labelMinCloseCycleSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMinCloseCycleSOC, "labelMinCloseCycleSOC");
            this.labelMinCloseCycleSOC.Name = "labelMinCloseCycleSOC";
            // 
            // labelMaxCloseCycleSOC
            // 
            this.labelMaxCloseCycleSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxCloseCycleSOC.Appearance.Font")));
            this.labelMaxCloseCycleSOC.Appearance.Options.UseFont = true;
            this.labelMaxCloseCycleSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxCloseCycleSOC.AppearanceDisabled.Font")));
            this.labelMaxCloseCycleSOC.AppearanceDisabled.Options.UseFont = true;
            this.labelMaxCloseCycleSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxCloseCycleSOC.AppearanceHovered.Font")));
            this.labelMaxCloseCycleSOC.AppearanceHovered.Options.UseFont = true;
            this.labelMaxCloseCycleSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxCloseCycleSOC.AppearancePressed.Font")));
            this.labelMaxCloseCycleSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMaxCloseCycleSOC, "labelMaxCloseCycleSOC");
            this.labelMaxCloseCycleSOC.Name = "labelMaxCloseCycleSOC";
            // 
            // textEditMaxAHIntegralSOC
            // 
            resources.ApplyResources(this.textEditMaxAHIntegralSOC, "textEditMaxAHIntegralSOC");
            this.textEditMaxAHIntegralSOC.Name = "textEditMaxAHIntegralSOC";
            this.textEditMaxAHIntegralSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMaxAHIntegralSOC.Properties.Appearance.Font")));
            this.textEditMaxAHIntegralSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditMaxAHIntegralSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMaxAHIntegralSOC.Properties.AutoHeight")));
            this.textEditMaxAHIntegralSOC.Properties.Mask.EditMask = resources.GetString("textEditMaxAHIntegralSOC.Properties.Mask.EditMask");
            this.textEditMaxAHIntegralSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMaxAHIntegralSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMaxAHIntegralSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMaxAHIntegralSOC.Properties.Mask.SaveLiteral")));
            this.textEditMaxAHIntegralSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMaxAHIntegralSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditMaxAHIntegralSOC.Properties.NullValuePrompt = resources.GetString("textEditMaxAHIntegralSOC.Properties.NullValuePrompt");
            // 
            // labelMaxAHIntegralSOC
            // 
            this.labelMaxAHIntegralSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralSOC.Appearance.Font")));
            this.labelMaxAHIntegralSOC.Appearance.Options.UseFont = true;
            this.labelMaxAHIntegralSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralSOC.AppearanceDisabled.Font")));
            this.labelMaxAHIntegralSOC.AppearanceDisabled.Options.UseFont = true;
            this.labelMaxAHIntegralSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralSOC.AppearanceHovered.Font")));
            this.labelMaxAHIntegralSOC.AppearanceHovered.Options.UseFont = true;
            this.labelMaxAHIntegralSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMaxAHIntegralSOC.AppearancePressed.Font")));
            this.labelMaxAHIntegralSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMaxAHIntegralSOC, "labelMaxAHIntegralSOC");
            this.labelMaxAHIntegralSOC.Name = "labelMaxAHIntegralSOC";
            // 
            // textEditMinAHIntegralSOC
            // 
            resources.ApplyResources(this.textEditMinAHIntegralSOC, "textEditMinAHIntegralSOC");
            this.textEditMinAHIntegralSOC.Name = "textEditMinAHIntegralSOC";
            this.textEditMinAHIntegralSOC.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditMinAHIntegralSOC.Properties.Appearance.Font")));
            this.textEditMinAHIntegralSOC.Properties.Appearance.Options.UseFont = true;
            this.textEditMinAHIntegralSOC.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMinAHIntegralSOC.Properties.AutoHeight")));
            this.textEditMinAHIntegralSOC.Properties.Mask.EditMask = resources.GetString("textEditMinAHIntegralSOC.Properties.Mask.EditMask");
            this.textEditMinAHIntegralSOC.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMinAHIntegralSOC.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMinAHIntegralSOC.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMinAHIntegralSOC.Properties.Mask.SaveLiteral")));
            this.textEditMinAHIntegralSOC.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMinAHIntegralSOC.Properties.Mask.ShowPlaceHolders")));
            this.textEditMinAHIntegralSOC.Properties.NullValuePrompt = resources.GetString("textEditMinAHIntegralSOC.Properties.NullValuePrompt");
            // 
            // labelMinAHIntegralSOC
            // 
            this.labelMinAHIntegralSOC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntegralSOC.Appearance.Font")));
            this.labelMinAHIntegralSOC.Appearance.Options.UseFont = true;
            this.labelMinAHIntegralSOC.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntegralSOC.AppearanceDisabled.Font")));
            this.labelMinAHIntegralSOC.AppearanceDisabled.Options.UseFont = true;
            this.labelMinAHIntegralSOC.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntegralSOC.AppearanceHovered.Font")));
            this.labelMinAHIntegralSOC.AppearanceHovered.Options.UseFont = true;
            this.labelMinAHIntegralSOC.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelMinAHIntegralSOC.AppearancePressed.Font")));
            this.labelMinAHIntegralSOC.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelMinAHIntegralSOC, "labelMinAHIntegralSOC");
            this.labelMinAHIntegralSOC.Name = "labelMinAHIntegralSOC";
            // 
            // groupSystemRunChargeDischargeTime
            // 
            this.groupSystemRunChargeDischargeTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("groupSystemRunChargeDischargeTime.Appearance.Font")));
            this.groupSystemRunChargeDischargeTime.Appearance.Options.UseFont = true;
            this.groupSystemRunChargeDischargeTime.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupSystemRunChargeDischargeTime.AppearanceCaption.Font")));
            this.groupSystemRunChargeDischargeTime.AppearanceCaption.Options.UseFont = true;
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.textEditSystemDischargeTime);
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.btnReadRunTime);
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.btnReadChargeDischargeTime);
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.labelSystemDischargeTime);
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.textEditSystemRunTime);
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.labelSystemRunTime);
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.textEditSystemChargeTime);
            this.groupSystemRunChargeDischargeTime.Controls.Add(this.labelSystemChargeTime);
            resources.ApplyResources(this.groupSystemRunChargeDischargeTime, "groupSystemRunChargeDischargeTime");
            this.groupSystemRunChargeDischargeTime.Name = "groupSystemRunChargeDischargeTime";
            // 
            // textEditSystemDischargeTime
            // 
            resources.ApplyResources(this.textEditSystemDischargeTime, "textEditSystemDischargeTime");
            this.textEditSystemDischargeTime.Name = "textEditSystemDischargeTime";
            this.textEditSystemDischargeTime.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditSystemDischargeTime.Properties.Appearance.Font")));
            this.textEditSystemDischargeTime.Properties.Appearance.Options.UseFont = true;
            this.textEditSystemDischargeTime.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSystemDischargeTime.Properties.AutoHeight")));
            this.textEditSystemDischargeTime.Properties.Mask.EditMask = resources.GetString("textEditSystemDischargeTime.Properties.Mask.EditMask");
            this.textEditSystemDischargeTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSystemDischargeTime.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSystemDischargeTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSystemDischargeTime.Properties.Mask.SaveLiteral")));
            this.textEditSystemDischargeTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSystemDischargeTime.Properties.Mask.ShowPlaceHolders")));
            this.textEditSystemDischargeTime.Properties.NullValuePrompt = resources.GetString("textEditSystemDischargeTime.Properties.NullValuePrompt");
            // 
            // btnReadRunTime
            // 
            this.btnReadRunTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRunTime.Appearance.Font")));
            this.btnReadRunTime.Appearance.Options.UseFont = true;
            this.btnReadRunTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRunTime.AppearanceDisabled.Font")));
            this.btnReadRunTime.AppearanceDisabled.Options.UseFont = true;
            this.btnReadRunTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRunTime.AppearanceHovered.Font")));
            this.btnReadRunTime.AppearanceHovered.Options.UseFont = true;
            this.btnReadRunTime.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadRunTime.AppearancePressed.Font")));
            this.btnReadRunTime.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadRunTime, "btnReadRunTime");
            this.btnReadRunTime.Name = "btnReadRunTime";
            this.btnReadRunTime.Click += new System.EventHandler(this.btn_ReadRunTime_click);
            // 
            // btnReadChargeDischargeTime
            // 
            this.btnReadChargeDischargeTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnReadChargeDischargeTime.Appearance.Font")));
            this.btnReadChargeDischargeTime.Appearance.Options.UseFont = true;
            this.btnReadChargeDischargeTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("btnReadChargeDischargeTime.AppearanceDisabled.Font")));
            this.btnReadChargeDischargeTime.AppearanceDisabled.Options.UseFont = true;
            this.btnReadChargeDischargeTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("btnReadChargeDischargeTime.AppearanceHovered.Font")));
            this.btnReadChargeDischargeTime.AppearanceHovered.Options.UseFont = true;
            this.btnReadChargeDischargeTime.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("btnReadChargeDischargeTime.AppearancePressed.Font")));
            this.btnReadChargeDischargeTime.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.btnReadChargeDischargeTime, "btnReadChargeDischargeTime");
            this.btnReadChargeDischargeTime.Name = "btnReadChargeDischargeTime";
            this.btnReadChargeDischargeTime.Click += new System.EventHandler(this.btn_ReadChargeDischargeTime_click);
            // 
            // labelSystemDischargeTime
            // 
            this.labelSystemDischargeTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemDischargeTime.Appearance.Font")));
            this.labelSystemDischargeTime.Appearance.Options.UseFont = true;
            this.labelSystemDischargeTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemDischargeTime.AppearanceDisabled.Font")));
            this.labelSystemDischargeTime.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemDischargeTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemDischargeTime.AppearanceHovered.Font")));
            this.labelSystemDischargeTime.AppearanceHovered.Options.UseFont = true;
            this.labelSystemDischargeTime.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemDischargeTime.AppearancePressed.Font")));
            this.labelSystemDischargeTime.AppearancePressed.Options.UseFont = true;
            resources.ApplyResources(this.labelSystemDischargeTime, "labelSystemDischargeTime");
            this.labelSystemDischargeTime.Name = "labelSystemDischargeTime";
            // 
            // textEditSystemRunTime
            // 
            resources.ApplyResources(this.textEditSystemRunTime, "textEditSystemRunTime");
            this.textEditSystemRunTime.Name = "textEditSystemRunTime";
            this.textEditSystemRunTime.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditSystemRunTime.Properties.Appearance.Font")));
            this.textEditSystemRunTime.Properties.Appearance.Options.UseFont = true;
            this.textEditSystemRunTime.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSystemRunTime.Properties.AutoHeight")));
            this.textEditSystemRunTime.Properties.Mask.EditMask = resources.GetString("textEditSystemRunTime.Properties.Mask.EditMask");
            this.textEditSystemRunTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSystemRunTime.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSystemRunTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSystemRunTime.Properties.Mask.SaveLiteral")));
            this.textEditSystemRunTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSystemRunTime.Properties.Mask.ShowPlaceHolders")));
            this.textEditSystemRunTime.Properties.NullValuePrompt = resources.GetString("textEditSystemRunTime.Properties.NullValuePrompt");
            // 
            // labelSystemRunTime
            // 
            this.labelSystemRunTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemRunTime.Appearance.Font")));
            this.labelSystemRunTime.Appearance.Options.UseFont = true;
            this.labelSystemRunTime.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemRunTime.AppearanceDisabled.Font")));
            this.labelSystemRunTime.AppearanceDisabled.Options.UseFont = true;
            this.labelSystemRunTime.AppearanceHovered.Font = ((System.Drawing.Font)(resources.GetObject("labelSystemRunTime.AppearanceHovered.Font")));
        }
    }
}
