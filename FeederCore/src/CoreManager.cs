/*
 * Polls the state of every feeder marked Listen == 1 on a background thread into
 * StateManager.Items, sleeping INTERVAL ms between passes. Start rebuilds the port links before
 * the thread begins, so the first pass has links to use. Each pass reads the feeder list from the
 * database again, so changes to Listen take effect on the next pass. mRunning is volatile so the
 * loop sees Stop's write, and Stop joins the thread before it closes the ports.
 */
using FeederData;
using FeederDevice;
using System;
using System.Threading;

namespace FeederCore
{
    public class CoreManager
    {
        public const int INTERVAL = 200;

        private static Thread mThread;
        private static volatile bool mRunning;

        /// <summary>
        /// Builds the links and starts polling every listened feeder in the background.
        /// </summary>
        public static void Start()
        {
            DeviceManager.ChangeCom();
            mRunning = true;
            // A background thread does not keep the process alive once the window has gone.
            mThread = new Thread(loop) { IsBackground = true, Name = "FeederCore" };
            mThread.Start();
        }

        /// <summary>
        /// Ends the loop, waiting for the exchange in progress, and closes the ports.
        /// </summary>
        public static void Stop()
        {
            mRunning = false;
            mThread?.Join();
            foreach (var feeder in DeviceManager.Feeders.Values)
            {
                feeder.Close();
            }
        }

        private static void loop()
        {
            while (mRunning)
            {
                try
                {
                    foreach (var item in FeederData2.GetList())
                    {
                        // Lets Stop return after the current exchange instead of waiting for the
                        // whole pass.
                        if (!mRunning)
                        {
                            break;
                        }
                        if (item.Listen != 1)
                        {
                            continue;
                        }
                        FeederV3 feeder;
                        var ok = DeviceManager.Feeders.TryGetValue(item.ComId, out feeder);
                        var r = ok ? feeder.GetState((ushort)item.Addr, (byte)item.Channel) : null;
                        // A feeder whose port has no link, or whose poll failed, gets null rather
                        // than keeping an old state.
                        StateManager.Items[item.Id] = r != null && r.Success ? r.Data : null;
                    }
                }
                catch (Exception)
                {
                }
                // The sleep also follows a pass that threw, so a failing database is not retried
                // in a tight loop.
                Thread.Sleep(INTERVAL);
            }
        }
    }
}
