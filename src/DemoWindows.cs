using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AxSHDocVw;

namespace CyveDex.Demonstrations
{
    /// <summary>
    /// A window that shows an HTML page.
    /// </summary>
    public class InfoForm : Form
    {
        private AxWebBrowser browser = new AxWebBrowser();

        public InfoForm()
        {
            this.browser.Dock = DockStyle.Fill;
            this.Controls.Add(this.browser);
            this.Size = new Size(600, 450);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public void LoadHTMLDoc(string path)
        {
            object empty = 0;
            object emptyString = "";
            this.browser.Navigate(path, ref empty, ref emptyString, ref emptyString, ref emptyString);
        }
    }

    /// <summary>
    /// The borderless window shown while the demonstration loads; its first control has its size.
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            Label label = new Label();
            label.Size = new Size(360, 140);
            label.BorderStyle = BorderStyle.FixedSingle;
            label.Font = new Font(this.Font.FontFamily, 14);
            label.Text = "Dial Demonstration\n\nLoading...";
            label.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(label);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        /// Lets the message loop map and paint the splash before the first idle pass builds the
        /// main form and blocks the loop.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.BeginInvoke(new MethodInvoker(delegate
            {
                for (int i = 0; i < 5; i++)
                {
                    Thread.Sleep(20);
                    Application.DoEvents();
                }
            }));
        }
    }
}
