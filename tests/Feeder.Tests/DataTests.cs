/*
 * Checks the data layer against the fresh database file that each TestDb constructor creates. The
 * tests cover the version row and empty tables after setup, config reads and updates, com number
 * checks and delete rules, and feeder rows with their nested parts. Every test starts from an
 * empty database, so the counts and orders asserted here depend only on rows that test adds.
 */
using FeederData;
using FeederData.Models;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Feeder.Tests
{
    public class DataTests : TestDb
    {
        [Fact]
        public void InitDatabaseCreatesTablesAndVersionAndUpgradeRewritesOlderVersion()
        {
            Assert.Equal(DataManager.VERSON_NO.ToString(), ConfigData.GetOne(ConfigData.DB_VERSION));
            Assert.Empty(ComData.GetList());
            Assert.Empty(FeederData2.GetList());

            // Setting the stored version to 0 and calling InitDatabase again checks that an older
            // stored version is rewritten to VERSON_NO.
            ConfigData.UpdateValue(ConfigData.DB_VERSION, "0");
            DataManager.InitDatabase();
            Assert.Equal(DataManager.VERSON_NO.ToString(), ConfigData.GetOne(ConfigData.DB_VERSION));
        }

        [Fact]
        public void ConfigKeepsValuesAndReadsOnlyTheKeysAsked()
        {
            ConfigData.AddOne("OP-A", "1");
            // Adding a key that already exists keeps the first value, as the assert on "1" shows.
            ConfigData.AddOne("OP-A", "2");
            ConfigData.AddOne("B", "3");
            Assert.Equal("1", ConfigData.GetOne("OP-A"));

            // The dictionary form changes only keys that already exist: B is read back as the text
            // "4" although an int is passed, and MISSING is not created.
            ConfigData.UpdateValue(new Dictionary<string, object> { { "B", 4 }, { "MISSING", 5 } });
            Assert.Equal("4", ConfigData.GetOne("B"));
            Assert.False(ConfigData.GetAll().ContainsKey("MISSING"));

            // Of the two keys, GetOp returns only OP-A; GetByKeys returns exactly the keys listed.
            Assert.Equal(new[] { "OP-A" }, ConfigData.GetOp().Keys.ToArray());
            Assert.Equal(new[] { "B" }, ConfigData.GetByKeys(new List<string> { "B" }).Keys.ToArray());
        }

        [Fact]
        public void ComNumberCheckIgnoresOwnRowAndUsedWirePortCannotBeDeleted()
        {
            ComData.ToAdd(new ComModel { No = 1, ComType = ComData.TYPE_WIRE, Com = "/tmp/feeder/COM1" });
            ComData.ToAdd(new ComModel { No = 2, ComType = 1, Com = "COM2" });
            var wire = ComData.GetList(ComData.TYPE_WIRE).Single();
            var other = ComData.GetList().Single(t => t.No == 2);

            // The first argument is the row to skip and the second the number to look for. The
            // wire's own id finds no clash for No 1, while id 0 skips no row, so No 1 counts as
            // taken.
            Assert.False(ComData.IsNoExist(wire.Id, 1));
            Assert.True(ComData.IsNoExist(0, 1));

            FeederData2.ToAdd(new FeederModel { No = 1, ComId = wire.Id });
            FeederData2.ToAdd(new FeederModel { No = 2, ComId = other.Id });
            // Both ports have a feeder on them, yet only the wire port is refused, so CanDel takes
            // the com type into account as well as use.
            Assert.False(ComData.CanDel(wire.Id, wire.ComType));
            Assert.True(ComData.CanDel(other.Id, other.ComType));

            ComData.ToDelete(other.Id);
            Assert.Equal(new[] { 1 }, ComData.GetList().Select(t => t.No).ToArray());
        }

        [Fact]
        public void FeederKeepsItsPartsIsOrderedByNoAndNumberCheckIgnoresOwnRow()
        {
            var id = FeederData2.ToAdd(new FeederModel { No = 5, Addr = 3, Channel = 2, Remark = "东" });
            FeederData2.ToAdd(new FeederModel { No = 2 });

            var one = FeederData2.GetOne(id);
            one.InfoData.Sn = "SN0003";
            one.MealData.Count = 3;
            one.ParamsData.WaterUnit = 1.25;
            // ToEdit must write back the nested InfoData, MealData and ParamsData as well as plain
            // columns, which the read-back below checks.
            FeederData2.ToEdit(one);

            var back = FeederData2.GetOne(id);
            Assert.Equal(3, back.Addr);
            Assert.Equal("SN0003", back.InfoData.Sn);
            Assert.Equal(3, back.MealData.Count);
            Assert.Equal(1.25, back.ParamsData.WaterUnit);

            // GetList orders by No, so 2 comes before 5 although 5 was added first. ExistNo, like
            // IsNoExist, takes the number first and the row to ignore second.
            Assert.Equal(new[] { 2, 5 }, FeederData2.GetList().Select(t => t.No).ToArray());
            Assert.False(FeederData2.ExistNo(5, id));
            Assert.True(FeederData2.ExistNo(5, 0));

            FeederData2.ToDelete(id);
            Assert.Single(FeederData2.GetList());
        }
    }
}
