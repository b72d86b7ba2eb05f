// Replaces the DmUI control library (not served by any registry): a tab of a picture and a title.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DmUI.Controls
{
    /// <summary>
    /// Selected, it paints SelectedBg behind and SelectedFore on the title; else a transparent back
    /// and black text. A click anywhere on it raises ItemClick.
    /// </summary>
    public class CheckTab : UserControl
    {
        private readonly PictureBox vPic;
        private readonly Label vTitle;
        private bool mSelected;
        private Color mSelectedBg;
        private Color mSelectedFore;

        public event Action ItemClick;

        public CheckTab()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            vPic = new PictureBox { Dock = DockStyle.Left, Width = 36, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent };
            vTitle = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.Transparent,
                Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134)
            };
            Controls.Add(vTitle);
            Controls.Add(vPic);
            vPic.Click += (o, e) => OnClick(e);
            vTitle.Click += (o, e) => OnClick(e);
            IsSeleted = false;
        }

        public Image Pic
        {
            get => vPic.Image;
            set => vPic.Image = value;
        }

        public string Title
        {
            get => vTitle.Text;
            set => vTitle.Text = value;
        }

        public Color SelectedBg
        {
            get => mSelectedBg;
            set
            {
                mSelectedBg = value;
                IsSeleted = mSelected;
            }
        }

        public Color SelectedFore
        {
            get => mSelectedFore;
            set
            {
                mSelectedFore = value;
                IsSeleted = mSelected;
            }
        }

        public bool IsSeleted
        {
            get => mSelected;
            set
            {
                mSelected = value;
                BackColor = value ? mSelectedBg : Color.Transparent;
                vTitle.ForeColor = value ? mSelectedFore : Color.Black;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ItemClick?.Invoke();
        }
    }
}
