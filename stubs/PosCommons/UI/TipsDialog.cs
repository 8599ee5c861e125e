// Stand-in for PosCommons.UI.TipsDialog, the POS's tip window: shown without blocking, it closes
// itself when timer1 has counted second down to 0.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
    public class TipsDialog : Form
    {
        public static TipsDialog dialog;
        public static int second;
        public Timer timer1 = new Timer();

        public TipsDialog(string title, string msg)
        {
            Text = title;
            ClientSize = new Size(360, 120);
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ShowInTaskbar = false;
            Controls.Add(new Label { Text = msg, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("微软雅黑", 12F, FontStyle.Bold) });
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
        }

        public static void show(string title, string msg)
        {
            if (dialog != null)
            {
                dialog.timer1.Dispose();
                dialog.Close();
            }
            dialog = new TipsDialog(title, msg);
            dialog.Show();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            second--;
            if (second <= 0)
            {
                timer1.Enabled = false;
                Close();
            }
        }
    }
}
