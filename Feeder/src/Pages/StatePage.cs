using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Feeder.Pages
{
    public partial class StatePage : UserControl
    {
        public StatePage()
        {
            InitializeComponent();
        }

        private Timer mTimer;
        private bool mHasInit;

        /// <summary>
        /// WS_EX_COMPOSITED double-buffers this control and its children, which keeps the tiles
        /// from flickering while they repaint every tick.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;// Turn on WS_EX_COMPOSITED  
                return cp;
            }
        }

        private void StatePage_Load(object sender, EventArgs e)
        {
            // Runs on the UI thread every 200 ms, so the handler may touch controls directly.
            mTimer = new Timer();
            mTimer.Tick += MTimer_Tick;
            mTimer.Interval = 200;
            mTimer.Start();
            Disposed += StatePage_Disposed;
        }

        private void MTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The first tick clears the panel and adds one card per feeder. Later ticks reuse
                // cards by position, so card i shows list entry i; a card is added for each new
                // entry, and cards past the end of the list are removed.
                if (!mHasInit)
                {
                    vContent.Controls.Clear();
                }
                mFeeder = FeederData.FeederData2.GetList();
                for (var i = 0; i < mFeeder.Count; i++)
                {
                    if (i >= vContent.Controls.Count)
                    {
                        var card = new Controls.FeederCard();
                        card.ItemClick = (x) =>
                        {
                            var detail = new Sub.FeederDetail();
                            detail.SetData(x);
                            detail.ShowDialog();
                            detail.Dispose();
                        };
                        vContent.Controls.Add(card);
                    }
                    (vContent.Controls[i] as Controls.FeederCard).SetData(mFeeder[i]);
                }
                while (vContent.Controls.Count > mFeeder.Count)
                {
                    vContent.Controls[mFeeder.Count].Dispose();
                }
                // This is set only after a full pass, so if the first build fails the next tick
                // clears the panel and starts again.
                mHasInit = true;
            }
            catch (Exception)
            {

            }
        }

        private List<FeederData.Models.FeederModel> mFeeder;

        private void StatePage_Disposed(object sender, EventArgs e)
        {
            mTimer.Dispose();
        }
    }
}
