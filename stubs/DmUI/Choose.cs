// Replaces the DmUI control library (not served by any registry): a question with 确定 and 取消.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DmUI
{
    /// <summary>
    /// A borderless dialog. 确定 invokes OK and leaves closing to the caller; 取消 closes it.
    /// </summary>
    public class Choose : Form
    {
        private readonly Label vMessage;

        public event Action OK;

        public Choose()
        {
            Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;
            ClientSize = new Size(360, 160);
            vMessage = new Label { Dock = DockStyle.Top, Height = 96, TextAlign = ContentAlignment.MiddleCenter };
            var ok = new Button { Text = "确定", Location = new Point(56, 104), Size = new Size(110, 40), FlatStyle = FlatStyle.Flat, BackColor = Color.DodgerBlue, ForeColor = Color.White };
            var cancel = new Button { Text = "取消", Location = new Point(194, 104), Size = new Size(110, 40), FlatStyle = FlatStyle.Flat };
            ok.Click += (o, e) => OK?.Invoke();
            cancel.Click += (o, e) => Close();
            Controls.Add(vMessage);
            Controls.Add(ok);
            Controls.Add(cancel);
        }

        public void SetMessage(string message)
        {
            vMessage.Text = message;
        }
    }
}
