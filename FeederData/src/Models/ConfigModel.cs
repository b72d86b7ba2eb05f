/*
 * Maps a row of the config table: Key is the primary key, and Value is its nullable text.
 */
using SqlSugar;

namespace FeederData.Models
{

    [SugarTable("config")]
    public class ConfigModel
    {

        [SugarColumn(IsPrimaryKey = true, ColumnDescription = "配置键")]
        public string Key { get; set; }
        [SugarColumn(ColumnDescription = "配置值", IsNullable = true)]
        public string Value { get; set; }
    }
}
