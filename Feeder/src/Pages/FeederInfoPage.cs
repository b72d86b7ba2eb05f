/*
 * Displays one feeder's live state and device details, and lets the user toggle its listen flag.
 * SetData must run before the control loads, because the Load handler, its worker thread and the
 * timer tick all read mData. On load, a 200 ms timer starts and a background thread asks the
 * device for its info. The thread hands its result back only through mSuccess, mLoaded and
 * mData.InfoData, which the tick polls on the UI thread.
 */
using FeederCore;
using FeederData;
using FeederData.Models;
using FeederDevice;
using static FeederDevice.FeederCmd;
using System;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class FeederInfoPage : UserControl
    {
        /// <summary>
        /// Model shown by this page, set by SetData and edited in place by loadData and the listen
        /// toggle.
        /// </summary>
        FeederModel mData;
        Timer mTimer;
        /// <summary>
        /// Written by the worker thread and polled by the tick; it turns true only after mSuccess
        /// has its final value.
        /// </summary>
        bool mLoaded;
        bool mSuccess;

        public FeederInfoPage()
        {
            InitializeComponent();
            this.Disposed += FeederInfoPage_Disposed;
            // This property is static on Control, so the cross-thread check is turned off for
            // every control in the process, not just this page.
            CheckForIllegalCrossThreadCalls = false;
        }

        private void FeederInfoPage_Disposed(object sender, EventArgs e)
        {
            // The timer is created in Load, so it is still null if the page is disposed before it
            // ever loads.
            mTimer?.Dispose();
        }

        public void SetData(FeederModel data)
        {
            mData = data;
            // Only a Listen value of 1 counts as checked; any other value leaves the button
            // unchecked.
            vListen.IsChecked = mData.Listen == 1;
        }

        private void FeederInfoPage_Load(object sender, EventArgs e)
        {
            vStatus.Text = string.Empty;
            vLoading.Dock = DockStyle.Fill;

            mTimer = new Timer();
            mTimer.Interval = 200;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();

            vLoading.Start();
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try
                {
                    loadData();
                }
                catch (Exception)
                {
                    // The tick then stops the loading mark, and shows vError unless the read
                    // itself succeeded.
                    mLoaded = true;
                }
            });
            thread.Start();
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Listen 0 shows dashes whatever StateManager holds; when listening, a missing or
                // null entry reads as offline.
                if (mData.Listen == 0)
                {
                    vFeed.Text = "下料量：" + "-";
                    vWater.Text = "下水量：" + "-";
                    vStatus.Text = "未监听";
                    vStatus.ForeColor = System.Drawing.Color.Gray;
                }
                else if (StateManager.Items.ContainsKey(mData.Id) && StateManager.Items[mData.Id] != null)
                {
                    State state = StateManager.Items[mData.Id];
                    vFeed.Text = string.Format("下料量：{0:f2}KG", state.Feed);
                    vWater.Text = string.Format("下水量：{0:f2}KG", state.Water);
                    vStatus.Text = ViewHelper.GetStatus(state.Status);
                    // Only status 177 appends the sub-status text after a dash.
                    if (state.Status == 177)
                    {
                        vStatus.Text += "-" + ViewHelper.GetSubStatus(state.SubStatus);
                    }
                    vStatus.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    vFeed.Text = "下料量：" + "-";
                    vWater.Text = "下水量：" + "-";
                    vStatus.Text = "不在线";
                    vStatus.ForeColor = System.Drawing.Color.Red;
                }

                // Once set, the info labels are rewritten on every tick, so a later change to the
                // Remark shows within 200 ms.
                if (mLoaded)
                {
                    vLoading.Stop();
                    if (mSuccess)
                    {
                        vError.Visible = false;
                    }
                    else
                    {
                        vError.Visible = true;
                    }

                    vSn.Text = string.Format("序列：{0}", mData.InfoData.Sn);
                    vVersion.Text = string.Format("版本：{0}", mData.InfoData.Version);
                    vUi.Text = string.Format("UI资源：{0}", mData.InfoData.Ui);
                    vRemark.Text = string.Format("备注：{0}", mData.Remark);
                    vLoading.Stop();
                }
            }
            catch (Exception)
            {

            }
        }

        private void loadData()
        {
            // The casts are unchecked, so an Addr of 65537 becomes 1. A ComId missing from Feeders
            // throws, and the worker's catch handles it.
            var r = DeviceManager.Feeders[mData.ComId].GetInfo((ushort)mData.Addr, (byte)mData.Channel);
            mSuccess = r.Success;
            if (r.Success)
            {
                mData.InfoData = r.Data;
                FeederData2.ToEdit(mData);
            }
            // Set last, after mSuccess and InfoData are stored, so the timer tick only shows the
            // result once it is complete. If GetInfo throws, the worker's catch sets it instead.
            mLoaded = true;
        }

        private void vListen_Changed(object sender, EventArgs e)
        {
            // Takes effect on the next tick, which reads mData.Listen again.
            mData.Listen = vListen.IsChecked ? 1 : 0;
            FeederData2.ToEdit(mData);
        }

        private void vHelp_Click(object sender, EventArgs e)
        {
            DmUI.Helps.Show("关闭无效的监听，减少监听超时。");
        }
    }
}
