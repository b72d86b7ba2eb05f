/*
 * Keeps settings as key/value rows in the config table, one row per string key. DataManager calls
 * Init on a new database file to seed DB_VERSION from DataManager.VERSON_NO. AddOne inserts a key
 * only when it is absent. UpdateValue writes rows matched on the primary key Key, so it changes
 * rows that already exist and adds none. The read methods return dictionaries keyed by Key, and
 * GetOp picks keys that start with "OP-".
 */
using FeederData.Models;
using SqlSugar;
using System.Collections.Generic;
using System.Linq;

namespace FeederData
{
    public class ConfigData : DataBase
    {

        public const string DB_VERSION = "DB_VERSION";

        /// <summary>
        /// Key is the primary key, so this plain insert needs a table that has no DB_VERSION row
        /// yet.
        /// </summary>
        public static void Init()
        {


            var db = GetDb();

            var rows = new List<ConfigModel>();
            rows.Add(new ConfigModel
            {
                Key = DB_VERSION,
                Value = DataManager.VERSON_NO.ToString()
            });


            
            db.Insertable(rows)
                .ExecuteCommand();


        }


        //操作数据
        public static Dictionary<string, object> GetOp()
        {
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .Where(t => t.Key.StartsWith("OP-"))
                .ToDictionary(it => it.Key, it => it.Value);
        }




        /// <summary>
        /// First yields null when no row matches, so a missing key or a null Value makes the
        /// ToString call throw.
        /// </summary>
        public static string GetOne(string key)
        {
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .Where(it => it.Key == key)
                .First()
                .Value.ToString();
        }

        /// <summary>
        /// An existing value is kept and def is ignored, so repeated calls act as seeding defaults.
        /// </summary>
        public static void AddOne(string key, string def)
        {
            var db = GetDb();
            var data =
            db.Queryable<ConfigModel>()
                .Where(it => it.Key == key)
                .First();

            if (data == null)
            {
                var info = new ConfigModel
                {
                    Key = key,
                    Value = def
                };

                db.Insertable(info)
                    .ExecuteCommand();

            }


        }


        public static Dictionary<string, object> GetAll()
        {
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .ToDictionary(it => it.Key, it => it.Value);
        }


        /// <summary>
        /// Keys with no row are left out of the result, so callers must not assume every requested
        /// key is present.
        /// </summary>
        public static Dictionary<string, object> GetByKeys(List<string> keys)
        {
            var db = GetDb();
            return db.Queryable<ConfigModel>()
                .Where(t => keys.Contains(t.Key))
                .ToDictionary(it => it.Key, it => it.Value);
        }

        /// <summary>
        /// Each pair becomes a row matched on Key, and its value is turned into text by ToString,
        /// so a null value throws. Pairs whose key has no row change nothing.
        /// </summary>
        public static void UpdateValue(Dictionary<string, object> data)
        {

            var db = GetDb();
            var rows = new List<ConfigModel>();
            foreach (var kv in data)
            {
                rows.Add(new ConfigModel
                {
                    Key = kv.Key,
                    Value = kv.Value.ToString()
                });
            }

            db.Updateable(rows)
                .ExecuteCommand();

        }


        /// <summary>
        /// Updates the row whose Key equals key. A key that has no row is not inserted, so use
        /// AddOne first for new keys.
        /// </summary>
        public static void UpdateValue(string key, object value)
        {

            var db = GetDb();
            var data = new ConfigModel
            {
                Key = key,
                Value = value.ToString()
            };


            db.Updateable(data)
                .ExecuteCommand();

        }



    }
}
