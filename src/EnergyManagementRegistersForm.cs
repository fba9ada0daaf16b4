/*
 * Edits eight coefficients, each held between 0 and 1, through eight NumericUpDown boxes and one
 * shared vertical TrackBar. Each value is also shown in a disabled text box beside its box and
 * written into the shared energy-management data model. Whichever box last got focus or changed
 * value becomes currentFocusedNumericUpDown; the TrackBar always drives that box, and the box's
 * value sets the TrackBar position on the bar's 0..64 scale. The box and TrackBar handlers detach
 * each other's ValueChanged while they write, so one change runs once instead of bouncing between
 * controls. Changes reach the model through processChangedProperty, and LoadConfiguration and
 * SaveConfiguration move the eight values to and from nested XmlLite elements.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    public partial class EnergyManagementRegistersForm : SCSFormBase
    {
        /// <summary>
        /// The box the TrackBar writes to and highlights. It starts as a detached placeholder that
        /// is not on the form, and InitializeModule replaces it with coeff1numericUpDown.
        /// </summary>
        private NumericUpDown currentFocusedNumericUpDown = new NumericUpDown();
        /// <summary>
        /// The boxes' normal background, captured in InitializeModule before any box is painted
        /// with the TrackBar colour; setFocusedTextBoxColor restores every box to it.
        /// </summary>
        private Color textBoxDefaultColor = default(Color);

        public EnergyManagementRegistersForm()
        {
            // The designer controls must exist before InitializeModule reads and wires them.
            InitializeComponent();
            InitializeModule();
        }

        #region Public Methods
        /// <summary>
        /// Initialize control variables and events
        /// </summary>
        public override void InitializeModule()
        {
            #region Initialize module

            try
            {
                // Captured first, while coeff1 still has its unpainted background.
                textBoxDefaultColor = coeff1numericUpDown.BackColor;

                EnergyManagementRegistersDataModel em_mixer = SCSGUIConstants.getEnergyManagementRegistersDataModel();
                if (em_mixer == null)
                {
                    // This leaves the whole method, so the handler registration below runs only
                    // when the model exists.
                    return;
                }
                // The values are set before any ValueChanged handler is attached, so filling the
                // boxes here does not move the TrackBar or send changes back to the model. A value
                // that fails to parse or falls outside 0..1 throws. The empty catch then leaves
                // that box and all later ones unset, but the event wiring below still runs.
                coeff1numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff1]);
                hexCoeff1textBox.Text = SCSGUIConstants.getDapShortToHex((coeff1numericUpDown.Value.ToString()) + "", 4);

                coeff2numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff2]);
                hexCoeff2textBox.Text = SCSGUIConstants.getDapShortToHex((coeff2numericUpDown.Value.ToString()) + "", 4);

                coeff3numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff3]);
                hexCoeff3textBox.Text = SCSGUIConstants.getDapShortToHex((coeff3numericUpDown.Value.ToString()) + "", 4);

                coeff4numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff4]);
                hexCoeff4textBox.Text = SCSGUIConstants.getDapShortToHex((coeff4numericUpDown.Value.ToString()) + "", 4);

                coeff5numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff5]);
                hexCoeff5textBox.Text = SCSGUIConstants.getDapShortToHex((coeff5numericUpDown.Value.ToString()) + "", 4);

                coeff6numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff6]);
                hexCoeff6textBox.Text = SCSGUIConstants.getDapShortToHex((coeff6numericUpDown.Value.ToString()) + "", 4);

                coeff7numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff7]);
                hexCoeff7textBox.Text = SCSGUIConstants.getDapShortToHex((coeff7numericUpDown.Value.ToString()) + "", 4);

                coeff8numericUpDown.Value = decimal.Parse(em_mixer.propNameValuePair[SCSGUIConstants.EnergyManagementCoeff8]);
                hexCoeff8textBox.Text = SCSGUIConstants.getDapShortToHex((coeff8numericUpDown.Value.ToString()) + "", 4);

            }
            catch (Exception) { }

            #endregion Initialize module

            #region Register events
            // Registered only after the initial values are in place. From here on, any Value
            // assignment, including those in LoadConfiguration, runs the handlers.
            this.coefftrackBar.ValueChanged += new EventHandler(this.coefftrackBar_ValueChanged);


            this.coeff1numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.coeff2numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.coeff3numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.coeff4numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.coeff5numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.coeff6numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.coeff7numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.coeff8numericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);

            this.coeff1numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            this.coeff2numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            this.coeff3numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            this.coeff4numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            this.coeff5numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            this.coeff6numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            this.coeff7numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            this.coeff8numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);


            
            // Makes coeff1 the TrackBar's target and paints it in the TrackBar colour to mark it
            // as the active box.
            currentFocusedNumericUpDown = coeff1numericUpDown;
            this.coeff1numericUpDown.Focus();
            this.coeff1numericUpDown.BackColor = this.coefftrackBar.BackColor;
            #endregion Register events
        }

        public override void LoadConfiguration(XmlLite config)
        {
            // The flag stays false if any find or read below throws; it turns true only after all
            // eight values are assigned.
            this.isConfigLoaded = false;
            
            // Steps into the same two-level nesting that SaveConfiguration writes.
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.EnergyManagementRegisters);
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.VACSMultiplyCoefficients);

            // Each assignment fires numericUpDown_ValueChanged. That handler moves the TrackBar,
            // refreshes the text box and pushes the value into the model, and it leaves coeff8 as
            // the current box after the last line.
            this.coeff1numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient1);
            this.coeff2numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient2);
            this.coeff3numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient3);
            this.coeff4numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient4);
            this.coeff5numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient5);
            this.coeff6numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient6);
            this.coeff7numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient7);
            this.coeff8numericUpDown.Value = config.ReadValidatedElementValue<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient8);

            this.isConfigLoaded = true;
            
        }

        public override void SaveConfiguration(XmlLite config)
        {
            // The flag stays false if any write below throws.
            this.isConfigSaved = false;

            config.WriteStartElement(SCSGUIConstants.EnergyManagerSettingsConstants.EnergyManagementRegisters, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.EnergyManagerSettingsConstants.VACSMultiplyCoefficients, XmlLite.ElementScope.StartDescendant);
            
            // The first coefficient opens the descendant level, and the remaining seven are
            // siblings in the same order that LoadConfiguration reads them.
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient1, this.coeff1numericUpDown.Value.ToString(), XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient2, this.coeff2numericUpDown.Value.ToString(), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient3, this.coeff3numericUpDown.Value.ToString(), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient4, this.coeff4numericUpDown.Value.ToString(), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient5, this.coeff5numericUpDown.Value.ToString(), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient6, this.coeff6numericUpDown.Value.ToString(), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient7, this.coeff7numericUpDown.Value.ToString(), XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.Coefficient8, this.coeff8numericUpDown.Value.ToString(), XmlLite.ElementScope.Sibling);
            // end VACSMultiplyCoefficients
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            // Closes the outer EnergyManagementRegisters element opened above.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            this.isConfigSaved = true;
        }

        /// <summary>
        /// Data model with the changed properties and the values. How this sub class notify the parent that changed properties
        /// </summary>
        /// <param name="modifiedPropName"></param>
        private void processChangedProperty(string modifiedPropName, string modifiedPropValue)
        {
            // Without a model there is nowhere to record the change, so the change is dropped
            // silently.
            EnergyManagementRegistersDataModel em_mixer = SCSGUIConstants.getEnergyManagementRegistersDataModel();
            if (em_mixer == null)
            {
                return;
            }

            // The comparison is textual, so the same number written differently, such as "0.5" and
            // "0.50", still counts as a change.
            string existValue = em_mixer.propNameValuePair[modifiedPropName];
            // check if value changed retunr no changed was made
            if (existValue == modifiedPropValue)
                return;

            em_mixer.propNameValuePair[modifiedPropName] = modifiedPropValue;   // for saving in config xml file
            // Records which property changed under a shared key before notifying, so listeners
            // read one name per notification.
            em_mixer.propNameValuePair[SCSGUIConstants.changedProperty] = modifiedPropName; 
            em_mixer.OnPropertyChanged();
        }

        #endregion Public Methods

        #region Event Handlers

        private void xxxtextBox_GotFocus(object sender, EventArgs e)
        {
            // Positioning the TrackBar below would otherwise run coefftrackBar_ValueChanged and
            // overwrite the box with the rounded bar value. For example, 0.7 maps to position 44,
            // which would write back 44/64 = 0.6875 and notify the model.
            this.coefftrackBar.ValueChanged -= new EventHandler(this.coefftrackBar_ValueChanged);
            try
            {
                NumericUpDown nupDown = (NumericUpDown)sender;                
                // Must be set before setHexTextBoxes, which reads the value from
                // currentFocusedNumericUpDown rather than from the sender.
                currentFocusedNumericUpDown = nupDown;
                string propertyName = (string)nupDown.Tag;

                setFocusedTextBoxColor();
                nupDown.BackColor = this.coefftrackBar.BackColor;

                decimal numericValue = nupDown.Value;


                // Value to position: (value - Minimum) * Maximum. With Minimum 0 and Maximum 64,
                // 0.5 gives 32; decimal.ToInt16 truncates, so 0.505 (32.32) gives 32.
                decimal tbvalue = (numericValue - this.coefftrackBar.Minimum) * this.coefftrackBar.Maximum;
                int iNewFilterTrackPos = decimal.ToInt16(tbvalue);
                this.coefftrackBar.Value = iNewFilterTrackPos;

                setHexTextBoxes(propertyName);
            }
            catch (Exception) { }
            // This runs after the catch, so the TrackBar handler is reattached even when a step
            // above throws.
            this.coefftrackBar.ValueChanged += new EventHandler(this.coefftrackBar_ValueChanged);

        }
        /// <summary>
        /// Handles a TextBox whose Tag names the property. The text box, not a NumericUpDown, is
        /// the sender here.
        /// </summary>
        void xxxtextBox_LostFocus(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string propertyName = (string)textBox.Tag;

            string value = textBox.Text.Trim();
            //check if 11. is happening or 1.1 happening
            if (value.EndsWith(".") || (value.Trim().Equals("")))
            {
                // A trailing dot becomes "1.0", and an empty box becomes "0", so Double.Parse
                // below sees a complete number.
                textBox.Text = textBox.Text.Trim() + "0"; // make it 1.0
            }

            value = textBox.Text.Trim();
            double val = 0;
            try
            {
                val = Double.Parse(value);
            }
            catch (Exception)
            {
                // Unparsable text resets to "0" without notifying the model.
                textBox.Text = "0";
                return;
            }
            if (val > 1 || val < 0)
            {
                // Out-of-range input is reset and rejected before any model update, so the model
                // never receives a value outside 0..1 from this path.
                textBox.Text = "0";
                MessageBox.Show("Value need to be between 0 and 1");
                return;
            }
            // This refreshes the text box from currentFocusedNumericUpDown's value, not from this
            // text box's text. The model, however, receives the typed text.
            setHexTextBoxes(propertyName);

            string sender_TxtBox_Tag = (string)textBox.Tag;
            processChangedProperty(sender_TxtBox_Tag, textBox.Text);
        }
       
      
        void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// This method is disabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void coefftrackBar_Scroll(object sender, EventArgs e)
        {
            return;
            
        }

        /// <summary>
        /// Runs on every TrackBar position change, except while a box handler has detached it.
        /// </summary>
        void coefftrackBar_ValueChanged(object sender, EventArgs e)
        {
            //remove for avoiding loop
            currentFocusedNumericUpDown.ValueChanged -= new EventHandler(this.numericUpDown_ValueChanged);
            try
            {
                // Re-highlights the target box, because the TrackBar can move without that box
                // having focus.
                setFocusedTextBoxColor();
                currentFocusedNumericUpDown.BackColor = this.coefftrackBar.BackColor;
                int trackBarPosition = this.coefftrackBar.Value;
                // Position to value: Minimum + position / Maximum. Dividing by 1 leaves Maximum
                // unchanged. With the 0..64 bar, position 16 gives 0.25 and position 64 gives 1.
                double gain_value1 = coefftrackBar.Minimum + ((double)trackBarPosition / (double.Parse(coefftrackBar.Maximum + "")/1));
                // The double goes through text to become a decimal; the box's 0..1 range holds for
                // every bar position.
                currentFocusedNumericUpDown.Value = Decimal.Parse(gain_value1.ToString());
                string propertyName = currentFocusedNumericUpDown.Tag.ToString();
                setHexTextBoxes(propertyName);
                string sender_Tag = (string)currentFocusedNumericUpDown.Tag;
                // The box's own handler is detached, so the model must be notified directly here.
                processChangedProperty(sender_Tag, currentFocusedNumericUpDown.Value + "");
            }
            catch (Exception) { }
            // Reattached after the catch, so a failed update cannot leave the box permanently
            // detached.
            currentFocusedNumericUpDown.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);

            return;
            
        }

        /// <summary>
        /// Callers run this first and then paint one box, so at most one box shows the TrackBar
        /// colour.
        /// </summary>
        private void setFocusedTextBoxColor()
        {
            //set all text box default color
            coeff1numericUpDown.BackColor = textBoxDefaultColor;
            coeff2numericUpDown.BackColor = textBoxDefaultColor;
            coeff3numericUpDown.BackColor = textBoxDefaultColor;
            coeff4numericUpDown.BackColor = textBoxDefaultColor;
            coeff5numericUpDown.BackColor = textBoxDefaultColor;
            coeff6numericUpDown.BackColor = textBoxDefaultColor;
            coeff7numericUpDown.BackColor = textBoxDefaultColor;
            coeff8numericUpDown.BackColor = textBoxDefaultColor;
        }
        /// <summary>
        /// The tag selects which text box to write, but the value always comes from
        /// currentFocusedNumericUpDown. Callers must point that field at the matching box first. A
        /// tag matching none of the eight constants changes nothing.
        /// </summary>
        private void setHexTextBoxes(string senderTxt)
        {



            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff1)
            {
                hexCoeff1textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);
                return;
            }
            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff2)
            {
                hexCoeff2textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);

                return;
            }
            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff3)
            {
                hexCoeff3textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);
                return;
            }
            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff4)
            {
                hexCoeff4textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);
                return;
            }
            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff5)
            {
                hexCoeff5textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);
                return;
            }
            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff6)
            {
                hexCoeff6textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);
                return;
            }
            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff7)
            {
                hexCoeff7textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);
                return;
            }
            if (senderTxt == SCSGUIConstants.EnergyManagementCoeff8)
            {
                hexCoeff8textBox.Text = SCSGUIConstants.getDapShortToHex((currentFocusedNumericUpDown.Value.ToString()) + "", 4);
                return;
            }
        }
        /// <summary>
        /// Decides from the text before the key, ignoring caret and selection. Backspace, '0' and
        /// '1' are always allowed, as is a first '.'. Digits 2 through 9 are allowed only after a
        /// '.' exists, and any other character is refused. Typing "0.75" passes key by key, while a
        /// leading "5" is refused.
        /// </summary>
        public bool ValidationTextBox(char c, ref string str)
        {

            bool isAllowedKey = false;
            if (c.Equals((char)Keys.Back))
            {
                isAllowedKey = true;
            }
            else
            {
                switch (c)
                {
                    case '1':
                        isAllowedKey = true;
                        break;

                    case '2':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '3':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '4':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '5':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '6':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '7':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '8':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '9':
                        if (str.Contains("."))
                            isAllowedKey = true;
                        else
                            isAllowedKey = false;
                        break;
                    case '0':
                        isAllowedKey = true;
                        break;
                    case '.':
                        if (str.Contains("."))
                            isAllowedKey = false;
                        else
                            isAllowedKey = true;

                        break;
                }
            }
            if (isAllowedKey)
                return true;
            else
                return false;

        }
       

        public void xxxtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            //Check if the key pressed valid else return no key
            try
            {
                string str = textBox.Text;
                bool _val = ValidationTextBox(e.KeyChar, ref str);
                // Marking the event handled stops the character from reaching the text box.
                if (!_val)
                    e.Handled = true;


            }
            catch (Exception ex)
            {
                // The message ends with the sender's Tag to show which field failed.
                MessageBox.Show(ex.Message + textBox.Tag);
            }
        }



        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nudBox =(NumericUpDown)sender;
            // Any value change, including a programmatic one from LoadConfiguration, makes this
            // box the TrackBar's target.
            currentFocusedNumericUpDown = nudBox;

            string sender_Tag = (string)nudBox.Tag;
            // Stops the TrackBar assignment below from calling coefftrackBar_ValueChanged, which
            // would overwrite this value with the truncated bar value and notify the model a
            // second time.
            this.coefftrackBar.ValueChanged -= new EventHandler(this.coefftrackBar_ValueChanged);
            nudBox.GotFocus -= new EventHandler(this.xxxtextBox_GotFocus);
            try
            {
                try
                {

                    setFocusedTextBoxColor();
                    nudBox.BackColor = this.coefftrackBar.BackColor;

                    decimal numericValue = nudBox.Value;


                    // Same value-to-position mapping as in xxxtextBox_GotFocus: 0.25 gives (0.25 -
                    // 0) * 64 = 16.
                    decimal tbvalue = (numericValue - this.coefftrackBar.Minimum) * this.coefftrackBar.Maximum;
                    int iNewTrackPos = decimal.ToInt16(tbvalue);
                    this.coefftrackBar.Value = iNewTrackPos;

                    setHexTextBoxes(sender_Tag);

                    string modifiedPropName = (string)currentFocusedNumericUpDown.Tag;
                    // Sends the box's exact value as text, not the truncated TrackBar position.
                    processChangedProperty(modifiedPropName, currentFocusedNumericUpDown.Value+"");
                }
                catch (Exception ex) 
                {
                    // Errors are logged rather than shown, and the finally block still reattaches
                    // both handlers.
                    SCSGUIConstants.writeToLogFile("numericUpDown_ValueChanged " + ex.Message);
                }
            }
            finally
            {
                // Runs even when the body throws, so the TrackBar and focus handlers are always
                // restored together.
                this.coefftrackBar.ValueChanged += new EventHandler(this.coefftrackBar_ValueChanged);
                nudBox.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            }
        }

        
        #endregion Event Handlers

        private void applyButton_Click(object sender, EventArgs e)
        {
        }
    }
}
