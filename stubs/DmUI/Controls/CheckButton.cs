// Replaces the DmUI control library (not served by any registry): a button that shows a checked state.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DmUI.Controls
{
    /// <summary>
    /// Its background is CheckedImg while checked, else UncheckedImg. A click flips IsChecked and
    /// raises Changed; with IsHandle a click only raises Changed and the owner flips it. Setting
    /// IsChecked from code raises nothing.
    /// </summary>
    public class CheckButton : Button
    {
        private bool mChecked;
        private Image mCheckedImg;
        private Image mUncheckedImg;

        public event EventHandler Changed;

        public bool IsHandle { get; set; }

        public bool IsChecked
        {
            get => mChecked;
            set
            {
                mChecked = value;
                BackgroundImage = mChecked ? mCheckedImg : mUncheckedImg;
            }
        }

        public Image CheckedImg
        {
            get => mCheckedImg;
            set
            {
                mCheckedImg = value;
                IsChecked = mChecked;
            }
        }

        public Image UncheckedImg
        {
            get => mUncheckedImg;
            set
            {
                mUncheckedImg = value;
                IsChecked = mChecked;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!IsHandle)
            {
                IsChecked = !IsChecked;
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
