using System;

namespace CyveDex.Logic.Channels
{
    /// <summary>
    /// A numeric channel: its value, how the value is shown, and the range, label and units a
    /// dial reads it on.
    /// </summary>
    public abstract class Channel
    {
        private double value;

        public event EventHandler ValueChanged;

        public double Value
        {
            get { return this.value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    if (this.ValueChanged != null)
                    {
                        this.ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public string Format = "N";
        public int DecimalDigits = 2;
        // NaN until a range is given: a channel without one leaves a dial's scale as it is.
        public double Low = double.NaN;
        public double High = double.NaN;
        public string Label = "";
        public string Units = "";

        public bool HasRange
        {
            get { return !double.IsNaN(this.Low) && !double.IsNaN(this.High); }
        }

        public string ValueText
        {
            get { return this.value.ToString(this.Format + this.DecimalDigits); }
        }

        /// <summary>
        /// Called by the configuration at each update, with the time of that update.
        /// </summary>
        public virtual void Update(Configuration configuration, DateTime time)
        {
        }
    }
}
