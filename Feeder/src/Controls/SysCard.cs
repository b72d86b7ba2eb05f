/*
 * Offers two actions: the download icon opens a fixed web address through Explorer and ignores any
 * failure, and the exit icon asks for confirmation before shutting down.
 */
using DmUI;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Feeder.Controls
{
    public partial class SysCard : UserControl
    {
        public SysCard()
        {
            InitializeComponent();
        }

        private void SysCard_Load(object sender, EventArgs e)
        {

        }

        private void vUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("explorer.exe", "https://device.example/feeder");
            }
            catch (Exception)
            {
            }
        }

        private void vExit_Click(object sender, EventArgs e)
        {
            var choose = new Choose();
            choose.SetMessage("退出系统？");
            // Runs only on confirmation: the core is stopped before Application.Exit, then the
            // dialog closes so ShowDialog returns and Dispose runs.
            choose.OK += () =>
            {
                FeederCore.CoreManager.Stop();
                Application.Exit();
                choose.Close();
            };
            choose.ShowDialog();
            choose.Dispose();
        }
    }
}
