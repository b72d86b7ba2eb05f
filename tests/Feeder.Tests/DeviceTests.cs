/*
 * Exercises FeederV3 over the pty at PORT, and the polling core above it. Each call takes a feeder
 * address and a second argument and returns a result with Success and Data. The link also counts
 * each kind of failure and keeps the last Error and MessageTime. The last test puts three feeders
 * on one wire port, starts CoreManager, waits for StateManager to hold an entry for the silent
 * feeder, then stops the core and checks which feeders were polled.
 */
using FeederCore;
using FeederData;
using FeederData.Models;
using FeederDevice;
using System.Diagnostics;
using System.Threading;
using Xunit;
using static FeederDevice.FeederCmd;

namespace Feeder.Tests
{
    /// <summary>
    /// Talks to the feeder stand-in that test.sh starts on this pty.
    /// </summary>
    public class DeviceTests : TestDb
    {
        /// <summary>
        /// DataTests uses the same path for its wire port, so the database rows and the direct
        /// links here point at one port.
        /// </summary>
        public const string PORT = "/tmp/feeder/COM1";

        [Fact]
        public void ReadsInfoAndStateAndMealAndParamsTakeWhatIsSet()
        {
            var link = new FeederV3(PORT);
            var info = link.GetInfo(1, 7);
            Assert.True(info.Success);
            Assert.Equal("SN0001", info.Data.Sn);
            var state = link.GetState(1, 7);
            Assert.True(state.Success);
            Assert.Contains(state.Data.Status, new[] { 160, 177, 224 });

            // SetMeal answers with the meal as set, and the GetMeal that follows, with 0 as its
            // second argument, must still see Count 3 and Total 2.5.
            Assert.Equal(2.5, link.SetMeal(1, 7, new Meal { Count = 3, Total = 2.5 }).Data.Total);
            var meal = link.GetMeal(1, 0);
            Assert.Equal(3, meal.Data.Count);
            Assert.Equal(2.5, meal.Data.Total);

            link.SetParams(1, 7, new Params { FeedUnit = 0.35, WaterUnit = 1.2 });
            Assert.Equal(0.35, link.GetParams(1, 7).Data.FeedUnit);
            link.Close();
        }

        [Fact]
        public void CountsEachKindOfFailureAndAGoodAnswerClearsTheError()
        {
            var link = new FeederV3(PORT);
            var watch = Stopwatch.StartNew();
            // Address 20 gets no answer, so the call must take between TIMEOUT and five times
            // TIMEOUT ms and be counted in TimeoutError.
            Assert.False(link.GetState(20, 0).Success);
            Assert.InRange(watch.ElapsedMilliseconds, FeederV3.TIMEOUT, 5 * FeederV3.TIMEOUT);
            Assert.Equal(1, link.TimeoutError);
            // Address 9 gives an answer counted as a data error; MessageTime stays null because no
            // good answer has arrived yet.
            Assert.False(link.GetState(9, 0).Success);
            Assert.Equal(1, link.DataError);
            Assert.NotNull(link.Error);
            Assert.Null(link.MessageTime);

            // One good answer, from address 2, clears Error and sets MessageTime.
            Assert.True(link.GetState(2, 0).Success);
            Assert.Null(link.Error);
            Assert.NotNull(link.MessageTime);
            link.Close();

            // Opening a path with no port behind it fails and is counted in ConnectError rather
            // than as a timeout.
            var missing = new FeederV3("/tmp/feeder/none");
            Assert.False(missing.GetInfo(1, 0).Success);
            Assert.Equal(1, missing.ConnectError);
            Assert.NotNull(missing.Error);
        }

        [Fact]
        public void CorePollsOnlyListenedFeeders()
        {
            ComData.ToAdd(new ComModel { No = 1, ComType = ComData.TYPE_WIRE, Com = PORT });
            var com = ComData.GetList().Find(t => t.No == 1);
            var online = FeederData2.ToAdd(new FeederModel { No = 1, ComId = com.Id, Addr = 3, Listen = 1 });
            var silent = FeederData2.ToAdd(new FeederModel { No = 2, ComId = com.Id, Addr = 30, Listen = 1 });
            var unheard = FeederData2.ToAdd(new FeederModel { No = 3, ComId = com.Id, Addr = 4, Listen = 0 });
            // Items is static and shared between tests, so it is cleared first; otherwise the
            // presence checks below would see entries left by earlier tests.
            StateManager.Items.Clear();

            CoreManager.Start();
            var watch = Stopwatch.StartNew();
            // Polls every 50 ms, for up to 5000 ms, until the feeder at address 30 has an entry.
            while (!StateManager.Items.ContainsKey(silent) && watch.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(50);
            }
            CoreManager.Stop();

            // A feeder that answers gets a State, a listened but silent one gets a null entry, and
            // one with Listen 0 gets no entry at all. DeviceManager also keys its link by the com
            // id.
            Assert.NotNull(StateManager.Items[online]);
            Assert.Null(StateManager.Items[silent]);
            Assert.False(StateManager.Items.ContainsKey(unheard));
            Assert.Contains(com.Id, DeviceManager.Feeders.Keys);
        }
    }
}
