/*
 * Hosts the version and system cards, and fills the version card's labels when the page loads.
 */
using System;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class SystemPage : UserControl
    {
        public SystemPage()
        {
            InitializeComponent();
        }

        private void SystemPage_Load(object sender, EventArgs e)
        {
            vVersion.InitView();
        }
    }
}
