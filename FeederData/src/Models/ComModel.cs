/*
 * Maps a row of the com table, whose Ext column holds extra settings as JSON text. GetWire reads
 * Ext as a WireInfo with Addr and Channel. It falls back to a default WireInfo when Ext is empty
 * or fails to parse. Change serializes any object into Ext, and only then does ToAdd or ToEdit
 * save it.
 */
using Newtonsoft.Json;
using SqlSugar;
using System;

namespace FeederData.Models
{

    [SugarTable("com")]
    public class ComModel
    {

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        [SugarColumn(IsNullable = true)]
        public int No { get; set; }
        [SugarColumn(IsNullable = true)]
        public int ComType { get; set; }
        [SugarColumn(IsNullable = true)]
        public string Com { get; set; }
        [SugarColumn(ColumnDataType = "text", IsNullable = true)]
        public string Ext { get; set; }


        /// <summary>
        /// Ext holding the JSON text "null" deserializes to null, so callers can still get null
        /// despite the fallbacks.
        /// </summary>
        public WireInfo GetWire()
        {
            WireInfo data = null;
            if (string.IsNullOrEmpty(Ext))
            {
                return new WireInfo();
            }

            try
            {
                data = JsonConvert.DeserializeObject<WireInfo>(Ext);

            }
            catch (Exception)
            {
                data = new WireInfo();
            }
            return data;
        }

        public void Change(Object ext)
        {
            Ext = JsonConvert.SerializeObject(ext);
        }



    }
    public class WireInfo
    {

        public int Addr { get; set; }

        public int Channel { get; set; }

    }
}
