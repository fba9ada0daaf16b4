/*
 * Window that picks which of eight PWM sources, "PWM 1" to "PWM 8", feeds each of eight output
 * channels, and keeps those picks in step with a shared OutputMuxDataModel and with an XML
 * configuration. On construction the controls are built first. InitializeModule then fills each
 * drop-down from the model's stored index strings while the change handler is detached, and
 * attaches the handler afterward. From then on a selection flows through
 * comboBox_SelectedIndexChanged to processChangedProperty, which writes the new index into the
 * model and notifies only when the value differs. LoadConfiguration and SaveConfiguration read and
 * write each choice by its item text rather than by its index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Frame window for Output Mux Register (0x34 -0x37) 
    /// </summary>
    public class OutputMuxFrame : SCSFormBase
    {
        /// <summary>
        /// Container released by the Dispose override; InitializeComponent leaves it null, so
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Button closebutton;
        private GroupBox groupBox3;
        private Label label8;
        private ComboBox ch8comboBox;
        private Label label7;
        private ComboBox ch7comboBox;
        private Label label6;
        private ComboBox ch6comboBox;
        private Label label2;
        private ComboBox ch5comboBox;
        private Label label5;
        private ComboBox ch4comboBox;
        private Label label4;
        private ComboBox ch3comboBox;
        private Label label3;
        private ComboBox ch2comboBox;
        private Label label1;
        private ComboBox ch1comboBox;
        private Button btnApply;

        public OutputMuxFrame()
        {
            InitializeComponent();
            InitializeModule();
        }

        /// <summary>
        /// Initalize Module
        /// </summary>
        public override void InitializeModule()
        {
            // Detaching first keeps the index assignments below from echoing back into the model,
            // and keeps a repeated call from attaching the handler twice, since removing a handler
            // that is not attached does nothing.
            ch1comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ch2comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ch3comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ch4comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ch5comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ch6comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ch7comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            ch8comboBox.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            try
            {
                OutputMuxDataModel om = SCSGUIConstants.getOutputMuxDataModel();
                if (om != null)
                {
                    // The model stores each channel as a zero-based index string, so "2" selects
                    // "PWM 3". A missing key, a non-numeric string or an index outside 0 to 7
                    // throws, and the catch then leaves this box and every later one as they were.
                    ch1comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch1_Source]);
                    ch2comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch2_Source]);
                    ch3comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch3_Source]);
                    ch4comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch4_Source]);
                    ch5comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch5_Source]);
                    ch6comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch6_Source]);
                    ch7comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch7_Source]);
                    ch8comboBox.SelectedIndex = Int32.Parse(om.propNameValuePair[SCSGUIConstants.Ch8_Source]);
                }
            }
            catch (Exception)
            {

            }
            // Attached only once the boxes hold the model's values, so from here on every
            // selection change reaches the model, whether the user makes it or LoadConfiguration
            // does.
            ch1comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            ch2comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            ch3comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            ch4comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            ch5comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            ch6comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            ch7comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            ch8comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Load the latest configration value form the Configration file.
        /// </summary>
        /// <param name="config"></param>
        public override void LoadConfiguration(XmlLite config)
        {
            // Remains false when a lookup or read below throws partway through.
            isConfigLoaded = false;

            config.FindElementStrict(SCSGUIConstants.Module.OutputMux);
            config.FindElementStrict(SCSGUIConstants.OutputMuxConstants.PWMMuxSelectForChannels);
            // Matching is by item text such as "PWM 3", the form SaveConfiguration writes. Because
            // the change handler is attached by now, each box whose selection changes here also
            // pushes its new index into the data model.
            ch1comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch1_Source);
            ch2comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch2_Source);
            ch3comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch3_Source);
            ch4comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch4_Source);
            ch5comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch5_Source);
            ch6comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch6_Source);
            ch7comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch7_Source);
            ch8comboBox.SelectedItem = config.ReadValidatedElementValue<string>(SCSGUIConstants.OutputMuxConstants.Ch8_Source);
            isConfigLoaded = true;
        }

        /// <summary>
        /// Saves all the current values displayed in the window to 
        /// the configration file
        /// </summary>
        /// <param name="config"></param>
        public override void SaveConfiguration(XmlLite config)
        {
            // Remains false when a write below throws.
            isConfigSaved = false;

            config.NewLine();
            // The module element is written as a sibling of what the writer last produced, the
            // group element is nested inside it, and the eight channel elements go inside that,
            // under the same names LoadConfiguration looks up.
            config.WriteStartElement(SCSGUIConstants.Module.OutputMux, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMuxConstants.PWMMuxSelectForChannels, XmlLite.ElementScope.StartDescendant);
            // A box with no selection is written as empty text.
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch1_Source, Convert.ToString(ch1comboBox.SelectedItem), XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch2_Source, Convert.ToString(ch2comboBox.SelectedItem), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch3_Source, Convert.ToString(ch3comboBox.SelectedItem), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch4_Source, Convert.ToString(ch4comboBox.SelectedItem), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch5_Source, Convert.ToString(ch5comboBox.SelectedItem), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch6_Source, Convert.ToString(ch6comboBox.SelectedItem), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch7_Source, Convert.ToString(ch7comboBox.SelectedItem), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.OutputMuxConstants.Ch8_Source, Convert.ToString(ch8comboBox.SelectedItem), XmlLite.ElementScope.Sibling);
            // Two end calls close the group element and then the module element, matching the two
            // starts above.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by all eight boxes. The Tag set in InitializeComponent, such as "Ch3_Source",
        /// names the property, and the selected index becomes its value, so picking "PWM 3" sends
        /// "2". When the selection is cleared, SelectedItem is null and the ToString call throws,
        /// so the catch drops the event and the model is left untouched.
        /// </summary>
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox comboBox = (ComboBox)sender;
                string changedPropertyName = (string)comboBox.Tag;
                string changedValue = comboBox.SelectedItem.ToString();
                string changedValueIndex = comboBox.SelectedIndex + "";
                string changedValueText = comboBox.Text.Trim();
                processChangedProperty(changedPropertyName, changedValueIndex);
            }
            catch(Exception)
            {
            }
        }

        private void processChangedProperty(string modifiedPropName, string modifiedPropValue)
        {
            OutputMuxDataModel om = SCSGUIConstants.getOutputMuxDataModel();
            if (om == null)
            {
                return;
            }
            // Unchanged values return early, so picking the same entry again or loading an
            // identical configuration raises no notification.
            string preValue = om.propNameValuePair[modifiedPropName];
            if (preValue == modifiedPropValue)
            {
                return;
            }
            om.propNameValuePair[modifiedPropName] = modifiedPropValue;
            // Set before OnPropertyChanged runs, so the name of the channel that changed is
            // already in the model during that call. Each change overwrites it, so only the latest
            // name is kept.
            om.propNameValuePair[SCSGUIConstants.changedProperty] = modifiedPropName;
            om.OnPropertyChanged();
        }

        private void applyButton_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each channel box is a DropDownList holding "PWM 1" through "PWM 8", so its index runs
        /// from 0 to 7 and no free text can be entered. Its Tag carries the property name the
        /// change handler sends. The boxes' SelectedIndexChanged is not wired here;
        /// InitializeModule attaches it.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ch8comboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ch7comboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ch6comboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ch5comboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ch4comboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ch3comboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ch2comboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ch1comboBox = new System.Windows.Forms.ComboBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 282);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Output Mux: ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.ch8comboBox);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.ch7comboBox);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.ch6comboBox);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.ch5comboBox);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.ch4comboBox);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.ch3comboBox);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.ch2comboBox);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.ch1comboBox);
            this.groupBox3.Location = new System.Drawing.Point(17, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(187, 248);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " PWM Mux select for channels: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Ch8_Source:";
            // 
            // ch8comboBox
            // 
            this.ch8comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch8comboBox.FormattingEnabled = true;
            this.ch8comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch8comboBox.Location = new System.Drawing.Point(89, 212);
            this.ch8comboBox.Name = "ch8comboBox";
            this.ch8comboBox.Size = new System.Drawing.Size(81, 21);
            this.ch8comboBox.TabIndex = 31;
            this.ch8comboBox.Tag = "Ch8_Source";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 185);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Ch7_Source:";
            // 
            // ch7comboBox
            // 
            this.ch7comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch7comboBox.FormattingEnabled = true;
            this.ch7comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch7comboBox.Location = new System.Drawing.Point(90, 185);
            this.ch7comboBox.Name = "ch7comboBox";
            this.ch7comboBox.Size = new System.Drawing.Size(80, 21);
            this.ch7comboBox.TabIndex = 29;
            this.ch7comboBox.Tag = "Ch7_Source";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Ch6_Source:";
            // 
            // ch6comboBox
            // 
            this.ch6comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch6comboBox.FormattingEnabled = true;
            this.ch6comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch6comboBox.Location = new System.Drawing.Point(90, 158);
            this.ch6comboBox.Name = "ch6comboBox";
            this.ch6comboBox.Size = new System.Drawing.Size(80, 21);
            this.ch6comboBox.TabIndex = 27;
            this.ch6comboBox.Tag = "Ch6_Source";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Ch5_Source:";
            // 
            // ch5comboBox
            // 
            this.ch5comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch5comboBox.FormattingEnabled = true;
            this.ch5comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch5comboBox.Location = new System.Drawing.Point(89, 132);
            this.ch5comboBox.Name = "ch5comboBox";
            this.ch5comboBox.Size = new System.Drawing.Size(81, 21);
            this.ch5comboBox.TabIndex = 25;
            this.ch5comboBox.Tag = "Ch5_Source";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Ch4_Source:";
            // 
            // ch4comboBox
            // 
            this.ch4comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch4comboBox.FormattingEnabled = true;
            this.ch4comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch4comboBox.Location = new System.Drawing.Point(90, 105);
            this.ch4comboBox.Name = "ch4comboBox";
            this.ch4comboBox.Size = new System.Drawing.Size(80, 21);
            this.ch4comboBox.TabIndex = 23;
            this.ch4comboBox.Tag = "Ch4_Source";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Ch3_Source:";
            // 
            // ch3comboBox
            // 
            this.ch3comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch3comboBox.FormattingEnabled = true;
            this.ch3comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch3comboBox.Location = new System.Drawing.Point(90, 78);
            this.ch3comboBox.Name = "ch3comboBox";
            this.ch3comboBox.Size = new System.Drawing.Size(80, 21);
            this.ch3comboBox.TabIndex = 21;
            this.ch3comboBox.Tag = "Ch3_Source";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Ch2_Source:";
            // 
            // ch2comboBox
            // 
            this.ch2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch2comboBox.FormattingEnabled = true;
            this.ch2comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch2comboBox.Location = new System.Drawing.Point(90, 51);
            this.ch2comboBox.Name = "ch2comboBox";
            this.ch2comboBox.Size = new System.Drawing.Size(80, 21);
            this.ch2comboBox.TabIndex = 19;
            this.ch2comboBox.Tag = "Ch2_Source";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Ch1_Source:";
            // 
            // ch1comboBox
            // 
            this.ch1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch1comboBox.FormattingEnabled = true;
            this.ch1comboBox.Items.AddRange(new object[] {
            "PWM 1",
            "PWM 2",
            "PWM 3",
            "PWM 4",
            "PWM 5",
            "PWM 6",
            "PWM 7",
            "PWM 8"});
            this.ch1comboBox.Location = new System.Drawing.Point(90, 24);
            this.ch1comboBox.Name = "ch1comboBox";
            this.ch1comboBox.Size = new System.Drawing.Size(80, 21);
            this.ch1comboBox.TabIndex = 17;
            this.ch1comboBox.Tag = "Ch1_Source";
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(77, 304);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 6;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(158, 304);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // OutputMuxFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 339);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "OutputMuxFrame";
            this.Text = "Output Mux (0x34-0x37)";
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
