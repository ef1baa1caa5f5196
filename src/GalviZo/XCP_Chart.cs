using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace GalviZo
{
    /// <summary>
    /// Plots the measured values (NowValue) of the control page's watch list
    /// (FormPublicValue.ListChooseXCP_Value) over the time since the chart was opened, one curve
    /// per variable, sampled every XCP_IntervalTime ms (at least 100 ms). Values that are not
    /// numbers are skipped; unticking a name in the list hides its curve.
    /// </summary>
    public class XCP_Chart : Form
    {
        private ZedGraphControl zedGraphControl1;
        private CheckedListBox clbName;
        private Timer timerSample;
        private DateTime startTime;
        private Dictionary<string, LineItem> curves = new Dictionary<string, LineItem>();
        private ColorSymbolRotator colors = new ColorSymbolRotator();

        public XCP_Chart()
        {
            zedGraphControl1 = new ZedGraphControl();
            zedGraphControl1.Dock = DockStyle.Fill;
            zedGraphControl1.GraphPane.Title.Text = "XCP";
            zedGraphControl1.GraphPane.XAxis.Title.Text = "t (s)";
            zedGraphControl1.GraphPane.YAxis.Title.Text = "";

            clbName = new CheckedListBox();
            clbName.Dock = DockStyle.Right;
            clbName.Width = 200;
            clbName.CheckOnClick = true;
            clbName.ItemCheck += (s, e) =>
            {
                string name = clbName.Items[e.Index].ToString();
                curves[name].IsVisible = e.NewValue == CheckState.Checked;
                curves[name].Label.IsVisible = curves[name].IsVisible;
                zedGraphControl1.Invalidate();
            };

            Text = "XCP Chart";
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(zedGraphControl1);
            Controls.Add(clbName);

            startTime = DateTime.Now;
            timerSample = new Timer();
            timerSample.Interval = Math.Max(FormPublicValue.XCP_IntervalTime, 100);
            timerSample.Tick += (s, e) => Sample();
            FormClosed += (s, e) => timerSample.Stop();
            Sample();
            timerSample.Start();
        }

        /// <summary>
        /// Adds one point per watched variable; a variable added to the watch list later gets its
        /// curve then.
        /// </summary>
        private void Sample()
        {
            double t = (DateTime.Now - startTime).TotalSeconds;
            for (int i = 0; i < FormPublicValue.ListChooseXCP_Value.Count; i++)
            {
                BranoVio.DevExpressMonitor_Page_CtrCmd.ExcelValue value = FormPublicValue.ListChooseXCP_Value[i];
                if (!curves.ContainsKey(value.Name))
                {
                    curves[value.Name] = zedGraphControl1.GraphPane.AddCurve(value.Name, new PointPairList(), colors.NextColor, SymbolType.None);
                    clbName.Items.Add(value.Name, true);
                }
                double y;
                if (double.TryParse(value.NowValue, out y))
                {
                    curves[value.Name].AddPoint(t, y);
                }
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
    }
}
