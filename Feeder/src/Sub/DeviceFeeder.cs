/*
 * An empty, borderless form centred on screen, with no behaviour of its own.
 */
using System.Windows.Forms;

namespace Feeder.Sub
{
    public partial class DeviceFeeder : Form
    {
        public DeviceFeeder()
        {
            InitializeComponent();
        }
    }
}
