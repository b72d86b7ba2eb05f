namespace FeederDevice
{
    /// <summary>
    /// Command codes of the feeder protocol, and the payloads they carry. Weights are in kg.
    /// </summary>
    public static class FeederCmd
    {
        public const byte INFO = 0x01;
        public const byte STATE = 0x02;
        public const byte GET_MEAL = 0x03;
        public const byte SET_MEAL = 0x04;
        public const byte GET_PARAMS = 0x05;
        public const byte SET_PARAMS = 0x06;

        /// <summary>
        /// Answered as three length-prefixed ASCII strings, in this order.
        /// </summary>
        public class Info
        {
            public string Sn { get; set; }
            public string Version { get; set; }
            public string Ui { get; set; }
        }

        public class State
        {
            /// <summary>
            /// Sent as uint16 in 0.01 kg, so 0 to 655.35 kg in steps of 0.01.
            /// </summary>
            public double Feed { get; set; }//下料量
            public double Water { get; set; }//下水量
            public int Status { get; set; }
            public int SubStatus { get; set; }
        }

        public class Meal
        {
            /// <summary>
            /// Sent as one byte. A larger Count keeps only its low byte, so 300 goes out as 44.
            /// </summary>
            public int Count { get; set; }//每天餐数
            public double Total { get; set; }//每天总量
        }

        public class Params
        {
            public double FeedUnit { get; set; }//每次下料量
            public double WaterUnit { get; set; }//每次下水量
        }
    }
}
