/*
 * A user control showing a progress bar over a battery background image.
 */
using System.Windows.Forms;

namespace BranoVio
{
    public partial class BatteryLevel : UserControl
    {
        public BatteryLevel()
        {
            InitializeComponent();
        }
    }
}
