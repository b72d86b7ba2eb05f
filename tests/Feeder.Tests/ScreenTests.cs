/*
 * Builds the real pages inside one host form, fills the database and StateManager, and pumps the
 * message loop until a page reaches the expected state. addFeeder creates the wire port on first
 * use and tells DeviceManager about it. show puts a page into the host. pump runs
 * Application.DoEvents in 20 ms steps until a condition holds or the time runs out. find looks up
 * a control by name anywhere below a page. The tests cover the state board cards, the info and
 * meal pages that talk to the device, and the status text lookups.
 */
using Feeder.Controls;
using Feeder.Pages;
using FeederCore;
using FeederData;
using FeederData.Models;
using FeederDevice;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static FeederDevice.FeederCmd;

namespace Feeder.Tests
{
    /// <summary>
    /// The real screens under Xvfb, with the feeder stand-in on DeviceTests.PORT.
    /// </summary>
    public class ScreenTests : TestDb
    {
        /// <summary>
        /// Every page a test shows is placed in this form, which Dispose frees before base.Dispose
        /// deletes the database file.
        /// </summary>
        private readonly Form mHost = new Form();

        public override void Dispose()
        {
            mHost.Dispose();
            base.Dispose();
        }

        private int addFeeder(int no, int addr, int listen)
        {
            // Only the first com row is reused, so all feeders added in one test share the single
            // wire port on DeviceTests.PORT.
            var com = ComData.GetList().FirstOrDefault();
            if (com == null)
            {
                ComData.ToAdd(new ComModel { No = 1, ComType = ComData.TYPE_WIRE, Com = DeviceTests.PORT });
                com = ComData.GetList().First();
                // ChangeCom runs only when the port row is new, so the device layer is told about
                // the port it has to open.
                DeviceManager.ChangeCom();
            }
            return FeederData2.ToAdd(new FeederModel { No = no, ComId = com.Id, Addr = addr, Listen = listen });
        }

        private T show<T>(T page) where T : Control
        {
            mHost.Controls.Add(page);
            mHost.Show();
            return page;
        }

        /// <summary>
        /// Application.DoEvents lets the pages' timers and queued work run on this thread. done()
        /// is checked once more after the loop, so a condition that turns true on the last step
        /// still counts.
        /// </summary>
        private static bool pump(Func<bool> done, int ms = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        private static T find<T>(Control page, string name) where T : Control
        {
            // Single throws if the name is missing or appears twice below the page, so every
            // lookup also checks that exactly one such control exists.
            return (T)page.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StateBoardColoursEachFeederByListenAndState()
        {
            // Feeder 2 at address 30 is listened but has no State, and feeder 3 has a State but
            // Listen 0. The three cards are expected in No order, each with its own colour.
            var online = addFeeder(1, 1, 1);
            var offline = addFeeder(2, 30, 1);
            var unheard = addFeeder(3, 3, 0);
            StateManager.Items.Clear();
            StateManager.Items[online] = new State { Status = 160 };
            StateManager.Items[unheard] = new State { Status = 160 };

            var cards = find<Control>(show(new StatePage()), "vContent").Controls;
            Assert.True(pump(() => cards.Count == 3));
            // One more DoEvents after the count is reached gives pending updates a turn before the
            // colours are read.
            Application.DoEvents();
            Assert.Equal(Color.FromArgb(20, 169, 160), cards[0].BackColor);
            Assert.Equal(Color.FromArgb(255, 235, 55), cards[1].BackColor);
            Assert.Equal(Color.FromArgb(199, 212, 214), cards[2].BackColor);
            Assert.Equal("2", find<Label>(cards[1], "vNum").Text);
        }

        [Fact]
        public void StateBoardFollowsAddedAndDeletedFeedersAndStopsOnceDisposed()
        {
            addFeeder(1, 1, 1);
            var page = show(new StatePage());
            var cards = find<Control>(page, "vContent").Controls;
            Assert.True(pump(() => cards.Count == 1));

            // These rows are added and deleted behind the page's back, so the cards can only
            // follow if the page rereads the feeder list on its own.
            var added = addFeeder(2, 2, 0);
            Assert.True(pump(() => cards.Count == 2));
            Assert.Equal("2", find<Label>(cards[1], "vNum").Text);
            FeederData2.ToDelete(added);
            Assert.True(pump(() => cards.Count == 1));

            // A tick on the disposed page would build its cards again.
            page.Dispose();
            // Here pump is expected to return false: a full second with no card rebuilt shows that
            // no tick ran after Dispose.
            Assert.False(pump(() => cards.Count > 0, 1000));
        }

        [Fact]
        public void InfoPageStoresTheInfoItReadsAndTheListenButtonSavesListen()
        {
            // With Listen 0 on address 5, the page still reads the info, stores it in the row and
            // shows it, and the status label shows the text for an unlistened feeder.
            var id = addFeeder(1, 5, 0);
            var page = new FeederInfoPage();
            page.SetData(FeederData2.GetOne(id));
            show(page);

            Assert.True(pump(() => FeederData2.GetOne(id).InfoData.Sn == "SN0005"));
            Assert.True(pump(() => find<Label>(page, "vSn").Text == "序列：SN0005"));
            Assert.Equal("未监听", find<Label>(page, "vStatus").Text);

            // A single click on vListen is enough to store Listen 1; no other save step follows.
            find<DmUI.Controls.CheckButton>(page, "vListen").PerformClick();
            Assert.Equal(1, FeederData2.GetOne(id).Listen);
        }

        [Fact]
        public void MealPageWritesTypedValuesToTheFeederAndTheDatabase()
        {
            var id = addFeeder(1, 6, 1);
            var page = new FeederMealPage();
            page.SetData(FeederData2.GetOne(id));
            show(page);
            // Waiting for a stored meal and for vLoading to hide makes sure the page has finished
            // its own read before the test types values.
            Assert.True(pump(() => FeederData2.GetOne(id).MealData.Count > 0));
            Assert.True(pump(() => !find<Control>(page, "vLoading").Visible));

            // Typed text, as a user leaves it: the page must take it before it writes.
            find<NumericUpDown>(page, "vValue1").Text = "4";
            find<NumericUpDown>(page, "vValue2").Text = "7.5";
            // The click may open forms that block inside PerformClick. Every 300 ms this timer
            // closes every open form except the host, so that the click can return.
            var closer = new System.Windows.Forms.Timer { Interval = 300 };
            closer.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != mHost).ToList())
                {
                    f.Close();
                }
            };
            closer.Start();
            find<Button>(page, "vWrite").PerformClick();
            closer.Dispose();

            // The typed text was never committed by the controls, yet both the database and the
            // device at address 6 must now hold Count 4, and the database must also hold Total
            // 7.5.
            var meal = FeederData2.GetOne(id).MealData;
            Assert.Equal(4, meal.Count);
            Assert.Equal(7.5, meal.Total);
            var link = new FeederV3(DeviceTests.PORT);
            Assert.Equal(4, link.GetMeal(6, 0).Data.Count);
            link.Close();
        }

        [Fact]
        public void StatusTextsNameKnownCodesAndShowUnknownNumbers()
        {
            // Known codes map to their texts, and an unknown code such as 99 comes back as its
            // number in text.
            Assert.Equal("运行", ViewHelper.GetStatus(177));
            Assert.Equal("搅拌", ViewHelper.GetSubStatus(3));
            Assert.Equal("99", ViewHelper.GetStatus(99));
        }
    }
}
