/*
 * Shows a feeder's number on a tile coloured by its state, and hands the feeder's model to
 * ItemClick when the number is clicked.
 */
using DmUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Feeder.Controls
{
    public partial class FeederCard : UserControl
    {
        private FeederData.Models.FeederModel mData;
        public Action<FeederData.Models.FeederModel> ItemClick;
        public FeederCard()
        {
            InitializeComponent();
        }

        public void SetData(FeederData.Models.FeederModel data)
        {
            mData = data;
            vNum.Text = data.No.ToString();
            // A Listen of 0 gives grey without checking StateManager; otherwise a non-null state
            // entry for Id gives teal, and a missing or null entry gives yellow.
            if (mData.Listen == 0)
            {
                BackColor = Color.FromArgb(199, 212, 214);
                return;
            }
            if (FeederCore.StateManager.Items.ContainsKey(mData.Id))
            {
                if (FeederCore.StateManager.Items[mData.Id] != null)
                {
                    BackColor = Color.FromArgb(20, 169, 160);
                    return;
                }
                else
                {
                    BackColor = Color.FromArgb(255, 235, 55);
                    return;
                }
            }
            else
            {
                BackColor = Color.FromArgb(255, 235, 55);
                return;
            }
        }

        private void vNum_Click(object sender, EventArgs e)
        {
            // Passes the model from the latest SetData call, and does nothing when no handler is
            // set.
            ItemClick?.Invoke(mData);
        }
    }
}
