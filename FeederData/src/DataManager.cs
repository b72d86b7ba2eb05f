/*
 * Owns the SQLite file, feeder.db in the application's base directory, and hands out SqlSugar
 * clients for it. InitDatabase must run before other data calls. It notes whether the file
 * existed, creates the three model tables from their attributes, seeds config on a new file, and
 * then runs Upgrade. Upgrade reads the stored DB_VERSION, adds it when missing, and overwrites it
 * with VERSON_NO when they differ. GetDb builds a new client on every call, with connections that
 * close automatically.
 */
using FeederData.Models;
using SqlSugar;
using System;
using System.IO;

namespace FeederData
{
    public class DataManager
    {

        public const int VERSON_NO = 1;

        //数据库文件
        public static string Filename = AppDomain.CurrentDomain.BaseDirectory + "feeder.db";

        //连接字符串构成
        public static string ConnectString = ("Data Source = " + Filename + "; Version=3;");

        //初始化数据库  
        public static void InitDatabase()
        {
            // The check runs before any connection opens, so a file that is about to be created
            // still counts as new.
            var exists = true;
            if (!File.Exists(Filename))
            {
                exists = false;
            }

            var db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true,
                InitKeyType = InitKeyType.Attribute //从特性读取主键和自增列信息
            });

            db.CodeFirst.InitTables(typeof(ConfigModel),
                typeof(ComModel), typeof(FeederModel));

            if (!exists)
            {

                ConfigData.Init();

            }

            Upgrade();

        }


        public static void Upgrade()
        {
            var Db = GetDb();

            var data = Db.Queryable<ConfigModel>()
                .Where(it => it.Key == ConfigData.DB_VERSION)
                .First();

            // A missing row is written as "1" and then compared. For example, stored "0" is
            // overwritten with VERSON_NO, while stored "1" is left alone. A value that is not a
            // number makes int.Parse throw.
            var ver = 1;

            if (data == null)
            {
                ConfigData.AddOne(ConfigData.DB_VERSION, ver.ToString());

            }
            else
            {
                ver = int.Parse(data.Value.ToString());
            }

            // Only the stored number is rewritten here; no table change runs.
            if(ver!=VERSON_NO)
            {

                ConfigData.UpdateValue(ConfigData.DB_VERSION, VERSON_NO.ToString());

            }
           


        }




        //得到sqlite数据库
        public static SqlSugarClient GetDb()
        {


            return new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true
            });

        }





    }
}
