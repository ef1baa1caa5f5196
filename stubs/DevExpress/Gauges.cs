// Stand-in for DevExpress: DevExpress.XtraGauges - a GaugeControl paints its state-indicator gauges as plain lamps
// (grey, red, yellow or green by the current state's shape); the scale components are kept only as named types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.State;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        string Name { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum StateIndicatorShapeType { ElectricLight1, ElectricLight2, ElectricLight3, ElectricLight4 }

    public interface IIndicatorState
    {
        string Name { get; set; }
        StateIndicatorShapeType ShapeType { get; set; }
    }

    public class IndicatorState : IIndicatorState
    {
        public string Name { get; set; }
        public StateIndicatorShapeType ShapeType { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeCollection : List<IGauge>
    {
        private readonly GaugeControl owner;

        internal GaugeCollection(GaugeControl owner) { this.owner = owner; }

        public new void AddRange(IEnumerable<IGauge> gauges)
        {
            foreach (IGauge gauge in gauges)
            {
                if (gauge is StateIndicatorGauge state) state.Control = owner;
                Add(gauge);
            }
            owner.Invalidate();
        }
    }

    public class GaugeControl : Control, ISupportInitialize
    {
        public GaugeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Gauges = new GaugeCollection(this);
        }

        public GaugeCollection Gauges { get; }
        public bool AutoLayout { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (IGauge gauge in Gauges)
            {
                StateIndicatorGauge state = gauge as StateIndicatorGauge;
                if (state == null) continue;
                Rectangle area = state.Bounds.IsEmpty ? ClientRectangle : Rectangle.Intersect(state.Bounds, ClientRectangle);
                int side = Math.Min(area.Width, area.Height) - 2;
                if (side <= 0) continue;
                Rectangle lamp = new Rectangle(area.X + (area.Width - side) / 2, area.Y + (area.Height - side) / 2, side, side);
                foreach (StateIndicatorComponent indicator in state.Indicators)
                {
                    using (Brush brush = new SolidBrush(LampColor(indicator.CurrentState)))
                        e.Graphics.FillEllipse(brush, lamp);
                    e.Graphics.DrawEllipse(Pens.DimGray, lamp);
                }
            }
        }

        private static Color LampColor(IIndicatorState state)
        {
            if (state == null) return Color.LightGray;
            switch (state.ShapeType)
            {
                case StateIndicatorShapeType.ElectricLight2: return Color.Red;
                case StateIndicatorShapeType.ElectricLight3: return Color.Gold;
                case StateIndicatorShapeType.ElectricLight4: return Color.LimeGreen;
                default: return Color.Gray;
            }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    public class StateIndicatorGauge : IGauge, ISupportInitialize
    {
        internal GaugeControl Control;

        public StateIndicatorGauge() { Indicators = new IndicatorCollection(this); }

        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public IndicatorCollection Indicators { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class IndicatorCollection : List<StateIndicatorComponent>
    {
        private readonly StateIndicatorGauge gauge;

        internal IndicatorCollection(StateIndicatorGauge gauge) { this.gauge = gauge; }

        public new void AddRange(IEnumerable<StateIndicatorComponent> indicators)
        {
            foreach (StateIndicatorComponent indicator in indicators) { indicator.Gauge = gauge; Add(indicator); }
        }
    }

    /// <summary>Shows one of its States, chosen by StateIndex.</summary>
    public class StateIndicatorComponent : ISupportInitialize
    {
        private int stateIndex;
        internal StateIndicatorGauge Gauge;

        public string Name { get; set; }
        public PointF2D Center { get; set; }
        public SizeF Size { get; set; }
        public List<IIndicatorState> States { get; } = new List<IIndicatorState>();

        public int StateIndex
        {
            get { return stateIndex; }
            set { stateIndex = value; Gauge?.Control?.Invalidate(); }
        }

        internal IIndicatorState CurrentState
        {
            get { return stateIndex >= 0 && stateIndex < States.Count ? States[stateIndex] : null; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    public class LabelComponent { }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public class LinearGauge { }
    public class LinearScaleComponent { }
    public class LinearScaleBackgroundLayerComponent { }
    public class LinearScaleLevelComponent { }
    public class LinearScaleRangeBarComponent { }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleComponent { }
    public class ArcScaleBackgroundLayerComponent { }
    public class ArcScaleNeedleComponent { }
    public class ArcScaleRangeBarComponent { }
    public class ArcScaleSpindleCapComponent { }
}
