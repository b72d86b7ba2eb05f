using FeederCore;
using FeederData;
using FeederData.Models;
using FeederDevice;
using System;
using System.Windows.Forms;

namespace Feeder.Pages
{
    /// <summary>
    /// FeederInfoPage's pattern for two values kept on the feeder: on load they are read through
    /// the feeder's port on a worker thread behind vLoading and stored; 写入 sends the edited ones.
    /// FeederMealPage and FeederParamsPage say which values.
    /// </summary>
    public partial class FeederSetPage : UserControl
    {
        protected FeederModel mData;
        Timer mTimer;
        bool mLoaded;
        bool mSuccess;

        public FeederSetPage()
        {
            InitializeComponent();
            this.Disposed += (o, e) => mTimer?.Dispose();
            CheckForIllegalCrossThreadCalls = false;
        }

        public void SetData(FeederModel data)
        {
            mData = data;
        }

        /// <summary>
        /// Reads the values from the feeder into mData; true when it answered.
        /// </summary>
        protected virtual bool read(FeederV3 link)
        {
            return false;
        }

        /// <summary>
        /// Sends the edited values and keeps in mData what the feeder stored; true when it took them.
        /// </summary>
        protected virtual bool write(FeederV3 link)
        {
            return false;
        }

        /// <summary>
        /// Fills the fields from mData.
        /// </summary>
        protected virtual void show()
        {
        }

        private void FeederSetPage_Load(object sender, EventArgs e)
        {
            vLoading.Dock = DockStyle.Fill;
            mTimer = new Timer();
            mTimer.Interval = 200;
            mTimer.Tick += MTimer_Tick;
            mTimer.Start();

            vLoading.Start();
            System.Threading.Thread thread = new System.Threading.Thread(loadData);
            thread.Start();
        }

        /// <summary>
        /// Once the worker is done, shows its result: the values read, or the stored ones under the
        /// error bar.
        /// </summary>
        private void MTimer_Tick(object sender, EventArgs e)
        {
            if (!mLoaded)
            {
                return;
            }
            mTimer.Stop();
            vLoading.Stop();
            vError.Visible = !mSuccess;
            show();
        }

        private void loadData()
        {
            try
            {
                mSuccess = read(DeviceManager.Feeders[mData.ComId]);
                if (mSuccess)
                {
                    FeederData2.ToEdit(mData);
                }
            }
            catch (Exception)
            {
                mSuccess = false;
            }
            mLoaded = true;
        }

        private void vWrite_Click(object sender, EventArgs e)
        {
            ViewHelper.CommitNumbers(this);
            var ok = false;
            try
            {
                ok = write(DeviceManager.Feeders[mData.ComId]);
                if (ok)
                {
                    FeederData2.ToEdit(mData);
                    show();
                }
            }
            catch (Exception)
            {
            }
            DmUI.Helps.Show(ok ? "写入成功" : "写入失败");
        }
    }
}
