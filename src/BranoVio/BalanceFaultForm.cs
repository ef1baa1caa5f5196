/*
 * A window filled by one read-only, vertically scrolling grid, with double-buffered painting and a
 * full repaint on resize set before the designer layout.
 */
using System.Windows.Forms;

namespace BranoVio
{
    public partial class BalanceFaultForm : Form
    {
        public BalanceFaultForm()
        {
            // Set the style bits and update
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
        }
    }
}
