/*
 * Drives the demonstration form through its real controls and event handlers, reaching private
 * fields and DemoForm methods by reflection. Each test gets a freshly built and shown form. It
 * sets the shared Configuration's time with Update so channel values are repeatable, then checks
 * what the dials, buttons and form size show.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyveDex.Controls;
using CyveDex.Demonstrations;
using CyveDex.Logic.Channels;
using Xunit;

namespace DialDemo.Tests
{
    /// <summary>
    /// The jobs of the demonstration, through the form as Main builds it.
    /// </summary>
    public class DialDemoTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test works on its own form, and
        /// Dispose releases it.
        /// </summary>
        private readonly DialDemonstration.DialDemo demo = new DialDemonstration.DialDemo();

        public DialDemoTests()
        {
            this.demo.Show();
        }

        public void Dispose()
        {
            this.demo.Dispose();
        }

        private T Get<T>(string name)
        {
            // Reads a non-public instance field by name, so names must match the form's fields
            // exactly; a wrong name makes GetField return null, and the test fails with a
            // NullReferenceException.
            return (T)this.demo.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.demo);
        }

        private object Call(string method, params object[] arguments)
        {
            // Searching DemoForm itself, rather than the runtime type, lets a private method
            // declared there be found.
            return typeof(CyveDex.Demonstration.DemoForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.demo, arguments);
        }

        private Channel Channel(string key)
        {
            return (Channel)this.Get<Configuration>("configuration").Children.GetObject(key);
        }

        private void Update(DateTime time)
        {
            // Every channel is updated against one fixed time, which is what makes the exact
            // values below possible.
            this.Get<Configuration>("configuration").Update(time);
        }

        private void Select(string tab)
        {
            this.Get<TabControl>("tabControl").SelectedTab = this.Get<TabPage>(tab);
        }

        [Fact]
        public void ItShowsFiveTabsAndCloses()
        {
            // The doubled ampersand is how a literal & is written in a tab caption.
            Assert.Equal(new[] { "Standard", "Connection", "Drag && Drop", "Panel", "Multi-Needle" }, this.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(page => page.Text));
            this.Get<Button>("cmdClose").PerformClick();
            Assert.True(this.demo.IsDisposed);
        }

        [Fact]
        public void TheStandardDialFollowsTheSinewaveAndItsOptions()
        {
            Dial dial = this.Get<Dial>("dialStandard");
            // At 0.75 s after midnight, the standard dial's needle is expected to stand at 100.
            this.Update(DateTime.Today.AddSeconds(0.75));
            Assert.Equal(100, dial.Needle.Value, 6);

            // Setting Checked alone, with no click, is enough for the form to restyle the dial.
            this.Get<RadioButton>("optNeedleThin").Checked = true;
            this.Get<RadioButton>("optShapeRoundedRectangle").Checked = true;
            this.Get<RadioButton>("optBorderStyleShadedwithInset").Checked = true;
            this.Get<CheckBox>("chkEnableFill").Checked = true;
            this.Get<CheckBox>("chkenableThresholds").Checked = true;
            Assert.Equal(DialNeedleStyles.Thin, dial.Needle.Style);
            Assert.Equal(Shapes.RoundedRectangle, dial.Shape);
            Assert.Equal(BorderStyles.ShadedWithInset, dial.BorderStyle);
            Assert.True(dial.Needle.FillEnabled);
            Assert.True(dial.Scale.ThresholdsEnabled);
        }

        [Fact]
        public void PropertiesEditedInTheGridReachTheRadiosAndTheNeedle()
        {
            Dial dial = this.Get<Dial>("dialStandard");
            this.Get<Button>("cmdShowProperties").PerformClick();
            Assert.True(this.Get<GroupBox>("groupDialProperties").Visible);
            Assert.Same(dial, this.Get<PropertyGrid>("propertiesGridStd").SelectedObject);

            // Setting through TypeDescriptor goes the same way as an edit in the grid, and the
            // radios are expected to follow.
            TypeDescriptor.GetProperties(dial)["BorderStyle"].SetValue(dial, BorderStyles.Flat);
            TypeDescriptor.GetProperties(dial)["Shape"].SetValue(dial, Shapes.Rectangle);
            TypeDescriptor.GetProperties(dial.Needle)["Source"].SetValue(dial.Needle, "Volts");
            Assert.True(this.Get<RadioButton>("optBorderStyleFlat").Checked);
            Assert.True(this.Get<RadioButton>("optShapeRectangle").Checked);
            // Once the needle's Source is Volts, 1.25 s is expected to put it at 100.
            this.Update(DateTime.Today.AddSeconds(1.25));
            Assert.Equal(100, dial.Needle.Value, 6);
        }

        [Fact]
        public void TheInformationAreaOpensWithItsPageAndCloses()
        {
            Button info = this.Get<Button>("cmdShowStdDialInfo");
            info.PerformClick();
            // Opening the information area widens the form to 760.
            Assert.Equal(760, this.demo.Width);
            // The test host runs from the SDK's folder, where no page stands, so the browser names
            // the page it was sent to.
            Assert.EndsWith("\\StandardDialInfo.htm", this.Get<Control>("browseStdDialInfo").Text);
            // All information groups share one area, so their bounds match.
            Assert.Equal(this.Get<GroupBox>("groupStdDialInfo").Bounds, this.Get<GroupBox>("groupConnectionInfo").Bounds);
            Assert.Equal("Information <<", info.Text);
            // One click relabels the information button on every tab, not only the one pressed.
            Assert.Equal("Information <<", this.Get<Button>("cmdShowDragDropInfo").Text);

            // Opening the properties takes over the same area and puts every information button
            // back to >>.
            this.Get<Button>("cmdShowProperties").PerformClick();
            Assert.Equal("Information >>", info.Text);
            Assert.Equal("Properties <<", this.Get<Button>("cmdShowProperties").Text);

            this.Select("tabConnection");
            this.Get<Button>("cmdShowConnectionInfo").PerformClick();
            // After the tab change, this click folds the area away: the form returns to its
            // minimum size, and both kinds of button read >> again.
            Assert.Equal(this.demo.MinimumSize, this.demo.Size);
            Assert.Equal("Properties >>", this.Get<Button>("cmdShowProperties").Text);
            Assert.Equal("Information >>", this.Get<Button>("cmdShowMultiNeedleDialInfo").Text);
        }

        [Fact]
        public void TheInputDialDrivesTheOutputDialAndTheDisplay()
        {
            Dial input = this.Get<Dial>("dialInput");
            Dial output = this.Get<Dial>("dialOutput");
            Display display = this.Get<Display>("displayInput");
            // The expected text is formatted with N3 as well, so the check holds under any
            // culture.
            Assert.Equal((0.5).ToString("N3"), display.Text);

            input.Size = new System.Drawing.Size(100, 100);
            // On a 100×100 dial, a left press at the middle of the right edge is expected to set
            // 2.5 / 3, about 0.833, which reaches the output dial and the display at once, with no
            // Update.
            DialTests.Raise(input, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
            Assert.Equal(2.5 / 3, output.Needle.Value, 6);
            Assert.Equal((2.5 / 3).ToString("N3"), display.Text);

            display.Text = (0.25).ToString();
            // Enter parses the display's text into the output; text that isn't a number leaves the
            // output at 0.25, and the display is rewritten from the last value.
            DialTests.Raise(display, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(0.25, output.Needle.Value);
            display.Text = "no number";
            DialTests.Raise(display, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(0.25, output.Needle.Value);
            Assert.Equal((0.25).ToString("N3"), display.Text);

            this.Select("tabConnection");

            string shown = null;
            // The click returns only once the code window has closed, so a timer started
            // beforehand fires while that window is open, records its title and first control's
            // text, and closes it.
            Timer timer = new Timer();
            timer.Tick += delegate
            {
                timer.Stop();
                InfoForm code = Application.OpenForms.OfType<InfoForm>().Single();
                shown = code.Title + ": " + code.Controls[0].Text;
                code.Close();
            };
            timer.Start();
            this.Get<Button>("cmdViewCode").PerformClick();
            Assert.StartsWith("View Code: ", shown);
            Assert.EndsWith("\\InputDialCode.htm", shown);
        }

        [Fact]
        public void ADroppedRowConnectsTheDialOnItsRange()
        {
            this.Select("tabDragDrop");
            ListView list = this.Get<ListView>("listViewChannels");
            Assert.Equal(6, list.Items.Count);
            // Row 1 lists key, name, unit, channel type and range; row 0 is the one dragged below.
            Assert.Equal(new[] { "Oil Pressure", "Oil Pressure", "kPa g", "SawToothWave", "0", "100" }, list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));

            System.Drawing.Rectangle row = list.Items[0].Bounds;
            // A point 5 px inside row 0 makes the form's helper package that row as drag data.
            DataObject data = (DataObject)this.Call("getSelectedListViewItem", list, new MouseEventArgs(MouseButtons.Left, 1, row.X + 5, row.Y + 5, 0));
            Dial dial = this.Get<Dial>("dialDragDrop");
            // Copy is allowed and the effect starts at None; OnDragOver sets it to Copy for a
            // known channel.
            DragEventArgs drop = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            DialTests.Raise(dial, "OnDragOver", drop);
            Assert.Equal(DragDropEffects.Copy, drop.Effect);
            DialTests.Raise(dial, "OnDragDrop", drop);
            this.Update(DateTime.Today.AddSeconds(0.5));
            // The drop sets the dial's scale, caption and source from the row, and the needle
            // follows once the configuration updates.
            Assert.Equal(800, dial.Scale.Maximum);
            Assert.Equal("Engine Speed", dial.Text);
            Assert.Equal(this.Channel("Engine Speed").Value, dial.Needle.Value);

            // A string that names no channel is refused, and so is data that carries no text at
            // all.
            drop = new DragEventArgs(new DataObject(DataFormats.StringFormat, "Engine"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            DialTests.Raise(dial, "OnDragOver", drop);
            Assert.Equal(DragDropEffects.None, drop.Effect);
            Assert.False((bool)this.Call("isValidChannel", this.Get<Configuration>("configuration"), new DragEventArgs(new DataObject(DataFormats.Bitmap, new System.Drawing.Bitmap(1, 1)), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)));
        }

        [Fact]
        public void ThePanelFollowsItsChannelsInAFixedWindow()
        {
            this.Select("tabPanel");
            // The panel tab fixes the form at 760×480 with a border that can't be resized.
            Assert.Equal(new System.Drawing.Size(760, 480), this.demo.Size);
            Assert.Equal(FormBorderStyle.FixedSingle, this.demo.FormBorderStyle);

            Dial setFlow = this.Get<Dial>("dialSetFlow");
            setFlow.Size = new System.Drawing.Size(100, 100);
            // A press at the top middle of a 100×100 dial is expected to set the setpoint to 50;
            // after 2 s the fuel flow reading may sit up to 3 above it.
            DialTests.Raise(setFlow, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 0, 0));
            this.Update(DateTime.Today.AddSeconds(2));
            Assert.Equal(50, this.Channel("FuelFlowSetpoint").Value, 6);
            Assert.InRange(this.Get<Dial>("dialFuelFlow").Needle.Value, 50, 53);
            // The current dial follows its channel while the panel is shown.
            Assert.Equal(this.Channel("Current").Value, this.Get<Dial>("dialCurrent").Needle.Value);

            this.Select("tabConnection");
            // Leaving the panel restores the minimum size, and a later update no longer reaches
            // the current dial.
            Assert.Equal(this.demo.MinimumSize, this.demo.Size);
            this.Update(DateTime.Today.AddSeconds(7));
            Assert.NotEqual(this.Channel("Current").Value, this.Get<Dial>("dialCurrent").Needle.Value);
        }

        [Fact]
        public void TheMultiNeedleClockTellsTheTimeWhileShown()
        {
            DialMultiNeedle clock = this.Get<DialMultiNeedle>("dialMultiNeedle");
            this.Select("tabMultiNeedle");
            // At 15:15:30 the needles are expected to read 30 s as 6 and 15.5 min as 3.1 on a
            // twelve-step face, the hour as 3 + 15.5/60, and the fourth needle as 0.
            this.Update(DateTime.Today.AddHours(15).AddMinutes(15).AddSeconds(30));
            Assert.Equal(new[] { 6, 3.1, Math.Round(3 + 15.5 / 60, 6), 0 }, clock.Needles.Select(needle => Math.Round(needle.Value, 6)));
            Assert.Equal(DialNeedleStyles.Thick, clock.Needles[0].Style);

            this.Select("tabdialStandard");
            // With another tab shown, updating to midnight leaves the first needle at 6, so the
            // clock moves only while its tab is visible.
            this.Update(DateTime.Today);
            Assert.Equal(6, clock.Needles[0].Value, 6);
        }
    }
}
