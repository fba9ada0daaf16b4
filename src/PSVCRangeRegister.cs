/*
 * Window that chooses one of three PSVC control ranges and keeps the choice in step with a shared
 * PSVCRangeRegisterDataModel and an XML configuration. InitializeModule builds a lookup from range
 * keys to the codes "0", "1" and "2", then selects the index matching the model's stored code. A
 * change in the drop-down is turned into its code through that lookup, and processChangedProperty
 * writes the code to the model, notifying only when it differs. The configuration stores the item
 * text as an attribute rather than the code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    public class PSVCRangeRegister : SCSFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ComboBox cmbPSVCRange;
        private Label label1;
        private Button btnClose;
        private Button btnApply;

        /// <summary>
        /// Maps a range key to the code kept in the data model. The handler looks it up by the
        /// selected item's text, so a text with no matching key yields an empty code.
        /// </summary>
        public Dictionary<string, string> psvcRangeValuePair = new Dictionary<string, string>();

        public PSVCRangeRegister()
        {
            InitializeComponent();
            InitializeModule();
        }

        /// <summary>
        /// Initalize Module
        /// </summary>
        public override void InitializeModule()
        {
            // Add throws on a duplicate key, so a second call of InitializeModule on the same
            // instance fails here, before the try below.
            psvcRangeValuePair.Add(SCSGUIConstants.PSVCRange12dB, "0");
            psvcRangeValuePair.Add(SCSGUIConstants.PSVCRange18dB, "1");
            psvcRangeValuePair.Add(SCSGUIConstants.PSVCRange24dB, "2");
            // InitializeComponent wires this handler, so it is detached here to keep the index
            // assignment from writing back to the model. The finally re-attaches it even after the
            // early return or a failed parse.
            cmbPSVCRange.SelectedIndexChanged -= new EventHandler(cmbPSVCRange_SelectedIndexChanged);
            try
            {
                PSVCRangeRegisterDataModel bm = SCSGUIConstants.getPSVCRangeRegisterDataModel();
                if (bm == null)
                {
                    return;
                }
                // A stored code of "1" selects index 1, the 18 dB item. A missing key, a
                // non-number or an index outside 0 to 2 is swallowed by the catch and leaves the
                // box as it was.
                cmbPSVCRange.SelectedIndex = Int32.Parse(bm.propNameValuePair[SCSGUIConstants.PSVCRangeValues]);

            }
            catch
            {

            }
            finally
            {
                cmbPSVCRange.SelectedIndexChanged += new EventHandler(cmbPSVCRange_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Load the latest configration value form the Configration file.
        /// </summary>
        /// <param name="config"></param>
        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;

            config.FindElementStrict(SCSGUIConstants.GeneralControlRegisterConstants.PSVCRangeRegister);
            config.FindElementStrict(SCSGUIConstants.GeneralControlRegisterConstants.PSVCRangeRegisterFormat);
            // Reads the item text that SaveConfiguration writes, such as "PSVC Control Range =
            // 18.0 dB". The attached handler then converts a changed selection into its code for
            // the model.
            cmbPSVCRange.SelectedItem = config.GetValidatedAttribute<string>(SCSGUIConstants.GeneralControlRegisterConstants.psvcRange);
            
            isConfigLoaded = true;
        }

        /// <summary>
        /// Saves all the current values displayed in the window to 
        /// the configration file
        /// </summary>
        /// <param name="config"></param>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;

            // The register element opens as a descendant of the current position, and the format
            // element carries the selected text in its range attribute. The single end call below
            // matches this start.
            config.WriteStartElement(SCSGUIConstants.GeneralControlRegisterConstants.PSVCRangeRegister, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.GeneralControlRegisterConstants.PSVCRangeRegisterFormat,
                XmlLite.ElementScope.Descendant,
                SCSGUIConstants.GeneralControlRegisterConstants.psvcRange, Convert.ToString(cmbPSVCRange.SelectedItem));
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;

        }

        private void cmbPSVCRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox comboBox = (ComboBox)sender;
                string changedPropertyName = (string)comboBox.Tag;
                string changedValue = comboBox.SelectedItem.ToString();
                string changedPropertyValue = string.Empty;
                if (psvcRangeValuePair.ContainsKey(changedValue))
                {
                    changedPropertyValue = psvcRangeValuePair[changedValue];
                }
                processChangedProperty(changedPropertyName, changedPropertyValue);
            }
            catch (Exception)
            {
            }
        }

        private void processChangedProperty(string changedPropertyName, string changedValue)
        {
            PSVCRangeRegisterDataModel dataModel = SCSGUIConstants.getPSVCRangeRegisterDataModel();
            if (dataModel == null)
            {
                return;
            }
            // Equal codes return early, so picking an item whose code is already stored raises no
            // notification. Unlike the output mux frame, this method records no changed-property
            // name.
            string preValue = dataModel.propNameValuePair[changedPropertyName];
            if (preValue == changedValue)
            {
                return;
            }
            dataModel.propNameValuePair[changedPropertyName] = changedValue;
            dataModel.OnPropertyChanged();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbPSVCRange = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbPSVCRange);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " PSVC Range Register Format: ";
            // 
            // cmbPSVCRange
            // 
            this.cmbPSVCRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPSVCRange.FormattingEnabled = true;
            this.cmbPSVCRange.Items.AddRange(new object[] {
            "PSVC Control Range = 12.0 dB",
            "PSVC Control Range = 18.0 dB",
            "PSVC Control Range = 24.0 dB"});
            this.cmbPSVCRange.Location = new System.Drawing.Point(13, 36);
            this.cmbPSVCRange.Name = "cmbPSVCRange";
            this.cmbPSVCRange.Size = new System.Drawing.Size(190, 21);
            this.cmbPSVCRange.TabIndex = 1;
            this.cmbPSVCRange.Tag = "PSVCRangeValues";
            this.cmbPSVCRange.SelectedIndexChanged += new System.EventHandler(this.cmbPSVCRange_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Setting PSVC range (in dB):";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(125, 94);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(206, 94);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // PSVCRangeRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 132);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PSVCRangeRegister";
            this.Text = "PSVC Range Register (0xDF)";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
