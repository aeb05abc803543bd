/*
 * Runs a Windows Forms demonstration of dial gauge controls that are fed by named channels from a
 * simulation configuration. Main shows a splash form and, on the first idle tick, builds the
 * DialDemo form and keeps the splash up for at least two seconds. The constructor registers wave
 * generators, variables and an expression under string names in configuration.Children, then binds
 * dials to them either by name through Needle.Source or by object through SourceChannel and
 * DestinationChannel. Tab selection connects only the dials on the visible tab and disconnects the
 * rest. Button handlers swap the information and property panels and keep every button label
 * consistent through UpdateInformationButtonLabels, and drag and drop from the channel list
 * rebinds a dial at run time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using CyveDex.Controls;
using CyveDex.Servers.Simulate;
using CyveDex.Demonstration;
using CyveDex.Demonstrations;
using CyveDex.Logic.Channels;

namespace DialDemonstration
{
    public partial class DialDemo : DemoForm
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button cmdShowStdDialInfo;
        private System.Windows.Forms.Button cmdShowProperties;
        private System.Windows.Forms.GroupBox groupStdDialInfo;
        /// <summary>
        /// ActiveX web browser controls like this one show the HTML help pages loaded in the
        /// constructor, which is one reason Main runs on an STA thread.
        /// </summary>
        private AxSHDocVw.AxWebBrowser browseStdDialInfo;
        private System.Windows.Forms.GroupBox groupDialProperties;
        private System.Windows.Forms.CheckBox chkEnableFill;
        private System.Windows.Forms.CheckBox chkenableThresholds;
        private System.Windows.Forms.RadioButton optNeedleShaded;
        private System.Windows.Forms.RadioButton optNeedleThin;
        private System.Windows.Forms.RadioButton optNeedleThick;
        private System.Windows.Forms.RadioButton optShapeRoundedRectangle;
        private System.Windows.Forms.RadioButton optShapeRectangle;
        private System.Windows.Forms.GroupBox groupConnectionInfo;
        private AxSHDocVw.AxWebBrowser browseConnectionInfo;
        private System.Windows.Forms.Button cmdShowConnectionInfo;
        private CyveDex.Controls.Dial dialOutput;
        private System.Windows.Forms.ListView listViewChannels;
        private CyveDex.Controls.Dial dialDragDrop;
        private System.Windows.Forms.GroupBox groupDragDropInfo;
        private AxSHDocVw.AxWebBrowser browseDragDropInfo;
        private System.Windows.Forms.Button cmdShowDragDropInfo;
        private System.Windows.Forms.TabPage tabdialStandard;
        private System.Windows.Forms.TabPage tabConnection;
        private System.Windows.Forms.TabPage tabDragDrop;
        private System.Windows.Forms.TabPage tabPanel;
        private CyveDex.Controls.Dial dialEngineSpeed;
        private CyveDex.Controls.Dial dialCurrent;
        private CyveDex.Controls.Dial dialOilPressure;
        private CyveDex.Controls.Dial dialVolts;
        private CyveDex.Controls.Dial dialRoomTemp;
        private CyveDex.Controls.Dial dialSetFlow;
        private CyveDex.Controls.Dial dialFuelFlow;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader Min;
        private System.Windows.Forms.ColumnHeader Max;
        private System.Windows.Forms.TabPage tabMultiNeedle;
        private System.Windows.Forms.GroupBox groupMultiNeedleInfo;
        private AxSHDocVw.AxWebBrowser browseMultiNeedleInfo;
        private System.Windows.Forms.Button cmdShowMultiNeedleDialInfo;
        private System.Windows.Forms.GroupBox groupMultiNeedleDialProperties;
        private System.Windows.Forms.Button cmdShowMultiNeedleProperties;
        private System.Windows.Forms.PropertyGrid propertiesMultiNeedleDial;
        private CyveDex.Controls.Dial dialInput;
        private CyveDex.Controls.DialMultiNeedle dialMultiNeedle;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private CyveDex.Controls.Dial dialStandard;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton optBorderStyleRaised;
        private System.Windows.Forms.RadioButton optBorderStyleRoundedwithInset;
        private System.Windows.Forms.RadioButton optBorderStyleRounded;
        private System.Windows.Forms.RadioButton optBorderStyleShadedwithInset;
        private System.Windows.Forms.RadioButton optBorderStyleShaded;
        private System.Windows.Forms.RadioButton optBorderStyleFlat;
        private System.Windows.Forms.RadioButton optBorderStyleEditBox;
        private System.Windows.Forms.RadioButton optBorderStyleIndented;
        private System.Windows.Forms.RadioButton optBorderStyleNone;
        private System.Windows.Forms.RadioButton optShapeEllipse;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Static because Main and AppIdle share it: Main creates the context and runs it, and
        /// AppIdle later assigns the main form to it.
        /// </summary>
        private static System.Windows.Forms.ApplicationContext context;
        /// <summary>
        /// Lives from Main until AppIdle closes it and sets it back to null.
        /// </summary>
        private static SplashForm splashForm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label11;
        private CyveDex.Controls.Display displayInput;
        private System.Windows.Forms.Button cmdViewCode;
        private PropertyGrid propertiesGridStd;
        #region "Constructor / destructor "
        /// <summary>
        /// Every channel is added to configuration.Children under a string key and then fetched
        /// back by the same key and cast, so each key must be unique and must match the text used
        /// later in Needle.Source or in expressions.
        /// </summary>
        public DialDemo()
        {
            //
            // Required for Windows Form Designer support
            //	 
            InitializeComponent();
			
            ///
			/// Parameters for sine wave form
			/// 
			this.configuration.Children.Add("Sinewave", new SineWave());
            // The cast holds because the object stored under "Sinewave" was created as a SineWave
            // on the line above.
            SineWave sinewaveComponent = (SineWave)this.configuration.Children.GetObject("Sinewave");
            sinewaveComponent.Period = 3;
            sinewaveComponent.Maximum = 100;
            sinewaveComponent.Minimum = 0;

            // Binding by name: the dial resolves the "Sinewave" entry when it connects, so the
            // name must match the key added above exactly.
            this.dialStandard.Needle.Source = "Sinewave";

            // InputDemo configure
            configuration.Children.Add("InputChannel", new NumericVariable());
            // This one variable links four endpoints: dialInput writes to it, dialOutput reads
            // from it, and displayInput both reads and writes it, so moving the input needle or
            // editing the display moves the output needle.
            NumericVariable inputChannel = (NumericVariable)configuration.Children.GetObject("InputChannel");
            

            inputChannel.DecimalDigits = 3;
            inputChannel.Format = "N";


            dialInput.Needle.DestinationChannel = inputChannel;
            dialOutput.Needle.SourceChannel = inputChannel;
            displayInput.SourceChannel = inputChannel;
            displayInput.DestinationChannel = inputChannel;

            // Starts the input needle at .5, which passes through inputChannel to the output dial
            // and the display once they are connected.
            dialInput.Needle.Value = .5;
            // Applies the designer's initial check box states to the standard dial so the dial
            // matches the controls before any CheckedChanged event fires.
            dialStandard.Needle.FillEnabled = this.chkEnableFill.Checked;
            this.enableThresholds(this.chkenableThresholds.Checked, this.dialStandard.Scale);

            // SetNeedleStyle acts only for a checked radio button, so calling it for all three
            // applies whichever one the designer left checked; if none is checked the needle keeps
            // its current style.
            SetNeedleStyle(this.optNeedleShaded, null);
            SetNeedleStyle(this.optNeedleThin, null);
            SetNeedleStyle(this.optNeedleThick, null);

            // Passing the dial itself, not EventArgs, means these calls resolve to the DemoForm
            // overloads rather than the private event handlers.
            setShape(this.optShapeEllipse, this.dialStandard);
            setShape(this.optShapeRectangle, this.dialStandard);
            setShape(this.optShapeRoundedRectangle, this.dialStandard);

            setBorderStyle(this.optBorderStyleNone, this.dialStandard);
            setBorderStyle(this.optBorderStyleFlat, this.dialStandard);
            setBorderStyle(this.optBorderStyleRaised, this.dialStandard);
            setBorderStyle(this.optBorderStyleIndented, this.dialStandard);
            setBorderStyle(this.optBorderStyleEditBox, this.dialStandard);
            setBorderStyle(this.optBorderStyleRaised, this.dialStandard);
            setBorderStyle(this.optBorderStyleShaded, this.dialStandard);
            setBorderStyle(this.optBorderStyleShadedwithInset, this.dialStandard);
            setBorderStyle(this.optBorderStyleRounded, this.dialStandard);
            setBorderStyle(this.optBorderStyleRoundedwithInset, this.dialStandard);

            // Run once with the initial tab so the connect and disconnect state and the form size
            // match that tab before the form is first shown.
            Selecttab(null, null);


            //===================================
            // Dial/Panel tabPage
            //===================================
            configuration.Children.Add("Engine Speed", new SineWave());
            // The same local is reused for each new sine wave; every GetObject call rebinds it to
            // the object just registered under that key.
            sinewaveComponent = (SineWave)this.configuration.Children.GetObject("Engine Speed");
            sinewaveComponent.Maximum = 800;
            sinewaveComponent.Period = 2;
            sinewaveComponent.Phase = 5;


            // The 0 and 800 passed here match the wave's Maximum of 800.
            this.ConfigureChannelDetails(sinewaveComponent, "Engine Speed", 0, 800, "Engine Speed", "rpm", listViewChannels);

            configuration.Children.Add("Oil Pressure", new SawToothWave());
            SawToothWave sawtoothWaveComponent = (SawToothWave)this.configuration.Children.GetObject("Oil Pressure");
            sawtoothWaveComponent.Maximum = 100;
            sawtoothWaveComponent.Period = 5;
            sawtoothWaveComponent.Phase = 10;
            this.ConfigureChannelDetails(sawtoothWaveComponent, "Oil Pressure", 0, 100, "Oil Pressure", "kPa g", listViewChannels);

            configuration.Children.Add("Room Temperature", new SineWave());
            sinewaveComponent = (SineWave)this.configuration.Children.GetObject("Room Temperature");
            // This wave swings between 19.5 and 35.5, which lies inside the 0 to 100 passed to
            // ConfigureChannelDetails below.
            sinewaveComponent.Maximum = 35.5;
            sinewaveComponent.Minimum = 19.5;
            sinewaveComponent.Period = 20;
            sinewaveComponent.Phase = 7;
            this.ConfigureChannelDetails(sinewaveComponent, "Room Temperature", 0, 100, "Room Temp.", "°C", listViewChannels);

            configuration.Children.Add("Current", new TriangleWave());
            TriangleWave triangleWaveComponent = (TriangleWave)this.configuration.Children.GetObject("Current");
            triangleWaveComponent.Maximum = 100;
            triangleWaveComponent.Period = 20;
            this.ConfigureChannelDetails(triangleWaveComponent, "Current", 0, 100, "Current", "mA", listViewChannels);

            configuration.Children.Add("Volts", new SineWave());
            sinewaveComponent = (SineWave)this.configuration.Children.GetObject("Volts");
            sinewaveComponent.Period = 5;
            sinewaveComponent.Maximum = 100;
            this.ConfigureChannelDetails(sinewaveComponent, "Volts", 0, 100, "Volts", "V", listViewChannels);


            // Has no generator of its own; its value comes only from dialSetFlow, which writes to
            // it as its destination channel.
            configuration.Children.Add("FuelFlowSetpoint", new NumericVariable());
            NumericVariable fuelFlowSetpoint = (NumericVariable)configuration.Children.GetObject("FuelFlowSetpoint");

            // Noise with Maximum 3 is added to the setpoint by the Fuel Flow expression below.
            configuration.Children.Add("Noise", new Noise());
            Noise noise = (Noise)configuration.Children.GetObject("Noise");
            noise.Maximum = 3;

            configuration.Children.Add("Fuel Flow", new NumericExpression());
            // The expression refers to other channels by their keys, so "FuelFlowSetpoint" and
            // "Noise" must be registered under exactly those names; for example a setpoint of 40
            // gives a fuel flow of about 40 to 43 if the noise stays between 0 and its Maximum.
            NumericExpression fuelFlow = (NumericExpression)configuration.Children.GetObject("Fuel Flow");
            this.ConfigureChannelDetails(fuelFlow, "Fuel Flow", 0, 100, "Fuel Flow", "Kg / Hr", listViewChannels);
            fuelFlow.Text = "FuelFlowSetpoint + Noise";
            this.dialSetFlow.Needle.DestinationChannel = fuelFlowSetpoint;

            // These name bindings only deliver data while the panel dials are connected, which
            // Selecttab does when the panel tab is shown.
            this.dialEngineSpeed.Needle.Source = "Engine Speed";
            this.dialOilPressure.Needle.Source = "Oil Pressure";
            this.dialRoomTemp.Needle.Source = "Room Temperature";
            this.dialCurrent.Needle.Source = "Current";
            this.dialVolts.Needle.Source = "Volts";
            this.dialFuelFlow.Needle.Source = "Fuel Flow";

            //===================================
            // MultiNeedle tabPage
            //===================================

            configuration.Children.Add("60thSeconds", new SawToothWave());
            // All four clock waves ramp from 0 up to 12 so every needle uses the same 12 unit
            // face; their periods step like a clock, with 60 = 60 × 1, 3600 = 60 × 60 and 43200 =
            // 12 × 3600.
            sawtoothWaveComponent = (SawToothWave)this.configuration.Children.GetObject("60thSeconds");
            sawtoothWaveComponent.Maximum = 12;
            sawtoothWaveComponent.Period = 1;

            configuration.Children.Add("Hours", new SawToothWave());
            sawtoothWaveComponent = (SawToothWave)this.configuration.Children.GetObject("Hours");
            sawtoothWaveComponent.Maximum = 12;
            sawtoothWaveComponent.Period = 43200;

            configuration.Children.Add("Minutes", new SawToothWave());
            sawtoothWaveComponent = (SawToothWave)this.configuration.Children.GetObject("Minutes");
            sawtoothWaveComponent.Maximum = 12;
            sawtoothWaveComponent.Period = 3600;

            configuration.Children.Add("Seconds", new SawToothWave());
            sawtoothWaveComponent = (SawToothWave)this.configuration.Children.GetObject("Seconds");
            sawtoothWaveComponent.Maximum = 12;
            sawtoothWaveComponent.Period = 60;
           
            // Programmatically connect to sawtooth
            this.dialMultiNeedle.Needles[3].Source = "60thSeconds";
            // Needle indexes map to waves as 0 Seconds, 1 Minutes, 2 Hours and 3 60thSeconds, so
            // the dial must have at least four needles or these lines fail.
            this.dialMultiNeedle.Needles[2].Source = "Hours";
            this.dialMultiNeedle.Needles[1].Source = "Minutes";
            this.dialMultiNeedle.Needles[0].Source = "Seconds";
            
            // Attributes
            this.dialMultiNeedle.Shape = CyveDex.Controls.Shapes.Ellipse;
            // Only the seconds needle is made thick, which sets it apart from the other three.
            this.dialMultiNeedle.Needles[0].Style = DialNeedleStyles.Thick;

            // grab initial updates
            dialStandard.Connect();
            // Both the standard dial and the whole configuration are connected here, after every
            // channel has been added and bound.
            configuration.Connect();

            // The ActiveX Navigate method takes its optional arguments by ref, so they must be
            // held in object locals rather than passed as literals.
            object Empty = 0;
            object EmptyString = "";
            // Each page is read from the application's start folder, so the four HTML files have
            // to be deployed beside the executable.
            browseStdDialInfo.Navigate(Application.StartupPath + "\\StandardDialInfo.htm", ref Empty, ref EmptyString, ref EmptyString, ref EmptyString);
            browseConnectionInfo.Navigate(Application.StartupPath + "\\InputDialInfo.htm", ref Empty, ref EmptyString, ref EmptyString, ref EmptyString);
            browseDragDropInfo.Navigate(Application.StartupPath + "\\DragDropInfo.htm", ref Empty, ref EmptyString, ref EmptyString, ref EmptyString);
            browseMultiNeedleInfo.Navigate(Application.StartupPath + "\\MultiNeedleDialInfo.htm", ref Empty, ref EmptyString, ref EmptyString, ref EmptyString);

            // Prepares both property grids after the dials are fully set up.
            this.configurePropertyGrid(this.propertiesMultiNeedleDial);
            this.configurePropertyGrid(this.propertiesGridStd);
        }

        /// <summary>
        /// Releases the designer container first and then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion
		#region Main
		/// <summary>
		/// Windows Forms and the ActiveX browser controls need a single threaded apartment thread.
		/// </summary>
		[STAThread]
		static void Main(string[] cmd)
		{
			// Created without a main form; AppIdle assigns one later so the splash can appear
			// first.
			context = new ApplicationContext();

			// Attach to the Idle event so we know when the main form is shown
			Application.Idle += new EventHandler(AppIdle);

			// Show the splash form deadened while the main form loads
			splashForm = new SplashForm();
			// Shown at 1 by 1 first, then resized to its first child control, so the splash never
			// appears at its default size.
			splashForm.Size = new Size(1,1);
			splashForm.Show();
			// Controls[0] must exist, since its size sets the splash size.
			splashForm.Size = splashForm.Controls[0].Size;

			// Centre the splash form on the same screen as the main form will be displayed.
			// This is based on what the main form will be so maintain changes to the sizing.
			Screen screen = Screen.FromControl(splashForm);
			// Centres on the working area; for example with a working area from 0 to 1920 wide and
			// a 400 wide splash, Left is 0 + 960 − 200 = 760.
			splashForm.Left = screen.WorkingArea.Left + screen.WorkingArea.Width/2 - splashForm.Width/2;
			splashForm.Top = screen.WorkingArea.Top + screen.WorkingArea.Height/2 - splashForm.Height/2;

			// Show the main form
			Application.Run(context);
			
		}
		#endregion
		#region AppIdle
		/// <summary>
		/// Idle fires repeatedly, so the null check and the unsubscribe together make the form
		/// creation run only once.
		/// </summary>
		static void AppIdle(object sender, EventArgs e)
		{
			// Also guards against an Idle event that is already queued after the handler is
			// removed.
			if (context.MainForm == null)
			{
				// Main form is now ready to be shown
				Application.Idle -= new EventHandler(AppIdle);

				// Record the time we reach this point - result is in milliseconds
				int now = Environment.TickCount;
				// The constructor runs while the splash is visible, so its channel setup and page
				// loads count toward the splash time.
				context.MainForm = new DialDemo();

				// Show it now so that the splash form now gets combined with the main
				//  form load time
				context.MainForm.Show();

				// Work out how long has elapsed while the main form was loaded
				// then wait the amount of time remaining to make the time up to 2000 milliseconds
				int remaining = 2000 - (Environment.TickCount-now);
				// Tops the splash time up to 2000 ms: a load of 1200 ms gives a sleep of 800 ms,
				// while a load of 2500 ms gives −500 and no sleep; subtracting TickCount values
				// still gives the elapsed time if the counter wraps.
				if (remaining > 0)
					Thread.Sleep(remaining);

				// Close the splash form
				splashForm.Close();
				// Cleared so AppIdle and the rest of the form keep no reference to the closed
				// splash.
				splashForm = null;
			}
		}
		#endregion

        /// <summary>
        /// Event handler for the shape radio buttons; it ignores its EventArgs and always applies
        /// to dialStandard.
        /// </summary>
        private void setShape(object sender, System.EventArgs e)
        {
            base.setShape(sender, this.dialStandard);
        }

        private void SetNeedleStyle(object sender, EventArgs e)
        {
            // The cast assumes the handler is only wired to radio buttons or called with one, as
            // the constructor does.
            RadioButton radio = (RadioButton)sender;

            // Checking a radio button also unchecks its neighbour, so both raise events; acting
            // only on the checked one applies each change once.
            if (radio.Checked)
            {
                // Any checked sender other than the thin or thick button falls through to Shaded.
                if (sender == this.optNeedleThin)
                    this.dialStandard.Needle.Style = DialNeedleStyles.Thin;
                else if (sender == this.optNeedleThick)
                    this.dialStandard.Needle.Style = DialNeedleStyles.Thick;
                else
                    this.dialStandard.Needle.Style = DialNeedleStyles.Shaded;
            }
        }


        /// <summary>
        /// Keeps only the visible tab's dials connected, so hidden dials do not keep taking channel
        /// updates, and fixes the form size for the panel tab.
        /// </summary>
        private void Selecttab(object sender, EventArgs e)
        {
            // Each dial is disconnected whenever its own tab is not selected, so it gets its data
            // only while visible.
            if (this.tabControl.SelectedTab != this.tabMultiNeedle)
            {
                this.dialMultiNeedle.Disconnect();
            }
            if (this.tabControl.SelectedTab != this.tabPanel)
            {
                // Disconnect the panel 
                this.dialEngineSpeed.Disconnect();
                this.dialOilPressure.Disconnect();
                this.dialRoomTemp.Disconnect();
                this.dialVolts.Disconnect();
                this.dialFuelFlow.Disconnect();
                this.dialCurrent.Disconnect();

                // Leaving the panel tab restores the size saved on entry, but only when one was
                // saved; a width of 0 or 1 means no size is waiting.
                if (this.bDisplayInfo)
                {
                    if (iBeforePanelWidth > 1)
                    {
                        this.Width = this.iBeforePanelWidth;
                        this.Height = this.iBeforePanelHeight;

                        // Zeroing the width marks the saved size as used so a later tab change
                        // does not restore it again.
                        this.iBeforePanelWidth = 0;
                    }
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                }
                else
                {
                    // Without the information area the form shrinks back to its minimum size.
                    this.Width = this.MinimumSize.Width;
                    this.Height = this.MinimumSize.Height;
                }
                this.MaximizeBox = true;
            }
            
            // Connects the six panel dials whenever the panel tab is selected.
            if (this.tabControl.SelectedTab == this.tabPanel)
            {
                this.dialEngineSpeed.Connect();
                this.dialOilPressure.Connect();
                this.dialRoomTemp.Connect();
                this.dialVolts.Connect();
                this.dialFuelFlow.Connect();
                this.dialCurrent.Connect();

                // I'm working around the odd behaviour in the designer that doesn't seem
                // to recognise the panel size.				
                this.WindowState = FormWindowState.Normal;
                // The window is set to Normal first because a maximized window ignores size
                // changes, and a fixed border stops the user resizing the panel.
                this.FormBorderStyle = FormBorderStyle.FixedSingle;

                // Saves the current size only when it differs from the fixed 760 × 480; for
                // example 900 × 600 is saved and restored later, while a form already at 760 × 480
                // saves nothing and keeps that size on leaving.
                if (this.Height != 480 || this.Width != 760)
                {
                    iBeforePanelHeight = this.Height;
                    iBeforePanelWidth = this.Width;

                    this.Height = 480;
                    this.Width = 760;
                }

                // Lays out the tab control and groups for the new size straight away.
                Demo_Resize(null, null);
                this.MaximizeBox = false;
            }
            // The multi needle dial is connected only while its tab is shown, matching the
            // disconnect above.
            if (this.tabControl.SelectedTab == this.tabMultiNeedle)
            {
                this.dialMultiNeedle.Connect();
            }
        }

        /// <summary>
        /// Runs the same call as the constructor so the scale's thresholds follow the check box.
        /// </summary>
        private void chkenableThresholds_CheckedChanged(object sender, EventArgs e)
        {
            this.enableThresholds(this.chkenableThresholds.Checked, this.dialStandard.Scale);
        }

        private void chkEnableFill_CheckedChanged(object sender, EventArgs e)
        {
            this.dialStandard.Needle.FillEnabled = this.chkEnableFill.Checked;
        }

        /// <summary>
        /// Event handler for the border style radio buttons; like setShape it ignores the EventArgs
        /// and always targets dialStandard.
        /// </summary>
        private void setBorderStyle(object sender, System.EventArgs e)
        {
            base.setBorderStyle(sender, this.dialStandard);
        }

        /// <summary>
        /// Sizes the tab control and the information groups from the form size, keeping the groups
        /// on every tab in the same position and size.
        /// </summary>
        protected override void Demo_Resize(object sender, EventArgs e)
        {
            // With the information area hidden the height stays pinned to the minimum.
            if (!this.bDisplayInfo)
            {
                this.Height = this.MinimumSize.Height;
            }
            // For example a form 800 × 600 with a 23 pixel close button gives a tab control of 775
            // × 522, and the close button is placed 10 pixels below it, right aligned.
            this.tabControl.Width = this.Width - 25;
            this.tabControl.Height = this.Height - 55 - cmdClose.Height;
            this.cmdClose.Left = this.tabControl.Left + this.tabControl.Width - cmdClose.Width;
            this.cmdClose.Top = tabControl.Top + tabControl.Height + 10;

            // The groups are only laid out when the tab control is wider than the group's left
            // edge, so a narrow form leaves them untouched instead of giving them a negative
            // width.
            if (this.tabControl.Width > this.groupStdDialInfo.Left)
            {
                this.groupStdDialInfo.Top = 8;
                this.groupStdDialInfo.Left = 368;
                // With the 775 wide tab control above, the group gets 775 − 368 − 15 = 392 and the
                // browser 392 − 15 = 377; the heights become 522 − 8 − 35 = 479 and 454.
                this.groupStdDialInfo.Width = this.tabControl.Width - this.groupStdDialInfo.Left - 15;
                this.groupStdDialInfo.Height = this.tabControl.Height - this.groupStdDialInfo.Top - 35;

                this.browseStdDialInfo.Width = this.groupStdDialInfo.Width - 15;
                this.browseStdDialInfo.Height = this.groupStdDialInfo.Height - 25;

                // Every other information or property panel copies the standard dial's group and
                // browser, so only the first two need explicit sizes.
                MatchControlAspect(this.groupDialProperties,this.groupStdDialInfo);
                MatchControlAspect(this.propertiesGridStd, this.browseStdDialInfo);

                MatchControlAspect(this.groupConnectionInfo, this.groupStdDialInfo);
                MatchControlAspect(this.browseConnectionInfo, this.browseStdDialInfo);

                MatchControlAspect(this.groupDragDropInfo, this.groupStdDialInfo);
                MatchControlAspect(this.browseDragDropInfo, this.browseStdDialInfo);

                MatchControlAspect(this.groupMultiNeedleInfo, this.groupStdDialInfo);
                MatchControlAspect(this.browseMultiNeedleInfo, this.browseStdDialInfo);

                MatchControlAspect(this.groupMultiNeedleDialProperties, this.groupStdDialInfo);
                MatchControlAspect(this.propertiesMultiNeedleDial, this.browseStdDialInfo);
            }
        }

        /// <summary>
        /// Uses the button's own text as its state, so the text compared here must match the text
        /// set in every handler exactly.
        /// </summary>
        private void cmdShowProperties_Click(object sender, System.EventArgs e)
        {
            if (this.cmdShowProperties.Text == "Properties >>")
            {
                this.groupStdDialInfo.Visible = false;
                this.groupDialProperties.Visible = true;
                // The Tag records that the properties panel, not the information page, is the one
                // showing; UpdateInformationButtonLabels reads it.
                this.groupDialProperties.Tag = "Visible";
                this.cmdShowProperties.Text = "Properties <<";
                this.cmdShowStdDialInfo.Text = "Information >>";
                HideShowInforArea(true, this.cmdShowProperties);
            }
            else
            {
                // Clearing the Tag before hiding makes later label updates show the information
                // label again.
                this.groupDialProperties.Tag = "";
                HideShowInforArea(false, this.cmdShowProperties);
            }
        }

        /// <summary>
        /// Shows the information page in place of the properties panel and clears the properties
        /// Tag, so the two panels are never both marked as shown.
        /// </summary>
        private void cmdShowStdInfo_Click(object sender, System.EventArgs e)
        {
            if (this.cmdShowStdDialInfo.Text == "Information >>")
            {
                this.groupStdDialInfo.Visible = true;
                this.groupDialProperties.Visible = false;
                this.groupDialProperties.Tag = "";
                this.cmdShowProperties.Text = "Properties >>";
                this.cmdShowStdDialInfo.Text = "Information <<";
                HideShowInforArea(true);
            }
            else
            {
                HideShowInforArea(false);
            }
        }

        /// <summary>
        /// Shared by buttons that only show or hide information, with the button's text deciding
        /// the direction: "&gt;&gt;" opens the area and "&lt;&lt;" closes it.
        /// </summary>
        private void cmdShowConnectionInfo_Click(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            base.HideShowInforArea(button.Text == "Information >>", button);
        }

        /// <summary>
        /// Sets every information and properties button to agree with the label passed in,
        /// "Information &lt;&lt;" meaning the area is open and anything else meaning it is closed.
        /// </summary>
        protected override void UpdateInformationButtonLabels(String label,Button button)
        {
            if (label == "Information <<")
            {
                // When the area opened from a properties button, the matching information button
                // goes back to ">>" because the properties panel holds the space.
                if (button != null && button.Text.StartsWith("Properties") && label == "Information <<" && button.Text == "Properties <<")
                {
                    if (button == cmdShowProperties)
                    {
                        this.cmdShowStdDialInfo.Text = "Information >>";
                    }
                    else if (button == cmdShowMultiNeedleProperties)
                    {
                        this.cmdShowMultiNeedleDialInfo.Text = "Information >>";
                    }
                }

                // Both groups' Tag must be non-null here; the click handlers set it to "Visible"
                // or to an empty string.
                if (this.groupDialProperties.Tag.ToString() == "Visible")
                {
                    this.cmdShowProperties.Text = "Properties <<";
                }
                else
                {
                    this.cmdShowStdDialInfo.Text = label;
                }

                // Does the same for the multi needle pair: a visible properties panel keeps its
                // button at "<<", otherwise the information button takes the open label.
                if (this.groupMultiNeedleDialProperties.Tag.ToString() == "Visible")
                {
                    this.cmdShowMultiNeedleProperties.Text = "Properties <<";
                }
                else
                {
                    this.cmdShowMultiNeedleDialInfo.Text = label;
                }
            }
            else 
            {
                // Closing the area resets both properties buttons to ">>" whichever panel was
                // showing.
                this.cmdShowProperties.Text = "Properties >>";
                this.cmdShowStdDialInfo.Text = label;
                this.cmdShowMultiNeedleProperties.Text = "Properties >>";
                this.cmdShowMultiNeedleDialInfo.Text = label;
            }
            // The connection and drag and drop buttons always take the label, since they have no
            // properties panel.
            this.cmdShowConnectionInfo.Text = label;
            this.cmdShowDragDropInfo.Text = label;
        }

        /// <summary>
        /// Starts a copy drag of the pressed channel item; the dialDragDrop handlers below check it
        /// and use it.
        /// </summary>
        private void listViewChannels_MouseDown(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.DataObject data = base.getSelectedListViewItem(this.listViewChannels, e);
            listViewChannels.DoDragDrop(data, System.Windows.Forms.DragDropEffects.Copy);
        }

        private void cmdShowMultiNeedleProperties_Click(object sender, EventArgs e)
        {
            if (this.cmdShowMultiNeedleProperties.Text == "Properties >>")
            {
                this.groupMultiNeedleInfo.Visible = false;
                this.groupMultiNeedleDialProperties.Tag = "Visible";
                this.groupMultiNeedleDialProperties.Visible = true;
                this.cmdShowMultiNeedleProperties.Text = "Properties <<";
                this.cmdShowMultiNeedleDialInfo.Text = "Information >>";
                HideShowInforArea(true, this.cmdShowMultiNeedleProperties);
            }
            else
            {
                this.groupMultiNeedleDialProperties.Tag = "";
                HideShowInforArea(false, this.cmdShowMultiNeedleProperties);
            }
        }

        private void cmdShowMultiNeedleDialInfo_Click(object sender, EventArgs e)
        {
            if (this.cmdShowMultiNeedleDialInfo.Text == "Information >>")
            {
                this.groupMultiNeedleInfo.Visible = true;
                this.groupMultiNeedleDialProperties.Tag = "";
                this.groupMultiNeedleDialProperties.Visible = false;
                this.cmdShowMultiNeedleProperties.Text = "Properties >>";
                this.cmdShowMultiNeedleDialInfo.Text = "Information <<";
                HideShowInforArea(true);
            }
            else
            {
                HideShowInforArea(false);
            }
        }

        /// <summary>
        /// Brings the radio buttons back in line when the dial changes from elsewhere, such as the
        /// property grid, and reconnects when its source changes.
        /// </summary>
        private void dialStandard_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // The property names are compared as exact strings.
                case "BorderStyle": // Casing is important
                    // A border style not listed here leaves the radio buttons as they are.
                    switch (this.dialStandard.BorderStyle)
                    {
                        case BorderStyles.EditBox:
                            this.optBorderStyleEditBox.Checked = true;
                            break;
                        case BorderStyles.Flat:
                            this.optBorderStyleFlat.Checked = true;
                            break;
                        case BorderStyles.Indented:
                            this.optBorderStyleIndented.Checked = true;
                            break;
                        case BorderStyles.None:
                            this.optBorderStyleNone.Checked = true;
                            break;
                        case BorderStyles.Raised:
                            this.optBorderStyleRaised.Checked = true;
                            break;
                        case BorderStyles.Rounded:
                            this.optBorderStyleRounded.Checked = true;
                            break;
                        case BorderStyles.RoundedWithInset:
                            this.optBorderStyleRoundedwithInset.Checked = true;
                            break;
                        case BorderStyles.Shaded:
                            this.optBorderStyleShaded.Checked = true;
                            break;
                        case BorderStyles.ShadedWithInset:
                            this.optBorderStyleShadedwithInset.Checked = true;
                            break;
                    }
                    break;
                case "Shape":
                    switch (this.dialStandard.Shape)
                    {
                        case CyveDex.Controls.Shapes.Ellipse:
                            this.optShapeEllipse.Checked = true;
                            break;
                        case CyveDex.Controls.Shapes.Rectangle:
                            this.optShapeRectangle.Checked = true;
                            break;
                        case CyveDex.Controls.Shapes.RoundedRectangle:
                            this.optShapeRoundedRectangle.Checked = true;
                            break;
                    }
                    break;
                case "Source":
                    // Reconnects so that a newly set Source channel is picked up.
                    this.dialStandard.Connect();
                    break;
            }
        }

        /// <summary>
        /// The drop is checked again with the same test as DragOver, so an invalid drop does
        /// nothing.
        /// </summary>
        private void dialDragDrop_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (base.isValidChannel(this.configuration, e))
            {
                // The dragged data carries the channel name as a string, which is used directly as
                // the needle's Source key.
                this.connectDroppedChannel(e.Data.GetData(System.Windows.Forms.DataFormats.StringFormat, false).ToString());
            }
        }
        /// <summary>
        /// Sets the source before connecting so the connection uses the dropped channel.
        /// </summary>
        private void connectDroppedChannel(string channelName)
        {
            this.dialDragDrop.Needle.Source = channelName;
            this.dialDragDrop.Connect();
        }

        /// <summary>
        /// Shows the copy cursor only for data that passes the channel check; anything else is
        /// refused.
        /// </summary>
        private void dialDragDrop_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (base.isValidChannel(this.configuration, e))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

		/// <summary>
		/// Shows the code page in a modal InfoForm and disposes it once closed, because a form
		/// shown with ShowDialog is not disposed when it closes.
		/// </summary>
		private void cmdViewCode_Click(object sender, System.EventArgs e)
		{
            InfoForm info = new InfoForm();
            info.Title = "View Code";
            info.LoadHTMLDoc(Application.StartupPath + "\\InputDialCode.htm");
            info.ShowDialog(this);
            info.Dispose();
		}

        /// <summary>
        /// Reconnects the multi needle dial when a needle's source changes, for example from its
        /// property grid.
        /// </summary>
        private void dialMultiNeedle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Source":
                    this.dialMultiNeedle.Connect();
                    break;
            }
        }
    }
}
