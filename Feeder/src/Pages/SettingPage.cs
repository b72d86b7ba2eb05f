using System;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class SettingPage : UserControl
    {
        public SettingPage()
        {
            InitializeComponent();
            // A page cleared out of vContent is disposed with it.
            vContent.ControlRemoved += (o, e) => e.Control.Dispose();
            initView();
        }

        /// <summary>
        /// These names are also the menu item text, and changeTab matches on the selected item's
        /// text, so renaming one changes both the display and the switch.
        /// </summary>
        public const string TAB_FEEDER = "喂料器";
        public const string TAB_COM = "串口";
        public const string TAB_SYSTEM = "系统";

        private void initView()
        {
            vMenu.Items.Add(TAB_FEEDER);
            vMenu.Items.Add(TAB_COM);
            vMenu.Items.Add(TAB_SYSTEM);
            vMenu.SelectedIndex = 0;
            changeTab(TAB_FEEDER);
        }

        /// <summary>
        /// Each visit disposes the previous page and builds a new one, so nothing on a tab
        /// survives switching. Unknown names leave the content as it is.
        /// </summary>
        private void changeTab(string tabName)
        {
            switch (tabName)
            {
                case TAB_FEEDER:
                    vContent.Controls.Clear();
                    vContent.Controls.Add(new FeederPage() { Dock = DockStyle.Fill });
                    break;
                case TAB_COM:
                    vContent.Controls.Clear();
                    vContent.Controls.Add(new ComPage { Dock = DockStyle.Fill });
                    break;
                case TAB_SYSTEM:
                    vContent.Controls.Clear();
                    vContent.Controls.Add(new SystemPage() { Dock = DockStyle.Fill });
                    break;
                default:
                    break;
            }
        }

        private void vMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeTab(vMenu.SelectedItem.ToString());
        }
    }
}
