using System.ComponentModel;
using CyveDex.Logic.Channels;

namespace CyveDex.Controls
{
    public enum BorderStyles { None, Flat, Raised, Indented, EditBox, Shaded, ShadedWithInset, Rounded, RoundedWithInset }

    public enum Shapes { Ellipse, Rectangle, RoundedRectangle }

    public enum DialNeedleStyles { Thin, Thick, Shaded }

    /// <summary>
    /// A needle of a dial: shows its Value, follows SourceChannel and writes DestinationChannel.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DialNeedle
    {
        private readonly Dial dial;
        private string source = "";
        private Channel sourceChannel;
        private double value;

        /// <summary>
        /// Written whenever Value changes.
        /// </summary>
        public Channel DestinationChannel;

        public DialNeedle(Dial dial)
        {
            this.dial = dial;
        }

        /// <summary>
        /// The key of the channel that Dial.Connect makes the needle follow.
        /// </summary>
        public string Source
        {
            get { return this.source; }
            set
            {
                this.source = value ?? "";
                this.dial.OnPropertyChanged("Source");
            }
        }

        public Channel SourceChannel
        {
            get { return this.sourceChannel; }
            set
            {
                if (this.sourceChannel != null)
                {
                    this.sourceChannel.ValueChanged -= this.sourceChannel_ValueChanged;
                }
                this.sourceChannel = value;
                if (value != null)
                {
                    value.ValueChanged += this.sourceChannel_ValueChanged;
                    this.Value = value.Value;
                }
            }
        }

        public double Value
        {
            get { return this.value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    if (this.DestinationChannel != null)
                    {
                        this.DestinationChannel.Value = value;
                    }
                    this.dial.Invalidate();
                }
            }
        }

        public DialNeedleStyles Style { get; set; } = DialNeedleStyles.Shaded;

        /// <summary>
        /// Fills the scale from its start to the needle.
        /// </summary>
        public bool FillEnabled { get; set; }

        private void sourceChannel_ValueChanged(object sender, System.EventArgs e)
        {
            this.Value = this.sourceChannel.Value;
        }
    }

    /// <summary>
    /// The scale of a dial: its range, with Divisions numbered ticks from StartAngle (degrees
    /// clockwise from three o'clock) round Sweep degrees, and the threshold bands (the top 20 %
    /// of the range) while ThresholdsEnabled.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DialScale
    {
        public double Minimum { get; set; } = 0;
        public double Maximum { get; set; } = 100;
        public int Divisions { get; set; } = 10;
        public float StartAngle { get; set; } = 135;
        public float Sweep { get; set; } = 270;
        public bool ThresholdsEnabled { get; set; }

        /// <summary>
        /// The angle that shows the value, held inside the scale.
        /// </summary>
        public float AngleOf(double value)
        {
            double fraction = (value - this.Minimum) / (this.Maximum - this.Minimum);
            return this.StartAngle + this.Sweep * (float)System.Math.Max(0, System.Math.Min(1, fraction));
        }
    }
}
