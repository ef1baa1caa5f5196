/*
 * A transparent user control with a vertical progress bar over a battery image, moved only through
 * SetBatteryValue.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BranoVio
{
    public partial class BatteryVertical : XtraUserControl
    {
        public BatteryVertical()
        {
            InitializeComponent();
        }
        public void SetBatteryValue(int value)
        {
            // Values outside 0 to 100 are ignored, so the bar keeps its previous value.
            if (value >= 0 && value <= 100)
            {
                progressBarControl1.EditValue = value;
            }
            else
            {
            }
        }
    }
}
