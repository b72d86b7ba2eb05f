// Stand-in for the SqlSugar ORM (not served by any registry): only the members FeederData calls,
// storing through Mono.Data.Sqlite. Conditions are compiled and applied to the rows in memory.
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SqlSugar
{
    public enum DbType { Sqlite }

    public enum InitKeyType { Attribute }

    /// <summary>
    /// This stub reads only ConnectionString, and SqlSugarClient opens a fresh SQLite connection
    /// for each call. DbType, IsAutoCloseConnection and InitKeyType are stored but ignored. In
    /// SqlSugar they choose the provider, how long a connection lives and how keys are found.
    /// </summary>
    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
        public InitKeyType InitKeyType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsNullable { get; set; }
        public string ColumnDataType { get; set; }
        public string ColumnDescription { get; set; }
        public bool IsIgnore { get; set; }
    }

    public class SqlSugarClient
    {
        private readonly ConnectionConfig mConfig;

        public SqlSugarClient(ConnectionConfig config)
        {
            mConfig = config;
        }

        public CodeFirst CodeFirst => new CodeFirst(this);

        public SugarQueryable<T> Queryable<T>() where T : class, new() => new SugarQueryable<T>(this);

        public SugarCommand<T> Insertable<T>(T item) => Insertable(new List<T> { item });

        public SugarCommand<T> Insertable<T>(List<T> items) => new SugarCommand<T>(this, items, EntityInfo.Get(typeof(T)).InsertSql);

        public SugarCommand<T> Updateable<T>(T item) => Updateable(new List<T> { item });

        public SugarCommand<T> Updateable<T>(List<T> items) => new SugarCommand<T>(this, items, EntityInfo.Get(typeof(T)).UpdateSql);

        public SugarDeleteable<T> Deleteable<T>() where T : class, new() => new SugarDeleteable<T>(this);

        internal SqliteConnection Open()
        {
            var conn = new SqliteConnection(mConfig.ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Runs one statement per item, binding each column as @Name, on one connection; returns
        /// the rows changed and the last row id.
        /// </summary>
        internal int Execute<T>(IEnumerable<T> items, string sql, out long lastId)
        {
            var info = EntityInfo.Get(typeof(T));
            var rows = 0;
            lastId = 0;
            using (var conn = Open())
            {
                foreach (var item in items)
                {
                    using (var cmd = new SqliteCommand(sql, conn))
                    {
                        foreach (var c in info.Columns)
                        {
                            cmd.Parameters.AddWithValue("@" + c.Name, c.Property.GetValue(item) ?? DBNull.Value);
                        }
                        rows += cmd.ExecuteNonQuery();
                    }
                }
                using (var cmd = new SqliteCommand("SELECT last_insert_rowid()", conn))
                {
                    lastId = (long)cmd.ExecuteScalar();
                }
            }
            return rows;
        }

        internal List<T> ReadAll<T>() where T : new()
        {
            var info = EntityInfo.Get(typeof(T));
            var list = new List<T>();
            using (var conn = Open())
            using (var cmd = new SqliteCommand($"SELECT * FROM \"{info.Table}\"", conn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var item = new T();
                    foreach (var c in info.Columns)
                    {
                        var value = reader[c.Name];
                        if (value != DBNull.Value)
                        {
                            var type = Nullable.GetUnderlyingType(c.Property.PropertyType) ?? c.Property.PropertyType;
                            c.Property.SetValue(item, Convert.ChangeType(value, type));
                        }
                    }
                    list.Add(item);
                }
            }
            return list;
        }
    }

    /// <summary>
    /// A model's table name and stored columns, read from its SugarTable and SugarColumn attributes.
    /// </summary>
    internal class EntityInfo
    {
        public string Table;
        public List<ColumnInfo> Columns;
        public ColumnInfo Key;
        public string InsertSql;
        public string UpdateSql;

        public static EntityInfo Get(Type type)
        {
            var info = new EntityInfo
            {
                Table = type.GetCustomAttribute<SugarTable>()?.TableName ?? type.Name,
                Columns = type.GetProperties()
                    .Select(p => new ColumnInfo { Property = p, Attr = p.GetCustomAttribute<SugarColumn>() ?? new SugarColumn() })
                    .Where(c => !c.Attr.IsIgnore)
                    .ToList()
            };
            info.Key = info.Columns.FirstOrDefault(c => c.Attr.IsPrimaryKey);
            var insert = info.Columns.Where(c => !c.Attr.IsIdentity).ToList();
            info.InsertSql = $"INSERT INTO \"{info.Table}\" ({string.Join(",", insert.Select(c => $"\"{c.Name}\""))}) " +
                $"VALUES ({string.Join(",", insert.Select(c => "@" + c.Name))})";
            info.UpdateSql = $"UPDATE \"{info.Table}\" SET {string.Join(",", info.Columns.Where(c => c != info.Key).Select(c => $"\"{c.Name}\"=@{c.Name}"))} " +
                info.KeyFilter;
            return info;
        }

        public string KeyFilter => $"WHERE \"{Key.Name}\"=@{Key.Name}";
    }

    internal class ColumnInfo
    {
        public PropertyInfo Property;
        public SugarColumn Attr;

        public string Name => Property.Name;

        public string Definition()
        {
            var type = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
            var sqlType = Attr.ColumnDataType
                ?? (type == typeof(int) || type == typeof(long) || type == typeof(bool) ? "INTEGER"
                : type == typeof(double) || type == typeof(float) || type == typeof(decimal) ? "REAL" : "TEXT");
            var def = $"\"{Name}\" {sqlType}";
            if (Attr.IsPrimaryKey)
            {
                def += Attr.IsIdentity ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY";
            }
            else if (!Attr.IsNullable)
            {
                def += " NOT NULL";
            }
            return def;
        }
    }
}
