using System;
using CyveDex.Logic.Channels;

namespace CyveDex.Servers.Simulate
{
    /// <summary>
    /// A simulated signal between Minimum and Maximum.
    /// </summary>
    public abstract class Signal : Channel
    {
        public double Minimum = 0;
        public double Maximum = 100;
    }

    /// <summary>
    /// A signal that repeats once per Period seconds, clocked by the local time of day, with
    /// Phase in degrees of the cycle.
    /// </summary>
    public abstract class Wave : Signal
    {
        public double Period = 1;
        public double Phase = 0;

        public override void Update(Configuration configuration, DateTime time)
        {
            double cycle = time.TimeOfDay.TotalSeconds / this.Period + this.Phase / 360;
            this.Value = this.Minimum + (this.Maximum - this.Minimum) * this.Shape(cycle - Math.Floor(cycle));
        }

        /// <summary>
        /// The signal from 0 to 1 at a fraction of the cycle.
        /// </summary>
        protected abstract double Shape(double fraction);
    }

    public class SineWave : Wave
    {
        protected override double Shape(double fraction)
        {
            return 0.5 + 0.5 * Math.Sin(2 * Math.PI * fraction);
        }
    }

    public class SawToothWave : Wave
    {
        protected override double Shape(double fraction)
        {
            return fraction;
        }
    }

    public class TriangleWave : Wave
    {
        protected override double Shape(double fraction)
        {
            return fraction < 0.5 ? 2 * fraction : 2 - 2 * fraction;
        }
    }

    public class Noise : Signal
    {
        private static readonly Random random = new Random();

        public override void Update(Configuration configuration, DateTime time)
        {
            this.Value = this.Minimum + (this.Maximum - this.Minimum) * random.NextDouble();
        }
    }
}
