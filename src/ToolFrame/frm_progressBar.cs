using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using BranoVio;

namespace ToolFrame
{
    /// <summary>
    /// Waiting dialog shown from a thread of its own while a long job runs on the UI thread; it
    /// shows PClassAll.progressBarText and a running bar. The caller ends it by ending that
    /// thread (Thread.Abort).
    /// </summary>
    public class frm_progressBar : Form
    {
        private Label lblText;
        private ProgressBar progressBar1;
        private Timer timer1;
        private volatile bool ended;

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

            // The text can change while the dialog is up; once the showing thread has ended, the
            // window closes.
            timer1 = new Timer();
            timer1.Interval = 200;
            timer1.Tick += (s, e) =>
            {
                lblText.Text = PClassAll.progressBarText;
                if (ended) Close();
            };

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
        /// Shows the dialog until it is closed or the calling thread is ended. The window runs on a
        /// thread of its own and the calling thread only waits, so Thread.Abort never lands in the
        /// window's message handling: under Mono an abort there is taken for an unhandled error,
        /// which closes the program (the main window's exit question), and an abort in a modal loop
        /// leaves every form disabled. The window is not modal (on Windows a dialog of another
        /// thread leaves the main window usable too); it closes itself once the calling thread has
        /// ended.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            Thread window = new Thread(() =>
            {
                timer1.Start();
                if (!ended) Application.Run(this);
                timer1.Stop();
                Dispose();
            });
            window.IsBackground = true;
            try
            {
                window.Start();
                window.Join();
            }
            finally
            {
                ended = true;
            }
            return DialogResult;
        }
    }
}
