/*
 * The main window shows one page at a time in vContent, chosen by the two tab controls along the
 * top. Loading opens the state page. Each tab click disposes whatever page is showing and adds a
 * new one, so nothing typed on a page survives a switch.
 */
using Feeder.Pages;
using System;
using System.Windows.Forms;

namespace Feeder
{
    public partial class MainForm : Form
    {
        #region 选项卡名称
        public const string TAB_STATE = "状态";
        public const string TAB_SETTING = "设置";
        #endregion

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            changeTab(TAB_STATE);
        }

        /// <summary>
        /// Like FeederDetail's: exactly one tab selected, and a new page for it each time.
        /// </summary>
        private void changeTab(string tabName)
        {
            // Both flags are cleared before the switch, so only the chosen tab ends up marked; a
            // name matching neither constant leaves both cleared and keeps the old page.
            vTabState.IsSeleted = false;
            vTabSetting.IsSeleted = false;
            switch (tabName)
            {
                case TAB_STATE:
                    vTabState.IsSeleted = true;
                    clearPage();
                    vContent.Controls.Add(new StatePage { Dock = DockStyle.Fill });
                    break;
                case TAB_SETTING:
                    vTabSetting.IsSeleted = true;
                    clearPage();
                    vContent.Controls.Add(new SettingPage { Dock = DockStyle.Fill });
                    break;
            }
        }

        private void clearPage()
        {
            // Every child is cast to UserControl, and the cast throws for any other control placed
            // in vContent; Dispose runs before Clear because Clear only detaches the pages.
            foreach (var c in vContent.Controls)
            {
                ((UserControl)c).Dispose();
            }
            vContent.Controls.Clear();
        }

        private void vTabState_ItemClick()
        {
            changeTab(TAB_STATE);
        }

        private void vTabSetting_ItemClick()
        {
            changeTab(TAB_SETTING);
        }
    }
}
