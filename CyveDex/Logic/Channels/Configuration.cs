using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace CyveDex.Logic.Channels
{
    /// <summary>
    /// The channels under their keys, in the order added, updated together about ten times a
    /// second once connected.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// The configuration last created: dials find the channels of their Source keys here.
        /// </summary>
        public static Configuration Current;

        public readonly ChannelCollection Children = new ChannelCollection();
        private Timer timer;

        public Configuration()
        {
            Current = this;
        }

        public bool IsChannel(string key)
        {
            return this.Children.GetObject(key) is Channel;
        }

        public void Connect()
        {
            if (this.timer == null)
            {
                this.timer = new Timer();
                this.timer.Interval = 100;
                this.timer.Tick += delegate { this.Update(DateTime.Now); };
            }
            this.Update(DateTime.Now);
            this.timer.Start();
        }

        public void Update(DateTime time)
        {
            foreach (Channel channel in this.Children.Values)
            {
                channel.Update(this, time);
            }
        }
    }

    public class ChannelCollection : OrderedDictionary
    {
        /// <summary>
        /// What was added under the key, or null for a key never added.
        /// </summary>
        public object GetObject(string key)
        {
            return this[key];
        }
    }
}
