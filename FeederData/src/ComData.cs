/*
 * Stores and reads rows of the com table through SqlSugar, and each call opens a new client from
 * the shared base class. Lists are sorted by No and can be filtered by ComType. A duplicate-number
 * check skips the row being edited. Insert, update and delete-by-Id write single rows. CanDel
 * guards deletion by counting feeders whose ComId points at the row.
 */
using FeederData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace FeederData
{
    public class ComData : DataBase
    {

        /// <summary>
        /// COM_TYPE holds one label, and its index 0 matches the value of TYPE_WIRE.
        /// </summary>
        public const int TYPE_WIRE = 0;

        public static readonly List<string> COM_TYPE = new List<string>
            {

                "无线"
            };

        public static List<ComModel> GetList()
        {

            var db = GetDb();
            return
                db.Queryable<ComModel>()
                    .OrderBy("No")
                    .ToList();
        }

        public static List<ComModel> GetList(int type)
        {

            var db = GetDb();
            return
                db.Queryable<ComModel>()
                    .Where(t => t.ComType == type)
                    .OrderBy("No")
                    .ToList();
        }

        /// <summary>
        /// Returns true when a row other than id already uses no. For example, editing row Id 5
        /// with No 3 ignores row 5 itself and finds only the other rows numbered 3.
        /// </summary>
        public static bool IsNoExist(int id, int no)
        {

            var db = GetDb();
            return db.Queryable<ComModel>()
                .Where(t => t.Id != id)
                .Where(t => t.No == no)
                .Count() > 0;

        }

        public static void ToAdd(ComModel data)
        {
            var db = GetDb();
            db.Insertable(data)
                .ExecuteCommand();

        }

        public static void ToEdit(ComModel data)
        {
            var db = GetDb();
            db.Updateable(data)
                .ExecuteCommand();

        }

        public static void ToDelete(int id)
        {
            var db = GetDb();
            db.Deleteable<ComModel>()
                .Where(t => t.Id == id)
                .ExecuteCommand();

        }

        /// <summary>
        /// Only TYPE_WIRE is checked: it returns false while any feeder's ComId equals id. Every
        /// other type returns true without a query.
        /// </summary>
        public static bool CanDel(int id, int type)
        {
            var db = GetDb();
            if (type == ComData.TYPE_WIRE)
            {
                var cnt = db.Queryable<FeederModel>()
                    .Where(t => t.ComId == id)
                    .Count();

                if (cnt > 0)
                {

                    return false;
                }
            }

            return true;


        }



    }
}
