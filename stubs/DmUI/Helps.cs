// Replaces the DmUI control library (not served by any registry): a message to the user.
using System.Windows.Forms;

namespace DmUI
{
    public class Helps
    {
        /// <summary>
        /// Shows the message in a small dialog and waits until the user closes it.
        /// </summary>
        public static void Show(string message)
        {
            MessageBox.Show(message, "提示");
        }
    }
}
