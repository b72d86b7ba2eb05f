using FeederData;
using System;
using System.IO;
using Xunit;

// The data part keeps its file name in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Feeder.Tests
{
    /// <summary>
    /// Points DataManager at a new database file for each test and removes it afterwards.
    /// </summary>
    public class TestDb : IDisposable
    {
        public TestDb()
        {
            DataManager.Filename = Path.Combine(Path.GetTempPath(), "feeder-test-" + Guid.NewGuid() + ".db");
            DataManager.ConnectString = "Data Source = " + DataManager.Filename + "; Version=3;";
            DataManager.InitDatabase();
        }

        public virtual void Dispose()
        {
            File.Delete(DataManager.Filename);
        }
    }
}
