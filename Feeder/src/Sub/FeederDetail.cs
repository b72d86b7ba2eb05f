/*
 * A borderless window shows one feeder's details under three tabs and can be dragged by its
 * header. SetData must run before the form loads, because Load opens the info tab and hands mData
 * to that page. Each tab switch disposes the current page and builds a fresh one from mData, so no
 * page state survives a switch. The last page is disposed when the form closes.
 */
using Feeder.Pages;
using FeederData;
using System;
using System.Windows.Forms;
using System.Drawing;
using DmUI.Controls;

namespace Feeder.Sub
{
    public partial class FeederDetail : Form
    {


        #region 选项卡名称
        /// <summary>
        /// These titles are the keys that changeTab switches on.
        /// </summary>
        public const string TAB_INFO = "信息";
        public const string TAB_MEAL = "分餐";
        public const string TAB_PARAMS = "参数";
        #endregion

        private FeederData.Models.FeederModel mData;
        public FeederDetail()
        {
            InitializeComponent();
        }

        public void SetData(FeederData.Models.FeederModel data)
        {
            mData = data;
            // The header shows the feeder number; for example, No 3 gives "3号".
            vTitle.Text = $"{mData.No}号";
        }

        private void vClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FeederDetail_Load(object sender, EventArgs e)
        {
            changeTab(TAB_INFO);
        }

        private void changeTab(string tabName)
        {
            // All flags are cleared first so that exactly one tab ends up highlighted. An unknown
            // name leaves no tab highlighted and the page unchanged.
            vTabInfo.IsSeleted = false;
            vTabMeal.IsSeleted = false;
            vTabParams.IsSeleted = false;
            switch (tabName)
            {
                case TAB_INFO:
                    vTabInfo.IsSeleted = true;
                    clearPage();
                    var infoPage = new FeederInfoPage { Dock = DockStyle.Fill };
                    infoPage.SetData(mData);
                    vContent.Controls.Add(infoPage);
                    break;
                case TAB_MEAL:
                    vTabMeal.IsSeleted = true;
                    clearPage();
                    var mealPage = new FeederMealPage { Dock = DockStyle.Fill };
                    mealPage.SetData(mData);
                    vContent.Controls.Add(mealPage);
                    break;
                case TAB_PARAMS:
                    vTabParams.IsSeleted = true;
                    clearPage();
                    var paramsPage = new FeederParamsPage { Dock = DockStyle.Fill };
                    paramsPage.SetData(mData);
                    vContent.Controls.Add(paramsPage);
                    break;
            }
        }
        private void clearPage()
        {
            // Every child is expected to be a UserControl, since changeTab adds only pages.
            foreach (var c in vContent.Controls)
            {
                ((UserControl)c).Dispose();
            }
            vContent.Controls.Clear();
        }



        private void vTabParams_ItemClick()
        {
            changeTab(TAB_PARAMS);
        }

        private void vTabMeal_ItemClick()
        {
            changeTab(TAB_MEAL);
        }

        private void vTabInfo_ItemClick()
        {
            changeTab(TAB_INFO);
        }

        private void FeederDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This disposes the page that is still shown when the window closes.
            clearPage();
        }

        #region 窗体移动

        private void _MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                isDragging = false;
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                // The negated click point is the offset from the cursor to the form's corner.
                // panel1 sits at the form's origin and the form has no border, so panel and form
                // coordinates match.
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void _MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDragging)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                // For example, a press at (100, 20) with the cursor at screen (500, 300) moves the
                // form to (400, 280).
                Location = mousePos;
            }
        }

        private void _MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDragging)
            {
                isDragging = false;
            }
        }

        Point mouseLocation;
        bool isDragging;
        #endregion
    }
}
