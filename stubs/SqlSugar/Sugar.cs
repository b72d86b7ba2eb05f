// Part of the SqlSugar stand-in: the query, command and table-creation objects that SqlSugarClient hands out.
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SqlSugar
{
    public class SugarQueryable<T> where T : class, new()
    {
        private readonly SqlSugarClient mDb;
        private readonly List<Func<T, bool>> mWheres = new List<Func<T, bool>>();
        private Func<T, object> mOrder;

        internal SugarQueryable(SqlSugarClient db)
        {
            mDb = db;
        }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> expression)
        {
            mWheres.Add(expression.Compile());
            return this;
        }

        /// <summary>
        /// Here the string must be one property name and the sort is always ascending. SqlSugar
        /// puts the string into ORDER BY, where a direction or several columns may follow.
        /// </summary>
        public SugarQueryable<T> OrderBy(string field)
        {
            var property = typeof(T).GetProperty(field);
            mOrder = t => property.GetValue(t);
            return this;
        }

        public SugarQueryable<T> OrderBy(Expression<Func<T, object>> expression)
        {
            mOrder = expression.Compile();
            return this;
        }

        public List<T> ToList()
        {
            var rows = mDb.ReadAll<T>().Where(t => mWheres.All(w => w(t)));
            return (mOrder == null ? rows : rows.OrderBy(mOrder)).ToList();
        }

        /// <summary>
        /// Null when no row matches.
        /// </summary>
        public T First() => ToList().FirstOrDefault();

        public int Count() => ToList().Count;

        public Dictionary<string, object> ToDictionary(Expression<Func<T, object>> key, Expression<Func<T, object>> value)
        {
            var k = key.Compile();
            var v = value.Compile();
            return ToList().ToDictionary(t => k(t).ToString(), v);
        }
    }

    /// <summary>
    /// An insert or an update (matching on the primary key) of one or more rows.
    /// </summary>
    public class SugarCommand<T>
    {
        private readonly SqlSugarClient mDb;
        private readonly List<T> mItems;
        private readonly string mSql;

        internal SugarCommand(SqlSugarClient db, List<T> items, string sql)
        {
            mDb = db;
            mItems = items;
            mSql = sql;
        }

        public int ExecuteCommand() => mDb.Execute(mItems, mSql, out _);

        public int ExecuteReturnIdentity()
        {
            mDb.Execute(mItems, mSql, out var id);
            return (int)id;
        }
    }

    public class SugarDeleteable<T> where T : class, new()
    {
        private readonly SqlSugarClient mDb;
        private readonly SugarQueryable<T> mQuery;

        internal SugarDeleteable(SqlSugarClient db)
        {
            mDb = db;
            mQuery = new SugarQueryable<T>(db);
        }

        public SugarDeleteable<T> Where(Expression<Func<T, bool>> expression)
        {
            mQuery.Where(expression);
            return this;
        }

        /// <summary>
        /// Loads all rows, filters them in memory, then deletes each match by primary key in its
        /// own statement. SqlSugar instead sends one DELETE with the condition turned into SQL.
        /// </summary>
        public int ExecuteCommand()
        {
            var info = EntityInfo.Get(typeof(T));
            return mDb.Execute(mQuery.ToList(), $"DELETE FROM \"{info.Table}\" {info.KeyFilter}", out _);
        }
    }

    public class CodeFirst
    {
        private readonly SqlSugarClient mDb;

        internal CodeFirst(SqlSugarClient db)
        {
            mDb = db;
        }

        /// <summary>
        /// Creates each missing table, and adds the columns that an existing table lacks.
        /// </summary>
        public void InitTables(params Type[] types)
        {
            using (var conn = mDb.Open())
            {
                foreach (var type in types)
                {
                    var info = EntityInfo.Get(type);
                    var existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    using (var cmd = new SqliteCommand($"PRAGMA table_info(\"{info.Table}\")", conn))
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            existing.Add(reader["name"].ToString());
                        }
                    }

                    var sql = existing.Count == 0
                        ? new[] { $"CREATE TABLE \"{info.Table}\" ({string.Join(",", info.Columns.Select(c => c.Definition()))})" }
                        : info.Columns.Where(c => !existing.Contains(c.Name))
                            .Select(c => $"ALTER TABLE \"{info.Table}\" ADD COLUMN {c.Definition()}").ToArray();
                    foreach (var s in sql)
                    {
                        using (var cmd = new SqliteCommand(s, conn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
    }
}
