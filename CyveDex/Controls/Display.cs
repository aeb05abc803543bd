using System;
using System.Windows.Forms;
using CyveDex.Logic.Channels;

namespace CyveDex.Controls
{
    /// <summary>
    /// A text box that shows SourceChannel's value and writes a number typed in it to
    /// DestinationChannel on Enter or on leaving the box.
    /// </summary>
    public class Display : TextBox
    {
        private Channel sourceChannel;
        public Channel DestinationChannel;

        public Channel SourceChannel
        {
            get { return this.sourceChannel; }
            set
            {
                if (this.sourceChannel != null)
                {
                    this.sourceChannel.ValueChanged -= this.ShowValue;
                }
                this.sourceChannel = value;
                if (value != null)
                {
                    value.ValueChanged += this.ShowValue;
                    this.ShowValue(this, EventArgs.Empty);
                }
            }
        }

        private void ShowValue(object sender, EventArgs e)
        {
            this.Text = this.sourceChannel.ValueText;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                this.WriteValue();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            this.WriteValue();
        }

        /// <summary>
        /// Writes the text when it is a number; then shows the channel's value again.
        /// </summary>
        private void WriteValue()
        {
            double value;
            if (this.DestinationChannel != null && double.TryParse(this.Text, out value))
            {
                this.DestinationChannel.Value = value;
            }
            if (this.sourceChannel != null)
            {
                this.ShowValue(this, EventArgs.Empty);
            }
        }
    }
}
