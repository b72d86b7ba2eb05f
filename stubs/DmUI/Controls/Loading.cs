// Replaces the DmUI control library (not served by any registry): a turning wait indicator.
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DmUI.Controls
{
    /// <summary>
    /// Hidden until Start; turns until Stop, or until Timeout ms have passed.
    /// </summary>
    public class Loading : Control
    {
        private readonly Timer mTimer = new Timer { Interval = 100 };
        private readonly Stopwatch mWatch = new Stopwatch();
        private int mAngle;

        public Loading()
        {
            DoubleBuffered = true;
            Visible = false;
            mTimer.Tick += (o, e) =>
            {
                if (mWatch.ElapsedMilliseconds > Timeout)
                {
                    Stop();
                    return;
                }
                mAngle = (mAngle + 30) % 360;
                Invalidate();
            };
        }

        public int Timeout { get; set; } = 10000;

        public void Start()
        {
            mWatch.Restart();
            Visible = true;
            BringToFront();
            mTimer.Start();
        }

        public void Stop()
        {
            mTimer.Stop();
            mWatch.Stop();
            Visible = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var size = 48;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var pen = new Pen(Color.DodgerBlue, 6))
            {
                e.Graphics.DrawArc(pen, (Width - size) / 2, (Height - size) / 2, size, size, mAngle, 270);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
