using System.Drawing;
using System.Windows.Forms;
using BranoVio;

namespace ToolFrame
{
    /// <summary>
    /// Waiting dialog shown modally on its own thread while a long job runs on the UI thread; it
    /// shows PClassAll.progressBarText and a running bar. The caller ends it by ending that
    /// thread (Thread.Abort).
    /// </summary>
    public class frm_progressBar : Form
    {
        private Label lblText;
        private ProgressBar progressBar1;
        private Timer timer1;

        public frm_progressBar()
        {
            lblText = new Label();
            lblText.Location = new Point(12, 12);
            lblText.Size = new Size(336, 24);
            lblText.Text = PClassAll.progressBarText;

            progressBar1 = new ProgressBar();
            progressBar1.Location = new Point(12, 44);
            progressBar1.Size = new Size(336, 20);
            progressBar1.Style = ProgressBarStyle.Marquee;

            // The text can change while the dialog is up.
            timer1 = new Timer();
            timer1.Interval = 200;
            timer1.Tick += (s, e) => { lblText.Text = PClassAll.progressBarText; };
            timer1.Start();

            ClientSize = new Size(360, 78);
            Controls.Add(lblText);
            Controls.Add(progressBar1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        /// <summary>
        /// Shows the dialog until it is closed or its thread is ended; in both cases the window is
        /// disposed here, so it does not stay on screen after an ended thread.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            try
            {
                return base.ShowDialog();
            }
            finally
            {
                timer1.Stop();
                Dispose();
            }
        }
    }
}
