/*
 * The meal-plan page built on FeederSetPage. Read asks the device for the meal settings at the
 * record's address and channel. Write sends the two boxes' values as a Meal. Show copies the
 * stored settings into the boxes. Read and write keep the device's reply in mData.MealData only
 * when it succeeds, and both return that success flag.
 */
using FeederDevice;
using static FeederDevice.FeederCmd;

namespace Feeder.Pages
{
    /// <summary>
    /// The feeder's meal plan: meals a day and the total a day.
    /// </summary>
    public class FeederMealPage : FeederSetPage
    {
        public FeederMealPage()
        {
            vName1.Text = "每天餐数：";
            vName2.Text = "每天总量(KG)：";
            // Meals a day are whole numbers up to 255; the total keeps the base page's box
            // settings.
            vValue1.DecimalPlaces = 0;
            vValue1.Increment = 1;
            vValue1.Maximum = 255;
        }

        protected override bool read(FeederV3 link)
        {
            var r = link.GetMeal((ushort)mData.Addr, (byte)mData.Channel);
            if (r.Success)
            {
                mData.MealData = r.Data;
            }
            return r.Success;
        }

        protected override bool write(FeederV3 link)
        {
            var meal = new Meal { Count = (int)vValue1.Value, Total = (double)vValue2.Value };
            var r = link.SetMeal((ushort)mData.Addr, (byte)mData.Channel, meal);
            if (r.Success)
            {
                mData.MealData = r.Data;
            }
            return r.Success;
        }

        protected override void show()
        {
            vValue1.Value = mData.MealData.Count;
            vValue2.Value = (decimal)mData.MealData.Total;
        }
    }
}
