/*
 * A Windows Forms dialog that edits the DRC2 settings (an overall DRC Control flag plus the
 * control mode and gain for channel 8) held in a DRCDataModel. The model is looked up with the key
 * SCSGUIConstants.DRC2 + "|" + SCSGUIConstants.CurrentRate. The constructor fills the controls
 * from the model's name/value pairs and then attaches the change handlers. Each editable control's
 * Tag names the model key it writes. Every accepted edit stores the value, records that key under
 * changedProperty, and then calls OnPropertyChanged. Gain input is filtered on each keystroke and
 * range-checked when the text box loses focus.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


namespace CalteZa.Gde
{
    public class DRC2ControlRegistersFrame : Form
    {
        #region Member Variables

        private System.ComponentModel.IContainer components;

        private CheckBox drcControlcheckBox;
        private GroupBox drcChannelsgroupbox;

        private GroupBox ch7groupBox;
        private TextBox ch8GaintextBox;
        private Label ch8Gainlabel;
        private Label ch8Controllabel;
        private ComboBox ch8ControlcomboBox;
        private Button closebutton;
        private Button btnApply;

        #endregion 

        #region Dispose/Initialize

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the combo box items fixes the index that is stored in the model: NoDRC is
        /// 0, PreVolumeDRC is 1, PostVolumeDRC is 2, and the last item is 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.drcControlcheckBox = new System.Windows.Forms.CheckBox();
            this.drcChannelsgroupbox = new System.Windows.Forms.GroupBox();
            this.ch7groupBox = new System.Windows.Forms.GroupBox();
            this.ch8GaintextBox = new System.Windows.Forms.TextBox();
            this.ch8Gainlabel = new System.Windows.Forms.Label();
            this.ch8Controllabel = new System.Windows.Forms.Label();
            this.ch8ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.drcChannelsgroupbox.SuspendLayout();
            this.ch7groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // drcControlcheckBox
            // 
            this.drcControlcheckBox.AutoSize = true;
            this.drcControlcheckBox.Location = new System.Drawing.Point(154, 12);
            this.drcControlcheckBox.Name = "drcControlcheckBox";
            this.drcControlcheckBox.Size = new System.Drawing.Size(85, 17);
            this.drcControlcheckBox.TabIndex = 0;
            this.drcControlcheckBox.Tag = "DRCControl";
            this.drcControlcheckBox.Text = "DRC Control";
            this.drcControlcheckBox.UseVisualStyleBackColor = true;
            // 
            // drcChannelsgroupbox
            // 
            this.drcChannelsgroupbox.Controls.Add(this.ch7groupBox);
            this.drcChannelsgroupbox.Location = new System.Drawing.Point(12, 35);
            this.drcChannelsgroupbox.Name = "drcChannelsgroupbox";
            this.drcChannelsgroupbox.Size = new System.Drawing.Size(385, 106);
            this.drcChannelsgroupbox.TabIndex = 1;
            this.drcChannelsgroupbox.TabStop = false;
            this.drcChannelsgroupbox.Text = "DRC Channels";
            // 
            // ch7groupBox
            // 
            this.ch7groupBox.Controls.Add(this.ch8GaintextBox);
            this.ch7groupBox.Controls.Add(this.ch8Gainlabel);
            this.ch7groupBox.Controls.Add(this.ch8Controllabel);
            this.ch7groupBox.Controls.Add(this.ch8ControlcomboBox);
            this.ch7groupBox.Location = new System.Drawing.Point(16, 29);
            this.ch7groupBox.Name = "ch7groupBox";
            this.ch7groupBox.Size = new System.Drawing.Size(349, 49);
            this.ch7groupBox.TabIndex = 2;
            this.ch7groupBox.TabStop = false;
            this.ch7groupBox.Text = "Channel 8";
            // 
            // ch8GaintextBox
            // 
            this.ch8GaintextBox.Location = new System.Drawing.Point(213, 20);
            this.ch8GaintextBox.Name = "ch8GaintextBox";
            this.ch8GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch8GaintextBox.TabIndex = 6;
            this.ch8GaintextBox.Tag = "DRCChannel8Gain";
            // 
            // ch8Gainlabel
            // 
            this.ch8Gainlabel.AutoSize = true;
            this.ch8Gainlabel.Location = new System.Drawing.Point(178, 22);
            this.ch8Gainlabel.Name = "ch8Gainlabel";
            this.ch8Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch8Gainlabel.TabIndex = 5;
            this.ch8Gainlabel.Text = "Gain";
            // 
            // ch8Controllabel
            // 
            this.ch8Controllabel.AutoSize = true;
            this.ch8Controllabel.Location = new System.Drawing.Point(6, 22);
            this.ch8Controllabel.Name = "ch8Controllabel";
            this.ch8Controllabel.Size = new System.Drawing.Size(40, 13);
            this.ch8Controllabel.TabIndex = 3;
            this.ch8Controllabel.Text = "Control";
            // 
            // ch8ControlcomboBox
            // 
            this.ch8ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch8ControlcomboBox.FormattingEnabled = true;
            this.ch8ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch8ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch8ControlcomboBox.Name = "ch8ControlcomboBox";
            this.ch8ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch8ControlcomboBox.TabIndex = 4;
            this.ch8ControlcomboBox.Tag = "DRCChannel8Control";
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(287, 147);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(52, 23);
            this.closebutton.TabIndex = 7;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(345, 147);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(52, 23);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // DRC2ControlRegistersFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 180);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.drcChannelsgroupbox);
            this.Controls.Add(this.drcControlcheckBox);
            this.Name = "DRC2ControlRegistersFrame";
            this.Text = "DRC2 Control Registers";
            this.drcChannelsgroupbox.ResumeLayout(false);
            this.ch7groupBox.ResumeLayout(false);
            this.ch7groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DRC2ControlRegistersFrame()
        {
            InitializeComponent();
            // Values are loaded before the handlers are attached below, so filling the controls
            // does not write back to the model or raise OnPropertyChanged.
            initializeComponenstValues(); 
            drcControlcheckBox.CheckedChanged += new EventHandler(drcControlcheckBox_CheckedChanged);
            ch8GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            ch8GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            ch8ControlcomboBox.SelectedIndexChanged += new EventHandler(chControlcomboBox_SelectedIndexChanged);
        }

        #endregion

        private void initializeComponenstValues()
        {
            // If no model exists for this DRC and rate, the controls keep their designer defaults.
            DRCDataModel drcDataModelinstance = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC2 + "|" + SCSGUIConstants.CurrentRate);
            if (drcDataModelinstance == null)
            {
                return;
            }
            string tempStr;
            // A stored "1" checks the box and enables the channel controls; any other value
            // unchecks the box and disables them.
            tempStr = drcDataModelinstance.drcPropNameValuePair[SCSGUIConstants.DRCControl];
            if (tempStr == "1")
            {
                drcControlcheckBox.Checked = true;
                enableDisableAllChannels(true);
            }
            else
            {
                drcControlcheckBox.Checked = false;
                enableDisableAllChannels(false);
            }
            tempStr = drcDataModelinstance.drcPropNameValuePair[SCSGUIConstants.DRCChannel8Control];
            // The index falls back to 3 when the stored text does not parse as an integer. A
            // parsed value is used as it is, so it must lie within the four combo box items.
            int index = 3;
            try{index = int.Parse(tempStr);}catch{}
            this.ch8ControlcomboBox.SelectedIndex = index;

            tempStr = drcDataModelinstance.drcPropNameValuePair[SCSGUIConstants.DRCChannel8Gain];
            ch8GaintextBox.Text = tempStr;
        }

        /// <summary>
        /// On focus loss, the text is completed and checked before it reaches the model. A trailing
        /// dot gets "0" appended ("3." becomes "3.0") and empty text becomes "0". The text is then
        /// parsed with the invariant culture and must satisfy 0 &lt;= value &lt; 16. For example,
        /// 15.9 passes and 16 is rejected. On failure a message is shown, focus returns to the box,
        /// and the model is left unchanged.
        /// </summary>
        void gainTextBox_LostFocus(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            string senderName = (string)txt.Tag;
            string str = txt.Text.Trim();
            if (str.EndsWith("."))
            {
                txt.Text = txt.Text.Trim() + "0";
            }
            if(str.Trim().Equals(""))
            {
                txt.Text = txt.Text.Trim() + "0";
            }
            // Re-reads the box so that the completed text, not the typed text, is parsed and
            // stored.
            str = txt.Text.Trim();
            double value = 0;
            try
            {
                value = Double.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid value");
                txt.Focus();
                return;
            }
            if (value >= 16 || value < 0)
            {
                MessageBox.Show("Gain value need to be greater than 0 and less than 16");
                txt.Focus();
                return;
            }
            processDrcGainChange(senderName, str);
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enables or disables the channel controls first, then stores the flag as "1" or "0" under
        /// the checkbox's Tag key.
        /// </summary>
        void drcControlcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = (CheckBox)sender;
            string senderName = (string)chkBox.Tag;
            enableDisableAllChannels(drcControlcheckBox.Checked);
            processDrcControlCheckBoxChange(senderName,drcControlcheckBox.Checked);
        }

        /// <summary>
        /// Setting Handled to true drops any keystroke that ValidationTextBox rejects. Any
        /// exception is shown together with the box's Tag.
        /// </summary>
        public void gainTextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                string aText = tb.Text;
                bool valid = ValidationTextBox(e.KeyChar, ref aText);
                if (valid == false)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ce)
            {
                MessageBox.Show(ce.Message + tb.Tag);
            }
        }
        /// <summary>
        /// The value is written first and changedProperty second, so listeners of OnPropertyChanged
        /// can read both the key that changed and its new value.
        /// </summary>
        private void processDrcGainChange(string senderName, string value)
        {
            DRCDataModel drcDataModelinstance = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC2 + "|" + SCSGUIConstants.CurrentRate);
            if (drcDataModelinstance == null)
            {
                return;
            }
            drcDataModelinstance.drcPropNameValuePair[senderName] = value;
            drcDataModelinstance.drcPropNameValuePair[SCSGUIConstants.changedProperty] = senderName;
            drcDataModelinstance.OnPropertyChanged();
        }

        private void processDrcControlCheckBoxChange(string senderName, bool value)
        {
            DRCDataModel drcDataModelinstance = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC2 + "|" + SCSGUIConstants.CurrentRate);
            if (drcDataModelinstance == null)
            {
                return ;
            }
            if (value == true)
            {
                drcDataModelinstance.drcPropNameValuePair[senderName] = "1";
            }
            else
            {
                drcDataModelinstance.drcPropNameValuePair[senderName] = "0";
            }
            drcDataModelinstance.drcPropNameValuePair[SCSGUIConstants.changedProperty] = senderName;
            drcDataModelinstance.OnPropertyChanged();
        }

        private void enableDisableAllChannels(bool enable)
        {
            ch8ControlcomboBox.Enabled = enable;
            ch8GaintextBox.Enabled = enable;
        }
        /// <summary>
        /// Accepts backspace (character code 8), the digits 0 to 9, and a '.' only when the current
        /// text has none yet. Every other character, including '-', is rejected, so a negative gain
        /// cannot be typed. The ref string is only read here.
        /// </summary>
        public bool ValidationTextBox(char c, ref string str)
        {
            bool validate = false;
            if (c == 8)
            {
                validate = true;
            }
            else
            {
                switch (c)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        {
                            validate = true;
                        }
                        break;
                    case '.':
                        {
                            if (str.Contains("."))
                            {
                                validate = false;
                            }
                            else
                            {
                                validate = true;
                            }
                        }
                        break;
                }
            }
            if (validate == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the selected index as text, so PostVolumeDRC is saved as "2". This is the same
        /// form that initializeComponenstValues parses back into SelectedIndex.
        /// </summary>
        private void chControlcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox chCtrlComboBox = (ComboBox)sender;
            string senderName = (string)chCtrlComboBox.Tag;
            DRCDataModel drcDataModelinstance = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC2 + "|" + SCSGUIConstants.CurrentRate);
            if (drcDataModelinstance == null)
            {
                return;
            }
            drcDataModelinstance.drcPropNameValuePair[senderName] = chCtrlComboBox.SelectedIndex.ToString();
            drcDataModelinstance.drcPropNameValuePair[SCSGUIConstants.changedProperty] = senderName;
            drcDataModelinstance.OnPropertyChanged();
        }
    }
}
