using System;
using System.Drawing;
using System.Windows.Forms;
using CyveDex.Controls;
using CyveDex.Logic.Channels;

namespace CyveDex.Demonstration
{
    /// <summary>
    /// The base of a demonstration form: the channels, the tab control, the Close button and the
    /// information area right of the tabs' options.
    /// </summary>
    public class DemoForm : Form
    {
        protected Configuration configuration = new Configuration();
        protected TabControl tabControl;
        protected Button cmdClose;
        protected bool bDisplayInfo;
        protected int iBeforePanelWidth;
        protected int iBeforePanelHeight;

        public DemoForm()
        {
            this.tabControl = new TabControl();
            this.tabControl.Location = new Point(8, 8);
            this.cmdClose = new Button();
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += delegate { this.Close(); };
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cmdClose);
        }

        protected virtual void Demo_Resize(object sender, EventArgs e)
        {
        }

        protected virtual void UpdateInformationButtonLabels(String label, Button button)
        {
        }

        /// <summary>
        /// Opens the information area right of x = 368 by widening the form, or closes it by going
        /// back to the minimum size.
        /// </summary>
        protected void HideShowInforArea(bool show, Button button = null)
        {
            this.bDisplayInfo = show;
            if (show)
            {
                this.Width = Math.Max(this.Width, 760);
            }
            else
            {
                this.Size = this.MinimumSize;
            }
            this.UpdateInformationButtonLabels(show ? "Information <<" : "Information >>", button);
        }

        protected void setShape(object sender, Dial dial)
        {
            if (((RadioButton)sender).Checked)
            {
                dial.Shape = (Shapes)NamedBy(typeof(Shapes), sender);
            }
        }

        protected void setBorderStyle(object sender, Dial dial)
        {
            if (((RadioButton)sender).Checked)
            {
                dial.BorderStyle = (BorderStyles)NamedBy(typeof(BorderStyles), sender);
            }
        }

        /// <summary>
        /// The value of the enum that the radio button's Text names: "Shaded with inset" names
        /// ShadedWithInset.
        /// </summary>
        private static object NamedBy(Type type, object sender)
        {
            return Enum.Parse(type, ((RadioButton)sender).Text.Replace(" ", ""), true);
        }

        protected void enableThresholds(bool enable, DialScale scale)
        {
            scale.ThresholdsEnabled = enable;
        }

        /// <summary>
        /// Gives the channel the range, label and units that a dial shows it with, and lists it,
        /// its key first.
        /// </summary>
        protected void ConfigureChannelDetails(Channel channel, string key, double low, double high, string label, string units, ListView listView)
        {
            channel.Low = low;
            channel.High = high;
            channel.Label = label;
            channel.Units = units;
            listView.Items.Add(new ListViewItem(new string[] { key, label, units, channel.GetType().Name, low.ToString(), high.ToString() }));
        }

        protected void MatchControlAspect(Control target, Control source)
        {
            target.Bounds = source.Bounds;
        }

        /// <summary>
        /// The key of the row under the mouse as text, or an empty text.
        /// </summary>
        protected DataObject getSelectedListViewItem(ListView listView, MouseEventArgs e)
        {
            ListViewItem item = listView.GetItemAt(e.X, e.Y);
            return new DataObject(DataFormats.StringFormat, item == null ? "" : item.Text);
        }

        protected bool isValidChannel(Configuration configuration, DragEventArgs e)
        {
            string key = e.Data.GetData(DataFormats.StringFormat) as string;
            return key != null && configuration.IsChannel(key);
        }

        protected void configurePropertyGrid(PropertyGrid propertyGrid)
        {
            propertyGrid.PropertySort = PropertySort.Alphabetical;
            propertyGrid.ToolbarVisible = false;
        }
    }
}
