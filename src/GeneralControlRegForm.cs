/*
 * Lets the user view and edit the audio settings of a General Control register, keeping them in
 * step with a shared GeneralControlDataModel. Each combo box's Tag names a model property, and
 * gcRegisterValuePair turns the selected item's text into the register value stored under that
 * name. InitializeModule must run after InitializeComponent: it fills the map, then selects items
 * from the model's current values by dividing each value by its bit weight. A change to any wired
 * combo goes through ComboBox_SelectedIndexChanged into processChangedProperty, which writes the
 * model and raises its change notification. The PSVC combo also rebuilds the speaker list and
 * locks the subwoofer combo, and Load/SaveConfiguration pass the nested PSVC range form's settings
 * along with this form's own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    public class GeneralControlRegForm : SCSFormBase
    {
        /// <summary>
        /// Keys are display texts and values are register values as decimal strings. Add throws if
        /// two of the constants hold equal text, or if InitializeModule runs a second time on the
        /// same form.
        /// </summary>
        Dictionary<string, string> gcRegisterValuePair = new Dictionary<string, string>();
        /// <summary>
        /// Created on first need and then reused, so the range form's settings last as long as this
        /// form.
        /// </summary>
        PSVCRangeRegister frmPSVCRange;
                        
        public GeneralControlRegForm()
            : base()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it reads and selects items in the combo
            // boxes created there.
            InitializeModule();
        }

        public override void InitializeModule()
        {
            //If any new setting is added/updated in the general control register then please
            //update the LoudnessDisabled = "", LoudnessEnabled = "", PSVCDisabled = "", PSVCEnabled = "", PSVCWithSubwoofer = "", PSVCWithoutSubwoofer = "", Channel6ConfigurationWithPSVC = "",Channel8ConfigurationWithPSVC = "",Channel6ConfigurationWithoutPSVC = "" and  Channel8ConfigurationWithoutPSVC = "" in SCSGUIConstants accordingly.
            gcRegisterValuePair.Add(SCSGUIConstants.LoudnessDisabled, "0");
            gcRegisterValuePair.Add(SCSGUIConstants.LoudnessEnabled, "1");
            gcRegisterValuePair.Add(SCSGUIConstants.PSVCDisabled, "0");
            gcRegisterValuePair.Add(SCSGUIConstants.PSVCEnabled, "4");
            gcRegisterValuePair.Add(SCSGUIConstants.PSVCWithSubwoofer, "0");
            gcRegisterValuePair.Add(SCSGUIConstants.PSVCWithoutSubwoofer, "8");
            gcRegisterValuePair.Add(SCSGUIConstants.Channel6ConfigurationWithPSVC, "2");
            gcRegisterValuePair.Add(SCSGUIConstants.Channel8ConfigurationWithPSVC, "0");
            gcRegisterValuePair.Add(SCSGUIConstants.Channel6ConfigurationWithoutPSVC, "2");
            gcRegisterValuePair.Add(SCSGUIConstants.Channel8ConfigurationWithoutPSVC, "0");

            // While the indices below are set, only the PSVC handler is attached. Selecting PSVC
            // then rebuilds the speaker list and can force the subwoofer value, while the other
            // combos don't write back what they just read.
            cmbLoudness.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
            cmbPSVC.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
            cmbSubwoofer.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
            cmbSpeakerLine.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
            try
            {
                GeneralControlDataModel data = SCSGUIConstants.getGeneralControlDataModel();
                if (data == null)
                {
                    // Returning inside the try still runs the finally block, so the handlers are
                    // attached even when there is no model.
                    return;
                }

                // Each stored value is divided by its bit weight to get an item index. For
                // example, SubwooferSetting "8" gives 8/8 = 1, the second item, and PSVCFilter "4"
                // gives index 1. The subwoofer is set before PSVC so that, when PSVC is enabled,
                // the forced subwoofer index set by the PSVC handler wins.
                cmbLoudness.SelectedIndex = Convert.ToInt32(double.Parse(data.propNameValuePair[SCSGUIConstants.LoudnessFilter]) / 1);
                cmbSubwoofer.SelectedIndex = Convert.ToInt32(double.Parse(data.propNameValuePair[SCSGUIConstants.SubwooferSetting]) / 8);
                cmbPSVC.SelectedIndex = Convert.ToInt32(double.Parse(data.propNameValuePair[SCSGUIConstants.PSVCFilter]) / 4);
            }
            catch (System.Exception ex)
            { 
                MessageBox.Show(ex.Message); 
            }
            finally
            {
                cmbLoudness.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
                cmbSubwoofer.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);              
                cmbSpeakerLine.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
            }
        }

        public override void LoadConfiguration(XmlLite config)
        {
            // Load the elements from configuration file
            isConfigLoaded = false;
            // Each FindElementStrict moves the reader into the named element in turn, so the
            // attributes below are read at the right nesting level.
            config.FindElementStrict(SCSGUIConstants.Module.GeneralControlRegister);
            config.FindElementStrict(SCSGUIConstants.GeneralControlRegisterConstants.GeneralControlRegisterFormat);
            // Setting SelectedItem fires the handlers attached in InitializeModule, so loaded
            // values also reach the data model.
            cmbLoudness.SelectedItem = config.GetValidatedAttribute<string>(SCSGUIConstants.GeneralControlRegisterConstants.loudnessFilterSetting);
            cmbSubwoofer.SelectedItem = config.GetValidatedAttribute<string>(SCSGUIConstants.GeneralControlRegisterConstants.includeExcludeSubwoofer);

            config.FindElementStrict(SCSGUIConstants.GeneralControlRegisterConstants.AudioSystemConfiguration);
            cmbPSVC.SelectedItem = config.GetValidatedAttribute<string>(SCSGUIConstants.GeneralControlRegisterConstants.psvcSetting);
            cmbSpeakerLine.SelectedItem = config.GetValidatedAttribute<string>(SCSGUIConstants.GeneralControlRegisterConstants.speakerWithPSVC);

            if (frmPSVCRange == null)
            {
                frmPSVCRange = new PSVCRangeRegister();
            }

            frmPSVCRange.LoadConfiguration(config);
            // If any read above throws, the flag stays false.
            isConfigLoaded = true;
        }

        public override void SaveConfiguration(XmlLite config)
        {
            // Save the elements into configuration file  
            isConfigSaved = false;
            config.NewLine();
            // Three levels are opened here: the module, then the format element, then the audio
            // configuration element. The three WriteEndElement calls at the end close them.
            config.WriteStartElement(SCSGUIConstants.Module.GeneralControlRegister, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.GeneralControlRegisterConstants.GeneralControlRegisterFormat, XmlLite.ElementScope.StartDescendant);

            // A combo with no selection is written as empty text.
            config.WriteAttributes(
                    SCSGUIConstants.GeneralControlRegisterConstants.loudnessFilterSetting, Convert.ToString(cmbLoudness.SelectedItem),
                    SCSGUIConstants.GeneralControlRegisterConstants.includeExcludeSubwoofer, Convert.ToString(cmbSubwoofer.SelectedItem)
                    );

            config.WriteStartElement(SCSGUIConstants.GeneralControlRegisterConstants.AudioSystemConfiguration, XmlLite.ElementScope.StartDescendant);
            config.WriteAttributes(
                    SCSGUIConstants.GeneralControlRegisterConstants.psvcSetting, Convert.ToString(cmbPSVC.SelectedItem),
                    SCSGUIConstants.GeneralControlRegisterConstants.speakerWithPSVC, Convert.ToString(cmbSpeakerLine.SelectedItem)
                    );

            if (frmPSVCRange == null)
            {
                frmPSVCRange = new PSVCRangeRegister();
            }
            // The range form writes its elements inside the audio configuration element, before it
            // is closed.
            frmPSVCRange.SaveConfiguration(config);

            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }


        private void ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                ComboBox cmbBox = (ComboBox)sender;
                // The Tag string set in InitializeComponent is the key used in the model's
                // property dictionary.
                string modifiablePropertyName = (string)cmbBox.Tag;
                string selectedItemStr = cmbBox.SelectedItem.ToString();
                string changedValue = string.Empty;

                // Text that is not in the map leaves changedValue empty, and that empty value is
                // still passed on to the model.
                if (gcRegisterValuePair.ContainsKey(selectedItemStr))
                {
                    changedValue = gcRegisterValuePair[selectedItemStr];
                }

                if (modifiablePropertyName.ToLower().Equals("psvcfilter"))
                {
                    PopulateAndBindSpeakerDDN(cmbPSVC.SelectedIndex);
                    if (changedValue.Equals("4"))
                    {
                        // Setting the index fires this handler again for the subwoofer combo,
                        // which writes SubwooferSetting before PSVCFilter is written below.
                        cmbSubwoofer.SelectedIndex = 1;
                        cmbSubwoofer.Enabled = false;
                    }
                    else
                    {
                        cmbSubwoofer.Enabled = true;
                    }
                }

                // Any exception, including a null SelectedItem when a combo has no selection, is
                // swallowed below and the model is left unchanged.
                processChangedProperty(modifiablePropertyName, changedValue);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// selectionPSVC is the PSVC combo index, where 1 is the second item.
        /// </summary>
        private void PopulateAndBindSpeakerDDN(int selectionPSVC)
        {
            // remove all values
            cmbSpeakerLine.Items.Clear();

            GeneralControlDataModel data = SCSGUIConstants.getGeneralControlDataModel();
            if (data == null)
            {
                return;
            }

            if (selectionPSVC == 1) // PSVC Enable
            {
                label4.Text = "Setting speaker with PSVC:";
                cmbSpeakerLine.Items.AddRange(new object[]{
                    SCSGUIConstants.Channel8ConfigurationWithPSVC,
                    SCSGUIConstants.Channel6ConfigurationWithPSVC});
               
                btnPSVCRange.Visible = true;
            }
            else // PSVC Disable
            {
                label4.Text = "Setting speaker without PSVC:";

                cmbSpeakerLine.Items.AddRange(new object[]{
                    SCSGUIConstants.Channel8ConfigurationWithoutPSVC,
                    SCSGUIConstants.Channel6ConfigurationWithPSVC});
                
                btnPSVCRange.Visible = false;
            }
            // The stored value 0 gives index 0, the 8-channel entry, and 2 gives index 1, the
            // 6-channel entry, matching the order the items were added in. A stored value outside
            // 0 to 3 makes the index invalid and throws.
            cmbSpeakerLine.SelectedIndex = Convert.ToInt32(double.Parse(data.propNameValuePair[SCSGUIConstants.ChannelSetting]) / 2);
        }

        private void processChangedProperty(string changedPropertyName, string changedValue)
        {
            GeneralControlDataModel data = SCSGUIConstants.getGeneralControlDataModel();
            if (data == null)
            {
                return;
            }

            // The indexer throws if the model has no entry for this name.
            string existingValue = data.propNameValuePair[changedPropertyName];

            // Selecting the same value again raises no change notification.
            if (existingValue == changedValue)
            {
                return;
            }

            data.propNameValuePair[changedPropertyName] = changedValue;
            data.OnPropertyChanged();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPSVCRange_Click(object sender, System.EventArgs e)
        {
            if (frmPSVCRange == null)
            {
                frmPSVCRange = new PSVCRangeRegister();
            }
            frmPSVCRange.StartPosition = FormStartPosition.CenterParent;
            frmPSVCRange.BackColor = this.BackColor;
            // Opens the range form as a modal dialog, so this form waits until it is closed.
            frmPSVCRange.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // The range form is disposed only on this path, that is, when components is not
                // null.
                if (frmPSVCRange != null)
                    frmPSVCRange.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPSVCRange = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSpeakerLine = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbPSVC = new System.Windows.Forms.ComboBox();
            this.cmbSubwoofer = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbLoudness = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.cmbSubwoofer);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbLoudness);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(468, 238);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " General Control Register Format: ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnPSVCRange);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cmbSpeakerLine);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cmbPSVC);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(176, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(278, 166);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Audio System Configuration: ";
            // 
            // btnPSVCRange
            // 
            this.btnPSVCRange.Location = new System.Drawing.Point(14, 111);
            this.btnPSVCRange.Name = "btnPSVCRange";
            this.btnPSVCRange.Size = new System.Drawing.Size(123, 41);
            this.btnPSVCRange.TabIndex = 9;
            this.btnPSVCRange.Text = "Set PSVC Range Register";
            this.btnPSVCRange.UseVisualStyleBackColor = true;
            this.btnPSVCRange.Visible = false;
            this.btnPSVCRange.Click += new System.EventHandler(this.btnPSVCRange_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(11, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "PSVC Setting:";
            // 
            // cmbSpeakerLine
            // 
            this.cmbSpeakerLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeakerLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSpeakerLine.FormattingEnabled = true;
            this.cmbSpeakerLine.Items.AddRange(new object[] {
            "8-Channel Audio System Configuration",
            "6-Channel Audio System Configuration"});
            this.cmbSpeakerLine.Location = new System.Drawing.Point(14, 80);
            this.cmbSpeakerLine.Name = "cmbSpeakerLine";
            this.cmbSpeakerLine.Size = new System.Drawing.Size(250, 21);
            this.cmbSpeakerLine.TabIndex = 7;
            this.cmbSpeakerLine.Tag = "ChannelSetting";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "label4";
            // 
            // cmbPSVC
            // 
            this.cmbPSVC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPSVC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPSVC.FormattingEnabled = true;
            this.cmbPSVC.Items.AddRange(new object[] {
            "PSVC Disable",
            "PSVC Enable"});
            this.cmbPSVC.Location = new System.Drawing.Point(14, 35);
            this.cmbPSVC.Name = "cmbPSVC";
            this.cmbPSVC.Size = new System.Drawing.Size(114, 21);
            this.cmbPSVC.TabIndex = 5;
            this.cmbPSVC.Tag = "PSVCFilter";
            // 
            // cmbSubwoofer
            // 
            this.cmbSubwoofer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubwoofer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSubwoofer.FormattingEnabled = true;
            this.cmbSubwoofer.Items.AddRange(new object[] {
            "PSVC includes subwoofer",
            "PSVC excludes subwoofer"});
            this.cmbSubwoofer.Location = new System.Drawing.Point(11, 118);
            this.cmbSubwoofer.Name = "cmbSubwoofer";
            this.cmbSubwoofer.Size = new System.Drawing.Size(150, 21);
            this.cmbSubwoofer.TabIndex = 7;
            this.cmbSubwoofer.Tag = "SubwooferSetting";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Include/Exclude Subwoofer:";
            // 
            // cmbLoudness
            // 
            this.cmbLoudness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoudness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoudness.FormattingEnabled = true;
            this.cmbLoudness.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cmbLoudness.Location = new System.Drawing.Point(11, 73);
            this.cmbLoudness.Name = "cmbLoudness";
            this.cmbLoudness.Size = new System.Drawing.Size(76, 21);
            this.cmbLoudness.TabIndex = 3;
            this.cmbLoudness.Tag = "LoudnessFilter";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Loudness Filter Setting:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(10, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(255, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Bits D31-D4 must be zero and D0 should be ignored.";
            //
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Audio system configuration is set in General Control Register (0xE0).";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(325, 260);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(406, 260);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // GeneralControlRegForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 295);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "GeneralControlRegForm";
            this.Text = "General Control (0xE0)";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();            
            this.ResumeLayout(false);
        }

        #region Local Variables
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Button btnClose;

        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cmbLoudness;
        private ComboBox cmbSubwoofer;
        private Label label5;
        private ComboBox cmbPSVC;
        private GroupBox groupBox2;
        private ComboBox cmbSpeakerLine;
        private Label label4;
        private Label label6;
        private Button btnPSVCRange;
        private Button btnApply;
        #endregion
    }
}
