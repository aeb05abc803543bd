namespace DialDemonstration
{
    partial class DialDemo
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabdialStandard = new System.Windows.Forms.TabPage();
            this.tabConnection = new System.Windows.Forms.TabPage();
            this.tabDragDrop = new System.Windows.Forms.TabPage();
            this.tabPanel = new System.Windows.Forms.TabPage();
            this.tabMultiNeedle = new System.Windows.Forms.TabPage();
            this.dialStandard = new CyveDex.Controls.Dial();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optBorderStyleNone = new System.Windows.Forms.RadioButton();
            this.optBorderStyleFlat = new System.Windows.Forms.RadioButton();
            this.optBorderStyleRaised = new System.Windows.Forms.RadioButton();
            this.optBorderStyleIndented = new System.Windows.Forms.RadioButton();
            this.optBorderStyleEditBox = new System.Windows.Forms.RadioButton();
            this.optBorderStyleShaded = new System.Windows.Forms.RadioButton();
            this.optBorderStyleShadedwithInset = new System.Windows.Forms.RadioButton();
            this.optBorderStyleRounded = new System.Windows.Forms.RadioButton();
            this.optBorderStyleRoundedwithInset = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.optNeedleShaded = new System.Windows.Forms.RadioButton();
            this.optNeedleThin = new System.Windows.Forms.RadioButton();
            this.optNeedleThick = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.optShapeEllipse = new System.Windows.Forms.RadioButton();
            this.optShapeRectangle = new System.Windows.Forms.RadioButton();
            this.optShapeRoundedRectangle = new System.Windows.Forms.RadioButton();
            this.chkEnableFill = new System.Windows.Forms.CheckBox();
            this.chkenableThresholds = new System.Windows.Forms.CheckBox();
            this.cmdShowStdDialInfo = new System.Windows.Forms.Button();
            this.cmdShowProperties = new System.Windows.Forms.Button();
            this.groupStdDialInfo = new System.Windows.Forms.GroupBox();
            this.browseStdDialInfo = new AxSHDocVw.AxWebBrowser();
            this.groupDialProperties = new System.Windows.Forms.GroupBox();
            this.propertiesGridStd = new System.Windows.Forms.PropertyGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.dialInput = new CyveDex.Controls.Dial();
            this.dialOutput = new CyveDex.Controls.Dial();
            this.label2 = new System.Windows.Forms.Label();
            this.displayInput = new CyveDex.Controls.Display();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdShowConnectionInfo = new System.Windows.Forms.Button();
            this.cmdViewCode = new System.Windows.Forms.Button();
            this.groupConnectionInfo = new System.Windows.Forms.GroupBox();
            this.browseConnectionInfo = new AxSHDocVw.AxWebBrowser();
            this.listViewChannels = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.Min = new System.Windows.Forms.ColumnHeader();
            this.Max = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.dialDragDrop = new CyveDex.Controls.Dial();
            this.cmdShowDragDropInfo = new System.Windows.Forms.Button();
            this.groupDragDropInfo = new System.Windows.Forms.GroupBox();
            this.browseDragDropInfo = new AxSHDocVw.AxWebBrowser();
            this.dialEngineSpeed = new CyveDex.Controls.Dial();
            this.dialOilPressure = new CyveDex.Controls.Dial();
            this.dialRoomTemp = new CyveDex.Controls.Dial();
            this.dialCurrent = new CyveDex.Controls.Dial();
            this.dialVolts = new CyveDex.Controls.Dial();
            this.dialFuelFlow = new CyveDex.Controls.Dial();
            this.label7 = new System.Windows.Forms.Label();
            this.dialSetFlow = new CyveDex.Controls.Dial();
            this.label5 = new System.Windows.Forms.Label();
            this.dialMultiNeedle = new CyveDex.Controls.DialMultiNeedle();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdShowMultiNeedleDialInfo = new System.Windows.Forms.Button();
            this.cmdShowMultiNeedleProperties = new System.Windows.Forms.Button();
            this.groupMultiNeedleInfo = new System.Windows.Forms.GroupBox();
            this.browseMultiNeedleInfo = new AxSHDocVw.AxWebBrowser();
            this.groupMultiNeedleDialProperties = new System.Windows.Forms.GroupBox();
            this.propertiesMultiNeedleDial = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();

            this.tabControl.Controls.Add(this.tabdialStandard);
            this.tabControl.Controls.Add(this.tabConnection);
            this.tabControl.Controls.Add(this.tabDragDrop);
            this.tabControl.Controls.Add(this.tabPanel);
            this.tabControl.Controls.Add(this.tabMultiNeedle);
            this.tabControl.Size = new System.Drawing.Size(367, 402);
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.Selecttab);

            this.tabdialStandard.Controls.Add(this.dialStandard);
            this.tabdialStandard.Controls.Add(this.groupBox2);
            this.tabdialStandard.Controls.Add(this.groupBox3);
            this.tabdialStandard.Controls.Add(this.groupBox4);
            this.tabdialStandard.Controls.Add(this.chkEnableFill);
            this.tabdialStandard.Controls.Add(this.chkenableThresholds);
            this.tabdialStandard.Controls.Add(this.cmdShowStdDialInfo);
            this.tabdialStandard.Controls.Add(this.cmdShowProperties);
            this.tabdialStandard.Controls.Add(this.groupStdDialInfo);
            this.tabdialStandard.Controls.Add(this.groupDialProperties);
            this.tabdialStandard.Text = "Standard";

            this.tabConnection.Controls.Add(this.label1);
            this.tabConnection.Controls.Add(this.dialInput);
            this.tabConnection.Controls.Add(this.dialOutput);
            this.tabConnection.Controls.Add(this.label2);
            this.tabConnection.Controls.Add(this.displayInput);
            this.tabConnection.Controls.Add(this.label3);
            this.tabConnection.Controls.Add(this.cmdShowConnectionInfo);
            this.tabConnection.Controls.Add(this.cmdViewCode);
            this.tabConnection.Controls.Add(this.groupConnectionInfo);
            this.tabConnection.Text = "Connection";

            this.tabDragDrop.Controls.Add(this.listViewChannels);
            this.tabDragDrop.Controls.Add(this.label4);
            this.tabDragDrop.Controls.Add(this.dialDragDrop);
            this.tabDragDrop.Controls.Add(this.cmdShowDragDropInfo);
            this.tabDragDrop.Controls.Add(this.groupDragDropInfo);
            this.tabDragDrop.Text = "Drag && Drop";

            this.tabPanel.Controls.Add(this.dialEngineSpeed);
            this.tabPanel.Controls.Add(this.dialOilPressure);
            this.tabPanel.Controls.Add(this.dialRoomTemp);
            this.tabPanel.Controls.Add(this.dialCurrent);
            this.tabPanel.Controls.Add(this.dialVolts);
            this.tabPanel.Controls.Add(this.dialFuelFlow);
            this.tabPanel.Controls.Add(this.label7);
            this.tabPanel.Controls.Add(this.dialSetFlow);
            this.tabPanel.Controls.Add(this.label5);
            this.tabPanel.Text = "Panel";

            this.tabMultiNeedle.Controls.Add(this.dialMultiNeedle);
            this.tabMultiNeedle.Controls.Add(this.label6);
            this.tabMultiNeedle.Controls.Add(this.cmdShowMultiNeedleDialInfo);
            this.tabMultiNeedle.Controls.Add(this.cmdShowMultiNeedleProperties);
            this.tabMultiNeedle.Controls.Add(this.groupMultiNeedleInfo);
            this.tabMultiNeedle.Controls.Add(this.groupMultiNeedleDialProperties);
            this.tabMultiNeedle.Text = "Multi-Needle";

            this.dialStandard.Location = new System.Drawing.Point(8, 8);
            this.dialStandard.Size = new System.Drawing.Size(180, 180);
            this.dialStandard.Text = "Sinewave";
            this.dialStandard.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.dialStandard_PropertyChanged);

            this.groupBox2.Controls.Add(this.optBorderStyleNone);
            this.groupBox2.Controls.Add(this.optBorderStyleFlat);
            this.groupBox2.Controls.Add(this.optBorderStyleRaised);
            this.groupBox2.Controls.Add(this.optBorderStyleIndented);
            this.groupBox2.Controls.Add(this.optBorderStyleEditBox);
            this.groupBox2.Controls.Add(this.optBorderStyleShaded);
            this.groupBox2.Controls.Add(this.optBorderStyleShadedwithInset);
            this.groupBox2.Controls.Add(this.optBorderStyleRounded);
            this.groupBox2.Controls.Add(this.optBorderStyleRoundedwithInset);
            this.groupBox2.Location = new System.Drawing.Point(196, 4);
            this.groupBox2.Size = new System.Drawing.Size(156, 204);
            this.groupBox2.Text = "Border style";

            this.optBorderStyleNone.Location = new System.Drawing.Point(8, 16);
            this.optBorderStyleNone.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleNone.Text = "None";
            this.optBorderStyleNone.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleFlat.Location = new System.Drawing.Point(8, 36);
            this.optBorderStyleFlat.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleFlat.Text = "Flat";
            this.optBorderStyleFlat.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleRaised.Location = new System.Drawing.Point(8, 56);
            this.optBorderStyleRaised.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleRaised.Text = "Raised";
            this.optBorderStyleRaised.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleIndented.Location = new System.Drawing.Point(8, 76);
            this.optBorderStyleIndented.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleIndented.Text = "Indented";
            this.optBorderStyleIndented.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleEditBox.Location = new System.Drawing.Point(8, 96);
            this.optBorderStyleEditBox.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleEditBox.Text = "Edit box";
            this.optBorderStyleEditBox.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleShaded.Location = new System.Drawing.Point(8, 116);
            this.optBorderStyleShaded.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleShaded.Checked = true;
            this.optBorderStyleShaded.Text = "Shaded";
            this.optBorderStyleShaded.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleShadedwithInset.Location = new System.Drawing.Point(8, 136);
            this.optBorderStyleShadedwithInset.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleShadedwithInset.Text = "Shaded with inset";
            this.optBorderStyleShadedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleRounded.Location = new System.Drawing.Point(8, 156);
            this.optBorderStyleRounded.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleRounded.Text = "Rounded";
            this.optBorderStyleRounded.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.optBorderStyleRoundedwithInset.Location = new System.Drawing.Point(8, 176);
            this.optBorderStyleRoundedwithInset.Size = new System.Drawing.Size(140, 20);
            this.optBorderStyleRoundedwithInset.Text = "Rounded with inset";
            this.optBorderStyleRoundedwithInset.CheckedChanged += new System.EventHandler(this.setBorderStyle);

            this.groupBox3.Controls.Add(this.optNeedleShaded);
            this.groupBox3.Controls.Add(this.optNeedleThin);
            this.groupBox3.Controls.Add(this.optNeedleThick);
            this.groupBox3.Location = new System.Drawing.Point(8, 212);
            this.groupBox3.Size = new System.Drawing.Size(96, 84);
            this.groupBox3.Text = "Needle";

            this.optNeedleShaded.Location = new System.Drawing.Point(8, 16);
            this.optNeedleShaded.Size = new System.Drawing.Size(80, 20);
            this.optNeedleShaded.Checked = true;
            this.optNeedleShaded.Text = "Shaded";
            this.optNeedleShaded.CheckedChanged += new System.EventHandler(this.SetNeedleStyle);

            this.optNeedleThin.Location = new System.Drawing.Point(8, 36);
            this.optNeedleThin.Size = new System.Drawing.Size(80, 20);
            this.optNeedleThin.Text = "Thin";
            this.optNeedleThin.CheckedChanged += new System.EventHandler(this.SetNeedleStyle);

            this.optNeedleThick.Location = new System.Drawing.Point(8, 56);
            this.optNeedleThick.Size = new System.Drawing.Size(80, 20);
            this.optNeedleThick.Text = "Thick";
            this.optNeedleThick.CheckedChanged += new System.EventHandler(this.SetNeedleStyle);

            this.groupBox4.Controls.Add(this.optShapeEllipse);
            this.groupBox4.Controls.Add(this.optShapeRectangle);
            this.groupBox4.Controls.Add(this.optShapeRoundedRectangle);
            this.groupBox4.Location = new System.Drawing.Point(108, 212);
            this.groupBox4.Size = new System.Drawing.Size(152, 84);
            this.groupBox4.Text = "Shape";

            this.optShapeEllipse.Location = new System.Drawing.Point(8, 16);
            this.optShapeEllipse.Size = new System.Drawing.Size(140, 20);
            this.optShapeEllipse.Checked = true;
            this.optShapeEllipse.Text = "Ellipse";
            this.optShapeEllipse.CheckedChanged += new System.EventHandler(this.setShape);

            this.optShapeRectangle.Location = new System.Drawing.Point(8, 36);
            this.optShapeRectangle.Size = new System.Drawing.Size(140, 20);
            this.optShapeRectangle.Text = "Rectangle";
            this.optShapeRectangle.CheckedChanged += new System.EventHandler(this.setShape);

            this.optShapeRoundedRectangle.Location = new System.Drawing.Point(8, 56);
            this.optShapeRoundedRectangle.Size = new System.Drawing.Size(140, 20);
            this.optShapeRoundedRectangle.Text = "Rounded rectangle";
            this.optShapeRoundedRectangle.CheckedChanged += new System.EventHandler(this.setShape);

            this.chkEnableFill.Location = new System.Drawing.Point(268, 220);
            this.chkEnableFill.Size = new System.Drawing.Size(88, 20);
            this.chkEnableFill.Text = "Fill";
            this.chkEnableFill.CheckedChanged += new System.EventHandler(this.chkEnableFill_CheckedChanged);

            this.chkenableThresholds.Location = new System.Drawing.Point(268, 244);
            this.chkenableThresholds.Size = new System.Drawing.Size(88, 20);
            this.chkenableThresholds.Text = "Thresholds";
            this.chkenableThresholds.CheckedChanged += new System.EventHandler(this.chkenableThresholds_CheckedChanged);

            this.cmdShowStdDialInfo.Location = new System.Drawing.Point(8, 340);
            this.cmdShowStdDialInfo.Size = new System.Drawing.Size(100, 23);
            this.cmdShowStdDialInfo.Text = "Information >>";
            this.cmdShowStdDialInfo.Click += new System.EventHandler(this.cmdShowStdInfo_Click);

            this.cmdShowProperties.Location = new System.Drawing.Point(116, 340);
            this.cmdShowProperties.Size = new System.Drawing.Size(100, 23);
            this.cmdShowProperties.Text = "Properties >>";
            this.cmdShowProperties.Click += new System.EventHandler(this.cmdShowProperties_Click);

            this.groupStdDialInfo.Controls.Add(this.browseStdDialInfo);
            this.groupStdDialInfo.Location = new System.Drawing.Point(368, 8);
            this.groupStdDialInfo.Size = new System.Drawing.Size(352, 330);
            this.groupStdDialInfo.Text = "Information";

            this.browseStdDialInfo.Location = new System.Drawing.Point(8, 16);
            this.browseStdDialInfo.Size = new System.Drawing.Size(337, 305);

            this.groupDialProperties.Controls.Add(this.propertiesGridStd);
            this.groupDialProperties.Location = new System.Drawing.Point(368, 8);
            this.groupDialProperties.Size = new System.Drawing.Size(352, 330);
            this.groupDialProperties.Tag = "";
            this.groupDialProperties.Text = "Properties";
            this.groupDialProperties.Visible = false;

            this.propertiesGridStd.Location = new System.Drawing.Point(8, 16);
            this.propertiesGridStd.SelectedObject = this.dialStandard;
            this.propertiesGridStd.Size = new System.Drawing.Size(337, 305);

            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Size = new System.Drawing.Size(340, 16);
            this.label1.Text = "Drag the input needle: the output dial and the display follow.";

            this.dialInput.Location = new System.Drawing.Point(8, 28);
            this.dialInput.Scale.Maximum = 1D;
            this.dialInput.Size = new System.Drawing.Size(160, 160);
            this.dialInput.Text = "Input";

            this.dialOutput.Location = new System.Drawing.Point(184, 28);
            this.dialOutput.Scale.Maximum = 1D;
            this.dialOutput.Size = new System.Drawing.Size(160, 160);
            this.dialOutput.Text = "Output";

            this.label2.Location = new System.Drawing.Point(8, 200);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "Display";

            this.displayInput.Location = new System.Drawing.Point(72, 200);
            this.displayInput.Size = new System.Drawing.Size(96, 20);

            this.label3.Location = new System.Drawing.Point(8, 228);
            this.label3.Size = new System.Drawing.Size(340, 32);
            this.label3.Text = "Type a number in the display and press Enter: the output dial follows.";

            this.cmdShowConnectionInfo.Location = new System.Drawing.Point(8, 340);
            this.cmdShowConnectionInfo.Size = new System.Drawing.Size(100, 23);
            this.cmdShowConnectionInfo.Text = "Information >>";
            this.cmdShowConnectionInfo.Click += new System.EventHandler(this.cmdShowConnectionInfo_Click);

            this.cmdViewCode.Location = new System.Drawing.Point(116, 340);
            this.cmdViewCode.Size = new System.Drawing.Size(100, 23);
            this.cmdViewCode.Text = "View Code";
            this.cmdViewCode.Click += new System.EventHandler(this.cmdViewCode_Click);

            this.groupConnectionInfo.Controls.Add(this.browseConnectionInfo);
            this.groupConnectionInfo.Location = new System.Drawing.Point(368, 8);
            this.groupConnectionInfo.Size = new System.Drawing.Size(352, 330);
            this.groupConnectionInfo.Text = "Information";

            this.browseConnectionInfo.Location = new System.Drawing.Point(8, 16);
            this.browseConnectionInfo.Size = new System.Drawing.Size(337, 305);

            this.listViewChannels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.Min,
            this.Max});
            this.listViewChannels.FullRowSelect = true;
            this.listViewChannels.Location = new System.Drawing.Point(8, 8);
            this.listViewChannels.Size = new System.Drawing.Size(343, 136);
            this.listViewChannels.View = System.Windows.Forms.View.Details;
            this.listViewChannels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewChannels_MouseDown);

            this.columnHeader1.Text = "Channel";
            this.columnHeader1.Width = 96;

            this.columnHeader2.Text = "Label";
            this.columnHeader2.Width = 76;

            this.columnHeader3.Text = "Units";
            this.columnHeader3.Width = 44;

            this.columnHeader4.Text = "Type";
            this.columnHeader4.Width = 54;

            this.Min.Text = "Min";
            this.Min.Width = 30;

            this.Max.Text = "Max";
            this.Max.Width = 36;

            this.label4.Location = new System.Drawing.Point(8, 146);
            this.label4.Size = new System.Drawing.Size(340, 16);
            this.label4.Text = "Drag a channel from the list onto the dial.";

            this.dialDragDrop.AllowDrop = true;
            this.dialDragDrop.Location = new System.Drawing.Point(100, 166);
            this.dialDragDrop.Size = new System.Drawing.Size(160, 160);
            this.dialDragDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.dialDragDrop_DragDrop);
            this.dialDragDrop.DragOver += new System.Windows.Forms.DragEventHandler(this.dialDragDrop_DragOver);

            this.cmdShowDragDropInfo.Location = new System.Drawing.Point(8, 340);
            this.cmdShowDragDropInfo.Size = new System.Drawing.Size(100, 23);
            this.cmdShowDragDropInfo.Text = "Information >>";
            this.cmdShowDragDropInfo.Click += new System.EventHandler(this.cmdShowConnectionInfo_Click);

            this.groupDragDropInfo.Controls.Add(this.browseDragDropInfo);
            this.groupDragDropInfo.Location = new System.Drawing.Point(368, 8);
            this.groupDragDropInfo.Size = new System.Drawing.Size(352, 330);
            this.groupDragDropInfo.Text = "Information";

            this.browseDragDropInfo.Location = new System.Drawing.Point(8, 16);
            this.browseDragDropInfo.Size = new System.Drawing.Size(337, 305);

            this.dialEngineSpeed.Location = new System.Drawing.Point(8, 8);
            this.dialEngineSpeed.Size = new System.Drawing.Size(170, 170);

            this.dialOilPressure.Location = new System.Drawing.Point(186, 8);
            this.dialOilPressure.Size = new System.Drawing.Size(170, 170);

            this.dialRoomTemp.Location = new System.Drawing.Point(364, 8);
            this.dialRoomTemp.Size = new System.Drawing.Size(170, 170);

            this.dialCurrent.Location = new System.Drawing.Point(542, 8);
            this.dialCurrent.Size = new System.Drawing.Size(170, 170);

            this.dialVolts.Location = new System.Drawing.Point(8, 186);
            this.dialVolts.Size = new System.Drawing.Size(170, 170);

            this.dialFuelFlow.Location = new System.Drawing.Point(186, 186);
            this.dialFuelFlow.Size = new System.Drawing.Size(170, 170);

            this.label7.Location = new System.Drawing.Point(186, 358);
            this.label7.Size = new System.Drawing.Size(170, 16);
            this.label7.Text = "Setpoint + noise";

            this.dialSetFlow.Location = new System.Drawing.Point(364, 186);
            this.dialSetFlow.Size = new System.Drawing.Size(170, 170);
            this.dialSetFlow.Text = "Setpoint";
            this.dialSetFlow.Units = "Kg / Hr";

            this.label5.Location = new System.Drawing.Point(364, 358);
            this.label5.Size = new System.Drawing.Size(170, 16);
            this.label5.Text = "Drag to set the fuel flow.";

            this.dialMultiNeedle.Location = new System.Drawing.Point(28, 8);
            this.dialMultiNeedle.Scale.Divisions = 12;
            this.dialMultiNeedle.Scale.Maximum = 12D;
            this.dialMultiNeedle.Scale.StartAngle = -90F;
            this.dialMultiNeedle.Scale.Sweep = 360F;
            this.dialMultiNeedle.Size = new System.Drawing.Size(300, 300);
            this.dialMultiNeedle.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.dialMultiNeedle_PropertyChanged);

            this.label6.Location = new System.Drawing.Point(8, 312);
            this.label6.Size = new System.Drawing.Size(340, 24);
            this.label6.Text = "Thick: seconds; shorter: minutes, hours, 60ths.";

            this.cmdShowMultiNeedleDialInfo.Location = new System.Drawing.Point(8, 340);
            this.cmdShowMultiNeedleDialInfo.Size = new System.Drawing.Size(100, 23);
            this.cmdShowMultiNeedleDialInfo.Text = "Information >>";
            this.cmdShowMultiNeedleDialInfo.Click += new System.EventHandler(this.cmdShowMultiNeedleDialInfo_Click);

            this.cmdShowMultiNeedleProperties.Location = new System.Drawing.Point(116, 340);
            this.cmdShowMultiNeedleProperties.Size = new System.Drawing.Size(100, 23);
            this.cmdShowMultiNeedleProperties.Text = "Properties >>";
            this.cmdShowMultiNeedleProperties.Click += new System.EventHandler(this.cmdShowMultiNeedleProperties_Click);

            this.groupMultiNeedleInfo.Controls.Add(this.browseMultiNeedleInfo);
            this.groupMultiNeedleInfo.Location = new System.Drawing.Point(368, 8);
            this.groupMultiNeedleInfo.Size = new System.Drawing.Size(352, 330);
            this.groupMultiNeedleInfo.Text = "Information";

            this.browseMultiNeedleInfo.Location = new System.Drawing.Point(8, 16);
            this.browseMultiNeedleInfo.Size = new System.Drawing.Size(337, 305);

            this.groupMultiNeedleDialProperties.Controls.Add(this.propertiesMultiNeedleDial);
            this.groupMultiNeedleDialProperties.Location = new System.Drawing.Point(368, 8);
            this.groupMultiNeedleDialProperties.Size = new System.Drawing.Size(352, 330);
            this.groupMultiNeedleDialProperties.Tag = "";
            this.groupMultiNeedleDialProperties.Text = "Properties";
            this.groupMultiNeedleDialProperties.Visible = false;

            this.propertiesMultiNeedleDial.Location = new System.Drawing.Point(8, 16);
            this.propertiesMultiNeedleDial.SelectedObject = this.dialMultiNeedle;
            this.propertiesMultiNeedleDial.Size = new System.Drawing.Size(337, 305);

            this.cmdClose.Location = new System.Drawing.Point(300, 420);

            this.MinimumSize = new System.Drawing.Size(392, 480);
            this.Text = "Dial Demonstration";
            this.Resize += new System.EventHandler(this.Demo_Resize);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
