using FeederData;
using FeederDevice;
using System.Collections.Generic;

namespace FeederCore
{
    public class DeviceManager
    {
        /// <summary>
        /// One link per wireless port, keyed by the port's Id. Replaced whole by ChangeCom, so a
        /// reader that took the dictionary keeps a consistent one.
        /// </summary>
        public static Dictionary<int, FeederV3> Feeders = new Dictionary<int, FeederV3>();

        /// <summary>
        /// Closes the old links and builds them again from the ports in the database.
        /// </summary>
        public static void ChangeCom()
        {
            var feeders = new Dictionary<int, FeederV3>();
            foreach (var com in ComData.GetList(ComData.TYPE_WIRE))
            {
                feeders[com.Id] = new FeederV3(com.Com);
            }
            var old = Feeders;
            Feeders = feeders;
            foreach (var feeder in old.Values)
            {
                feeder.Close();
            }
        }
    }
}
