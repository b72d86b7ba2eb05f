/*
 * Gives FeederSetPage its feed and water amounts per dose. read fetches them with GetParams into
 * mData.ParamsData, show copies them into the two spinners, and write sends the spinner values
 * with SetParams and keeps what the feeder returned.
 */
using FeederDevice;
using static FeederDevice.FeederCmd;

namespace Feeder.Pages
{
    /// <summary>
    /// The feeder's parameters: feed and water given at each dose.
    /// </summary>
    public class FeederParamsPage : FeederSetPage
    {
        public FeederParamsPage()
        {
            vName1.Text = "每次下料量(KG)：";
            vName2.Text = "每次下水量(KG)：";
        }

        protected override bool read(FeederV3 link)
        {
            // The FeederSave spinners cap Addr at 65535 and Channel at 255, so the narrowing casts
            // keep the stored values.
            var r = link.GetParams((ushort)mData.Addr, (byte)mData.Channel);
            if (r.Success)
            {
                // On failure ParamsData is left as stored, so show still has values to put under
                // the error bar.
                mData.ParamsData = r.Data;
            }
            return r.Success;
        }

        protected override bool write(FeederV3 link)
        {
            // The spinners hold two decimal places, and that value is converted to double for the
            // device.
            var data = new Params { FeedUnit = (double)vValue1.Value, WaterUnit = (double)vValue2.Value };
            var r = link.SetParams((ushort)mData.Addr, (byte)mData.Channel, data);
            if (r.Success)
            {
                mData.ParamsData = r.Data;
            }
            return r.Success;
        }

        protected override void show()
        {
            vValue1.Value = (decimal)mData.ParamsData.FeedUnit;
            vValue2.Value = (decimal)mData.ParamsData.WaterUnit;
        }
    }
}
