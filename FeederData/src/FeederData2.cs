/*
 * Stores and reads rows of the feeder table. Reads call Combine on each FeederModel to rebuild its
 * typed Info, Meal and Params objects from their JSON columns. Writes call Change first, so the
 * JSON columns match the typed objects before SqlSugar saves the row. ExistNo checks number
 * uniqueness, and ToDelete removes a row by Id.
 */
using FeederData.Models;
using SqlSugar;
using System.Collections.Generic;

namespace FeederData
{
    public class FeederData2 : DataBase
    {

        public static List<FeederModel> GetList()
        {

            var db = GetDb();
            var ret = db.Queryable<FeederModel>()
                .OrderBy(t => t.No)
                .ToList();

            foreach(var t in ret )
            {
                t.Combine();

            }


            return ret;
        }


        public static FeederModel GetOne(int id)
        {

            var db = GetDb();
            var ret = db.Queryable<FeederModel>()
                .Where(t => t.Id == id)
                .First();

            // First yields null for an unknown id, so this Combine call then throws.
            ret.Combine();


            return ret;
        }


        public static int ToAdd(FeederModel data)
        {
            var db = GetDb();
            // Returns the identity Id the database assigned to the new row; data.Id is not set by
            // this call.
            data.Change();
           return db.Insertable(data)
                .ExecuteReturnIdentity();

        }

        public static void ToEdit(FeederModel data)
        {
            var db = GetDb();
            data.Change();
            db.Updateable(data)
                .ExecuteCommand();

        }

        public static void ToDelete(int id)
        {
            var db = GetDb();
            db.Deleteable<FeederModel>()
                .Where(t => t.Id == id)
                .ExecuteCommand();

        }

        /// <summary>
        /// Takes the number first and the Id second, the reverse order of ComData.IsNoExist.
        /// </summary>
        public static bool ExistNo(int no, int id)
        {
            var db = GetDb();
            return db.Queryable<FeederModel>()
                .Where(t => t.Id != id)
                .Where(t => t.No == no)
                .Count() > 0;
        }

    }
}
