/*
 * Shows a fixed dialog for four loudness values: logarithmic offset, offset, logarithmic gain and
 * gain. Each value is kept in a shared biquad data model, looked up by the key "Loudness|<current
 * rate>|Inst1". The constructor fills the spinners from that model while their change handlers are
 * detached. After that, every spinner change writes the new value text and the name of the changed
 * property into the model, then raises the model's change notification. Configuration load and
 * save read and write the same four values as attributes of one LoudnessControl element and hand
 * the rest to a lazily created LoudnessFilterForm, which the filter button also shows modally.
 */
#region Using statements

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace CalteZa.Gde
{
    /// <summary>
    /// Summary description for LoudnessControlRegistersFrame.
    /// </summary>
    public class LoudnessControlRegistersFrame : SCSFormBase
    {
        /// <summary>
        /// Filter count passed to LoudnessFilterForm when the load or save path creates it.
        /// </summary>
        private const int numberOfLoudnessFilters = 1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown gainnumericUpDown;
        private System.Windows.Forms.Label gainlabel;
        private System.Windows.Forms.NumericUpDown lgainnumericUpDown;
        private System.Windows.Forms.Label lgainlabel;
        private System.Windows.Forms.NumericUpDown offsetumericUpDown;
        private System.Windows.Forms.Label offsetlabel;
        private System.Windows.Forms.NumericUpDown loffsetnumericUpDown;
        private System.Windows.Forms.Label loffsetlabel1;
        private System.Windows.Forms.Button btnLoudnessFilter;
        private WaitDialog waitDialog;
        /// <summary>
        /// A single filter form is shared by load, save and the button, and created by whichever
        /// runs first. Settings loaded from configuration are therefore the ones shown in the
        /// dialog and written out on the next save.
        /// </summary>
        private LoudnessFilterForm bqFrm;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    if (bqFrm != null)
                    {
                        bqFrm.Dispose();
                    }
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. In each decimal bit array the fourth int holds the scale in bits 16–23
        /// and the sign in bit 31, so {1,0,0,131072} is 0.01 and {10,0,0,-2147483648} is -10. The
        /// resulting ranges are: gain -10..10 in steps of 0.01, logarithmic gain -3..0 in steps of
        /// 0.01, offset -200..200 in steps of 0.1, and logarithmic offset -10..10 in steps of 0.1.
        /// NumericUpDown throws when Value is set outside these limits.
        /// </summary>
        private void InitializeComponent()
        {
            this.closeButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLoudnessFilter = new System.Windows.Forms.Button();
            this.gainnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.gainlabel = new System.Windows.Forms.Label();
            this.lgainnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lgainlabel = new System.Windows.Forms.Label();
            this.offsetumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.offsetlabel = new System.Windows.Forms.Label();
            this.loffsetnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.loffsetlabel1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gainnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgainnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loffsetnumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(263, 157);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 10;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applyButton.Location = new System.Drawing.Point(344, 157);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 14;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLoudnessFilter);
            this.groupBox1.Controls.Add(this.gainnumericUpDown);
            this.groupBox1.Controls.Add(this.gainlabel);
            this.groupBox1.Controls.Add(this.lgainnumericUpDown);
            this.groupBox1.Controls.Add(this.lgainlabel);
            this.groupBox1.Controls.Add(this.offsetumericUpDown);
            this.groupBox1.Controls.Add(this.offsetlabel);
            this.groupBox1.Controls.Add(this.loffsetnumericUpDown);
            this.groupBox1.Controls.Add(this.loffsetlabel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(407, 135);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Loudness Control Setting (Offset/Gain): ";
            // 
            // btnLoudnessFilter
            // 
            this.btnLoudnessFilter.Location = new System.Drawing.Point(257, 97);
            this.btnLoudnessFilter.Name = "btnLoudnessFilter";
            this.btnLoudnessFilter.Size = new System.Drawing.Size(138, 23);
            this.btnLoudnessFilter.TabIndex = 22;
            this.btnLoudnessFilter.Tag = "Loudness";
            this.btnLoudnessFilter.Text = "Launch Loudness Filter";
            this.btnLoudnessFilter.UseVisualStyleBackColor = true;
            this.btnLoudnessFilter.Click += new System.EventHandler(this.btnLoudnessFilter_Click);
            // 
            // gainnumericUpDown
            // 
            this.gainnumericUpDown.DecimalPlaces = 4;
            this.gainnumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gainnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.gainnumericUpDown.Location = new System.Drawing.Point(109, 100);
            this.gainnumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.gainnumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.gainnumericUpDown.Name = "gainnumericUpDown";
            this.gainnumericUpDown.Size = new System.Drawing.Size(71, 20);
            this.gainnumericUpDown.TabIndex = 21;
            // 
            // gainlabel
            // 
            this.gainlabel.AutoSize = true;
            this.gainlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gainlabel.Location = new System.Drawing.Point(14, 101);
            this.gainlabel.Name = "gainlabel";
            this.gainlabel.Size = new System.Drawing.Size(32, 13);
            this.gainlabel.TabIndex = 20;
            this.gainlabel.Text = "Gain:";
            // 
            // lgainnumericUpDown
            // 
            this.lgainnumericUpDown.DecimalPlaces = 4;
            this.lgainnumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lgainnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.lgainnumericUpDown.Location = new System.Drawing.Point(109, 74);
            this.lgainnumericUpDown.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lgainnumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.lgainnumericUpDown.Name = "lgainnumericUpDown";
            this.lgainnumericUpDown.Size = new System.Drawing.Size(71, 20);
            this.lgainnumericUpDown.TabIndex = 19;
            // 
            // lgainlabel
            // 
            this.lgainlabel.AutoSize = true;
            this.lgainlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lgainlabel.Location = new System.Drawing.Point(14, 75);
            this.lgainlabel.Name = "lgainlabel";
            this.lgainlabel.Size = new System.Drawing.Size(89, 13);
            this.lgainlabel.TabIndex = 18;
            this.lgainlabel.Text = "Logarithmic Gain:";
            // 
            // offsetumericUpDown
            // 
            this.offsetumericUpDown.DecimalPlaces = 4;
            this.offsetumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offsetumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.offsetumericUpDown.Location = new System.Drawing.Point(109, 48);
            this.offsetumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.offsetumericUpDown.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.offsetumericUpDown.Name = "offsetumericUpDown";
            this.offsetumericUpDown.Size = new System.Drawing.Size(71, 20);
            this.offsetumericUpDown.TabIndex = 17;
            // 
            // offsetlabel
            // 
            this.offsetlabel.AutoSize = true;
            this.offsetlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offsetlabel.Location = new System.Drawing.Point(14, 49);
            this.offsetlabel.Name = "offsetlabel";
            this.offsetlabel.Size = new System.Drawing.Size(38, 13);
            this.offsetlabel.TabIndex = 16;
            this.offsetlabel.Text = "Offset:";
            // 
            // loffsetnumericUpDown
            // 
            this.loffsetnumericUpDown.DecimalPlaces = 4;
            this.loffsetnumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loffsetnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.loffsetnumericUpDown.Location = new System.Drawing.Point(109, 23);
            this.loffsetnumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.loffsetnumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.loffsetnumericUpDown.Name = "loffsetnumericUpDown";
            this.loffsetnumericUpDown.Size = new System.Drawing.Size(71, 20);
            this.loffsetnumericUpDown.TabIndex = 15;
            // 
            // loffsetlabel1
            // 
            this.loffsetlabel1.AutoSize = true;
            this.loffsetlabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loffsetlabel1.Location = new System.Drawing.Point(14, 24);
            this.loffsetlabel1.Name = "loffsetlabel1";
            this.loffsetlabel1.Size = new System.Drawing.Size(95, 13);
            this.loffsetlabel1.TabIndex = 14;
            this.loffsetlabel1.Text = "Logarithmic Offset:";
            // 
            // LoudnessControlRegistersFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 192);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoudnessControlRegistersFrame";
            this.Text = "Loudness Control Registers (0x91, 0x92, 0x93, 0x94)";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gainnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgainnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loffsetnumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Guards the filter-button handler.
        /// </summary>
        private readonly object _locker = new object();

        public LoudnessControlRegistersFrame()
        {
            // The controls must exist before InitializeModule reads the model into them.
            InitializeComponent();
            InitializeModule();
        }

        public override void InitializeModule()
        {
            // Handlers are detached so that seeding the spinners does not echo each value back
            // into the model and raise change notifications. Removing a handler that is not
            // attached does nothing, so a repeated call still ends with exactly one subscription
            // per spinner.
            this.loffsetnumericUpDown.ValueChanged -= new EventHandler(this.loffsetnumericUpDown_ValueChanged);
            this.offsetumericUpDown.ValueChanged -= new EventHandler(this.offsetumericUpDown_ValueChanged);
            this.lgainnumericUpDown.ValueChanged -= new EventHandler(this.lgainnumericUpDown_ValueChanged);
            this.gainnumericUpDown.ValueChanged -= new EventHandler(this.gainnumericUpDown_ValueChanged);
            this.initializeComponentValues();
            this.loffsetnumericUpDown.ValueChanged += new EventHandler(this.loffsetnumericUpDown_ValueChanged);
            this.offsetumericUpDown.ValueChanged += new EventHandler(this.offsetumericUpDown_ValueChanged);
            this.lgainnumericUpDown.ValueChanged += new EventHandler(this.lgainnumericUpDown_ValueChanged);
            this.gainnumericUpDown.ValueChanged += new EventHandler(this.gainnumericUpDown_ValueChanged);
        }

        public override void LoadConfiguration(XmlLite config)
        {
            // Stays false if any step below throws, such as a missing element or an out-of-range
            // value.
            isConfigLoaded = false;

            config.FindElementStrict(SCSGUIConstants.Module.LoudnessControl);

            // Handlers are attached here, so any value that differs from the current one also
            // flows through the matching process method into the biquad model.
            this.loffsetnumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.LoudnessControlConstants.loudnessOffset);
            this.offsetumericUpDown.Value =  config.GetValidatedAttribute<decimal>(SCSGUIConstants.LoudnessControlConstants.offset);
            this.lgainnumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.LoudnessControlConstants.loudnessGain);
            this.gainnumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.LoudnessControlConstants.gain);

            // Created here so the filter settings load even if the filter dialog was never opened.
            if (bqFrm == null)
            {
                bqFrm = new LoudnessFilterForm(numberOfLoudnessFilters);
            }

            bqFrm.LoadConfiguration(config);
            isConfigLoaded = true;
        }
        
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;

            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.LoudnessControl, XmlLite.ElementScope.Sibling);
            // Alternating attribute name and value pairs. decimal.ToString uses the current
            // culture, so the decimal separator written depends on the machine's settings.
            config.WriteAttributes(new string[] {
                            SCSGUIConstants.LoudnessControlConstants.loudnessOffset, loffsetnumericUpDown.Value.ToString(),
                            SCSGUIConstants.LoudnessControlConstants.offset, offsetumericUpDown.Value.ToString(),
                            SCSGUIConstants.LoudnessControlConstants.loudnessGain, lgainnumericUpDown.Value.ToString(),
                            SCSGUIConstants.LoudnessControlConstants.gain, gainnumericUpDown.Value.ToString()});

            if (bqFrm == null)
            {
                bqFrm = new LoudnessFilterForm(numberOfLoudnessFilters);
            }

            // Filter settings are written after the four attributes and before the element is
            // closed.
            bqFrm.SaveConfiguration(config);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            isConfigSaved = true;
        }

        /// <summary>
        /// Seeds the spinners from the biquad model for the current rate. With no model they keep
        /// their designer default of 0.
        /// </summary>
        private void initializeComponentValues()
        {
            String componentName = SCSGUIConstants.Loudness + "|" + SCSGUIConstants.CurrentRate + "|" + "Inst1";

            BiquadDataModel bmodel = SCSGUIConstants.getBiquadDataModel(componentName);

            if (bmodel == null)
                return;
       
                /*****************SCSGUIConstants.LoudnessOffset**************/

                String propValueofLoudnessOffset = bmodel.dModel.propNameValuePair[SCSGUIConstants.LoudnessOffset];
                // decimal.Parse uses the current culture and throws on malformed text, and the
                // Value setter throws on out-of-range numbers; neither is caught here.
                loffsetnumericUpDown.Value = decimal.Parse(propValueofLoudnessOffset);

                /*****************SCSGUIConstants.Offset**************/

                String propValueofOffset = bmodel.dModel.propNameValuePair[SCSGUIConstants.Offset];
                offsetumericUpDown.Value = decimal.Parse(propValueofOffset);

                /*****************SCSGUIConstants.LoudnessGain**************/

                String propValueofLoudnessGain = bmodel.dModel.propNameValuePair[SCSGUIConstants.LoudnessGain];
                lgainnumericUpDown.Value = decimal.Parse(propValueofLoudnessGain);

                /*****************SCSGUIConstants.Gain_in_loudness**************/

                String propValueofGain = bmodel.dModel.propNameValuePair[SCSGUIConstants.Gain_in_loudness];
                gainnumericUpDown.Value = decimal.Parse(propValueofGain);
            
        }

        

        private void closeButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void loffsetnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The sender name argument is ignored by every process method.
            processLoudnessOffsetChange("don't care", loffsetnumericUpDown.Value.ToString());
        }

        private void offsetumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            processOffsetChange("don't care", offsetumericUpDown.Value.ToString());
        }

        private void lgainnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            processlgainChange("don't care", lgainnumericUpDown.Value.ToString());
        }

        private void gainnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            processGain_Change("don't care", gainnumericUpDown.Value.ToString());
        }

        /// <summary>
        /// The model is looked up again on each edit, so the value goes to whichever rate is
        /// current at that moment. If no model exists for it, the edit is dropped.
        /// </summary>
        private void processLoudnessOffsetChange(String senderName, String value)
        {

            String componentName = SCSGUIConstants.Loudness + "|" + SCSGUIConstants.CurrentRate + "|" + "Inst1";

            BiquadDataModel bmodel = SCSGUIConstants.getBiquadDataModel(componentName);

            if (bmodel == null)
                return;

            bmodel.dModel.propNameValuePair[SCSGUIConstants.LoudnessOffset] = value;
            // The value and the changed-property marker are both set before the notification, so a
            // listener sees the new value and can tell which of the four fields changed.
            bmodel.dModel.propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.LoudnessOffset;
            bmodel.OnPropertyChanged();
        }

        private void processOffsetChange(String senderName, String value)
        {

            String componentName = SCSGUIConstants.Loudness + "|" + SCSGUIConstants.CurrentRate + "|" + "Inst1";
            
            BiquadDataModel bmodel = SCSGUIConstants.getBiquadDataModel(componentName);

            if (bmodel == null)
                return;

            bmodel.dModel.propNameValuePair[SCSGUIConstants.Offset] = value;
            bmodel.dModel.propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Offset;
            bmodel.OnPropertyChanged();
        }

        private void processlgainChange(String senderName, String value)
        {

            String componentName = SCSGUIConstants.Loudness + "|" + SCSGUIConstants.CurrentRate + "|" + "Inst1";

            BiquadDataModel bmodel = SCSGUIConstants.getBiquadDataModel(componentName);

            if (bmodel == null)
                return;

            bmodel.dModel.propNameValuePair[SCSGUIConstants.LoudnessGain] = value;
            bmodel.dModel.propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.LoudnessGain;
            bmodel.OnPropertyChanged();
        }

        private void processGain_Change(String senderName, String value)
        {

            String componentName = SCSGUIConstants.Loudness + "|" + SCSGUIConstants.CurrentRate + "|" + "Inst1";

            BiquadDataModel bmodel = SCSGUIConstants.getBiquadDataModel(componentName);

            if (bmodel == null)
                return;

            bmodel.dModel.propNameValuePair[SCSGUIConstants.Gain_in_loudness] = value;
            bmodel.dModel.propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Gain_in_loudness;
            bmodel.OnPropertyChanged();
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Non-modal, so it appears without blocking this handler. Each call replaces the stored
        /// reference.
        /// </summary>
        private void DisplayWaitDialog()
        {
            this.waitDialog = new WaitDialog();
            this.waitDialog.Show();
        }

        private void btnLoudnessFilter_Click(object sender, EventArgs e)
        {
            // The lock is re-entrant on the UI thread. It is the disabled button that keeps a
            // second click from starting another dialog while this one is open.
            lock(_locker)
            {
                Button btn = (Button)sender;
            
                try
                {
                    btn.Enabled = false;
                    DisplayWaitDialog();
                    this.waitDialog.SetValue("Wait for Loudness Filter window...");
                    if (bqFrm == null)
                    {
                        bqFrm = new LoudnessFilterForm(1);
                    }

                    // The designer sets Tag to "Loudness", and that value becomes both the filter
                    // form's label and its component name.
                    bqFrm.LabelText = ((Button)sender).Tag.ToString();
                    bqFrm.ComponentName = bqFrm.LabelText;
                    bqFrm.Text += " (" + bqFrm.LabelText + ")";
                    bqFrm.StartPosition = FormStartPosition.CenterParent;
                    bqFrm.BackColor = BackColor;
                    // Blocks until the filter form closes, then execution continues to the finally
                    // block. Passing this as owner lets CenterParent place the form over this
                    // dialog.
                    bqFrm.ShowDialog(this);
                }
                catch (System.Exception ex)
                {
                    // Failures are only logged, not rethrown; the finally block still restores the
                    // button.
                    SCSGUIConstants.writeToLogFile("Exception in Loudness Filter click event" + ex.Message.ToString());
                }
                finally
                {
                    btn.Enabled = true;
                    // The wait dialog closes once the filter dialog returns or fails.
                    if(this.waitDialog != null)
                    {
                        this.waitDialog.Close();
                        this.waitDialog.Dispose();
                    }
                }
            }
        }
    }
}
