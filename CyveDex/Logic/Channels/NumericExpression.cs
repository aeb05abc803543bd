using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace CyveDex.Logic.Channels
{
    /// <summary>
    /// A channel whose value is Text, arithmetic over numbers and the values of other channels
    /// named by their keys, evaluated at each update.
    /// </summary>
    public class NumericExpression : Channel
    {
        public string Text = "";

        public override void Update(Configuration configuration, DateTime time)
        {
            this.Value = this.Evaluate(configuration);
        }

        public double Evaluate(Configuration configuration)
        {
            string arithmetic = Regex.Replace(this.Text, @"[A-Za-z_]\w*", delegate(Match name)
            {
                if (!configuration.IsChannel(name.Value))
                {
                    throw new ArgumentException("'" + name.Value + "' is no channel", "Text");
                }
                return "(" + ((Channel)configuration.Children.GetObject(name.Value)).Value.ToString("R", CultureInfo.InvariantCulture) + ")";
            });
            return Convert.ToDouble(new DataTable().Compute(arithmetic, ""), CultureInfo.InvariantCulture);
        }
    }
}
