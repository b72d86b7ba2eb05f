using System.Collections.Concurrent;
using static FeederDevice.FeederCmd;

namespace FeederCore
{
    public class StateManager
    {
        /// <summary>
        /// Feeder Id to its latest state; null after a poll that failed. Written by the core's
        /// thread, read by the screens.
        /// </summary>
        public static ConcurrentDictionary<int, State> Items = new ConcurrentDictionary<int, State>();
    }
}
