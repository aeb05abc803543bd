/*
 * Checks the simulated channels and the expression channel by setting their properties, updating
 * each at a chosen time of today and reading Value. The wave and noise tests step one channel at a
 * time through the At helper. The expression test builds a Configuration that holds a variable and
 * an expression, and names are looked up through it.
 */
using System;
using CyveDex.Logic.Channels;
using CyveDex.Servers.Simulate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DialDemo.Tests
{
    public class ChannelTests
    {
        /// <summary>
        /// Each call hands the channel a fresh, empty Configuration, so the waves depend only on
        /// the clock; times count from midnight, so seconds map straight onto a period.
        /// </summary>
        private static double At(Channel channel, double seconds)
        {
            channel.Update(new Configuration(), DateTime.Today.AddSeconds(seconds));
            return channel.Value;
        }

        [Fact]
        public void WavesSwingBetweenMinimumAndMaximumOncePerPeriod()
        {
            SawToothWave seconds = new SawToothWave();
            seconds.Maximum = 12;
            seconds.Period = 60;
            // With the minimum left at its default, 3630 s is 30 s into a 60 s period, half the
            // sweep of 12; a phase of 90 then adds a quarter period: (30 + 15) / 60 × 12 = 9.
            Assert.Equal(6, At(seconds, 3600 + 30), 9);
            seconds.Phase = 90;
            Assert.Equal(9, At(seconds, 30), 9);

            TriangleWave triangle = new TriangleWave();
            triangle.Period = 20;
            // The triangle climbs over the first half of its 20 s period and falls back over the
            // second.
            Assert.Equal(50, At(triangle, 5), 9);
            Assert.Equal(100, At(triangle, 10), 9);
            Assert.Equal(50, At(triangle, 15), 9);

            SineWave sine = new SineWave();
            sine.Minimum = 19.5;
            sine.Maximum = 35.5;
            sine.Period = 4;
            // A 4 s sine starts at its midpoint, 27.5, peaks at 1 s and bottoms out at 3 s.
            Assert.Equal(27.5, At(sine, 0), 9);
            Assert.Equal(35.5, At(sine, 1), 9);
            Assert.Equal(19.5, At(sine, 3), 9);
        }

        [Fact]
        public void NoiseStaysInsideItsBounds()
        {
            Noise noise = new Noise();
            noise.Minimum = 2;
            noise.Maximum = 3;
            for (int i = 0; i < 200; i++)
            {
                Assert.InRange(At(noise, i), 2, 3);
            }
        }

        [Fact]
        public void ExpressionsKeepPrecedenceAndNameOnlyChannels()
        {
            Configuration configuration = new Configuration();
            NumericVariable a = new NumericVariable();
            a.Value = -2;
            configuration.Children.Add("A", a);
            NumericExpression expression = new NumericExpression();
            configuration.Children.Add("E", expression);

            expression.Text = "1 + A * 3 - 8 / 4";
            configuration.Update(DateTime.Now);
            // A * 3 and 8 / 4 bind first: 1 + (−2 × 3) − 2 = −7.
            Assert.Equal(-7, expression.Value);
            expression.Text = "(1 + A) * (3 - A)";
            // Evaluate reads A straight from the configuration without an Update: (1 − 2) × (3 +
            // 2) = −5.
            Assert.Equal(-5, expression.Evaluate(configuration));

            expression.Text = "A + Missing";
            ArgumentException error = Assert.Throws<ArgumentException>(() => expression.Evaluate(configuration));
            Assert.Contains("Missing", error.Message);
        }
    }
}
