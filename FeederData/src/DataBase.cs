/*
 * Gives data classes a protected GetDb that returns DataManager's client.
 */
using SqlSugar;

namespace FeederData
{
    public class DataBase
    {


        protected static SqlSugarClient GetDb()
        {
            return DataManager.GetDb();
        }






    }
}
