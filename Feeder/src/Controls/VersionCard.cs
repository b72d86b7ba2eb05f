/*
 * InitView replaces the designer texts with the data version from ConfigData, prefixed "DB.", and
 * a fixed software version string.
 */
using FeederData;
using System.Windows.Forms;

namespace Feeder.Controls
{
    public partial class VersionCard : UserControl
    {
        public VersionCard()
        {
            InitializeComponent();
        }

        public void InitView()
        {
            vDbVersion.Text = string.Format("DB.{0}", ConfigData.GetOne(ConfigData.DB_VERSION));
            vVersion.Text = "V1.0.2"; 
        }
    }
}
