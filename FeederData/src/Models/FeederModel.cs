/*
 * Maps a row of the feeder table. Plain columns hold No, the ComId of its com row, Addr, Channel,
 * Listen and Remark. Info, Meal and Params store JSON text of FeederCmd objects. InfoData,
 * MealData and ParamsData are ignored by SqlSugar and carry the typed objects in memory. Combine
 * fills the typed objects from the text after a read, and Change writes the text from the typed
 * objects before a save. Editing only one side leaves the other stale until the matching call
 * runs.
 */
using FeederDevice;
using Newtonsoft.Json;
using SqlSugar;

namespace FeederData.Models
{


    [SugarTable("feeder")]
    public class FeederModel
    {

        /// <summary>
        /// Typed parts start as empty objects, so a new feeder can be filled and saved without null
        /// checks.
        /// </summary>
        public FeederModel()
        {
            InfoData = new FeederCmd.Info();
            MealData = new FeederCmd.Meal();
            ParamsData = new FeederCmd.Params();
        }

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        [SugarColumn(IsNullable = true)]
        public int No { get; set; }//编号


        /// <summary>
        /// Holds a ComModel Id, and ComData.CanDel counts rows on this column before a wired com
        /// entry may be deleted.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public int ComId { get; set; }//带通讯

        [SugarColumn(IsNullable = true)]
        public int Addr { get; set; }//addr   

        [SugarColumn(IsNullable = true)]
        public int Channel { get; set; }//频道  

        [SugarColumn(IsNullable = true)]
        public int Listen { get; set; }//监听频道  

        [SugarColumn(IsNullable = true)]
        public string Remark { get; set; }



        //详情合成一个属性，各个子段太多，导致程序代码杂乱
        [SugarColumn(ColumnDataType = "text", IsNullable = true)]
        public string Info { get; set; }
        [SugarColumn(ColumnDataType = "text", IsNullable = true)]
        public string Meal { get; set; }
        [SugarColumn(ColumnDataType = "text", IsNullable = true)]
        public string Params { get; set; }


        [SugarColumn(IsIgnore = true)]
        public FeederCmd.Info InfoData { get; set; }
        [SugarColumn(IsIgnore = true)]
        public FeederCmd.Meal MealData { get; set; }
        [SugarColumn(IsIgnore = true)]
        public FeederCmd.Params ParamsData { get; set; }




        /// <summary>
        /// Empty text keeps the current object. Text "null" gives null, which is then replaced by a
        /// new default. Malformed JSON throws here, unlike ComModel.GetWire.
        /// </summary>
        public void Combine()
        {
            if (!string.IsNullOrEmpty(Info))
            {
                InfoData = JsonConvert.DeserializeObject<FeederCmd.Info>(Info);
            }
            if (InfoData == null)
            {
                InfoData = new FeederCmd.Info();
            }




            if (!string.IsNullOrEmpty(Meal))
            {
                MealData = JsonConvert.DeserializeObject<FeederCmd.Meal>(Meal);
            }
            if (MealData == null)
            {
                MealData = new FeederCmd.Meal();
            }



            if (!string.IsNullOrEmpty(Params))
            {
                ParamsData = JsonConvert.DeserializeObject<FeederCmd.Params>(Params);
            }
            if (ParamsData == null)
            {
                ParamsData = new FeederCmd.Params();
            }

        }


        /// <summary>
        /// All three columns are overwritten on each call. A null typed object is stored as "null",
        /// which Combine turns back into a default.
        /// </summary>
        public void Change()
        {
            Info = JsonConvert.SerializeObject(InfoData);
            Meal = JsonConvert.SerializeObject(MealData);
            Params = JsonConvert.SerializeObject(ParamsData);
        }
    }
}
