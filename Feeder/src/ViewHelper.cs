using System;
using System.Windows.Forms;

namespace Feeder
{
    /// <summary>
    /// Texts of the feeder status codes; an unknown code shows its number.
    /// </summary>
    public class ViewHelper
    {
        public static string GetStatus(int status)
        {
            switch (status)
            {
                case 160:
                    return "待机";
                case 177:
                    return "运行";
                case 224:
                    return "故障";
                default:
                    return status.ToString();
            }
        }

        /// <summary>
        /// The step of a running feeder (status 177).
        /// </summary>
        public static string GetSubStatus(int subStatus)
        {
            switch (subStatus)
            {
                case 1:
                    return "下料";
                case 2:
                    return "下水";
                case 3:
                    return "搅拌";
                default:
                    return subStatus.ToString();
            }
        }

        /// <summary>
        /// Takes the number each NumericUpDown on the parent shows. Mono's NumericUpDown treats the
        /// first edit after it rewrote its own text unchanged as its own, so a typed number can stay
        /// uncommitted.
        /// </summary>
        public static void CommitNumbers(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                var number = c as NumericUpDown;
                decimal value;
                if (number != null && decimal.TryParse(number.Text, out value))
                {
                    number.Value = Math.Max(number.Minimum, Math.Min(number.Maximum, Math.Round(value, number.DecimalPlaces)));
                }
            }
        }
    }
}
