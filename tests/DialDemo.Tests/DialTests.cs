/*
 * Simulates mouse messages on a 100 by 100 Dial and checks the needle value after a left-button
 * press, two left drags and a right-button move. Raise calls the protected handlers directly by
 * reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CyveDex.Controls;
using CyveDex.Logic.Channels;
using Xunit;

namespace DialDemo.Tests
{
    public class DialTests
    {
        /// <summary>
        /// Calls a protected On... method of a control, as a window message would.
        /// </summary>
        internal static void Raise(Control control, string method, EventArgs e)
        {
            // The handler is looked up on Control by the argument's exact type, and Invoke
            // dispatches virtually, so Dial's override runs.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        [Fact]
        public void ALeftButtonDragHoldsTheValueInsideTheScale()
        {
            Dial dial = new Dial();
            dial.Size = new System.Drawing.Size(100, 100);
            dial.Needle.DestinationChannel = new NumericVariable();

            Raise(dial, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 0, 0));
            // The third argument compares to six decimal places.
            Assert.Equal(50, dial.Needle.Value, 6);
            Raise(dial, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 100, 0));
            Assert.Equal(100, dial.Needle.Value, 6);
            Raise(dial, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 100, 0));
            // Moving from x 60, which read 100, to x 40 at the same height reads 0, so the value
            // stays between 0 and 100.
            Assert.Equal(0, dial.Needle.Value, 6);
            Raise(dial, "OnMouseMove", new MouseEventArgs(MouseButtons.Right, 0, 50, 0, 0));
            // A move with only the right button held leaves the value unchanged.
            Assert.Equal(0, dial.Needle.Value, 6);
        }
    }
}
