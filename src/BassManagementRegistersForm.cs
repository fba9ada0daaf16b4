/*
 * Edits eight bass-management coefficients, each a decimal from 0 to 1 shown beside a read-only
 * hex rendering, and keeps them in step with a shared data model and an XML configuration. Each
 * text box filters keystrokes, and when it gains or loses focus it completes and range-checks its
 * text; losing focus pushes the value into the data model, which raises a notification only when
 * the value differs. One vertical track bar with steps 0 to 64 edits whichever box last gained
 * focus, held in currentFocusedTextBox, and writes the stepped value back to that box, its hex box
 * and the model. Each box's Tag string is the key for the model and for choosing its hex box.
 * LoadConfiguration and SaveConfiguration read and write the same three elements with the same
 * attribute-to-box pairing.
 */
using System.Xml.XPath;
using System;
using System.Xml.Schema;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Overrides the SCSFormBase module hooks InitializeModule, LoadConfiguration and
    /// SaveConfiguration; the coefficient boxes, hex boxes and track bar are created in
    /// InitializeComponent.
    /// </summary>
    public class BassManagementRegistersForm : SCSFormBase
    {
        /// <summary>
        /// Target of the track bar. It is set to the sender on each GotFocus and to coeff1textBox
        /// in InitializeModule, and LostFocus leaves it unchanged, so moving from a box to the
        /// track bar still edits that box. The initial instance is a detached box that
        /// InitializeModule replaces.
        /// </summary>
        TextBox currentFocusedTextBox = new TextBox();
        /// <summary>
        /// Back color taken from coeff1textBox before any highlighting; setFocusedTextBoxColor uses
        /// it to clear the highlight from every box.
        /// </summary>
        Color textBoxDefaultColor;
        
        /// <summary>
        /// InitializeComponent must run first, because InitializeModule reads the controls' texts
        /// and back color and attaches handlers to them.
        /// </summary>
        public BassManagementRegistersForm()
        {
            InitializeComponent();
            InitializeModule();
        }

        /// <summary>
        /// Fills the boxes, then wires the same three handlers to each of the eight coefficient
        /// boxes. ValueChanged is attached here, while the designer wires only the empty Scroll
        /// handler, so the track bar acts only through coefftrackBar_ValueChanged.
        /// </summary>
        public override void InitializeModule()
        {
            InitializeValues();

            coefftrackBar.ValueChanged += new System.EventHandler(this.coefftrackBar_ValueChanged);

            coeff1textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            coeff2textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            coeff3textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            coeff4textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            coeff5textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            coeff6textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            coeff7textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            coeff8textBox.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);

            coeff1textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);
            coeff2textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);
            coeff3textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);
            coeff4textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);
            coeff5textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);
            coeff6textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);
            coeff7textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);
            coeff8textBox.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);

            coeff1textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);
            coeff2textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);
            coeff3textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);
            coeff4textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);
            coeff5textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);
            coeff6textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);
            coeff7textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);
            coeff8textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xxxtextBox_KeyPress);

            // Gives the track bar a real target, with a Tag, before the user has focused any box.
            currentFocusedTextBox = coeff1textBox;
            coeff1textBox.Focus();
        }

        /// <summary>
        /// Reads the attributes that SaveConfiguration writes, with the same
        /// element/attribute-to-box pairing, and stores each decimal value in the data model as an
        /// edit of its box would; the hex boxes are not touched here.
        /// </summary>
        public override void LoadConfiguration(XmlLite config)
        {
            // The flag stays false if any strict find or validated read throws, because the
            // assignment at the end is then skipped.
            isConfigLoaded = false;

            config.FindElementStrict(SCSGUIConstants.Module.BassManagementRegisters);
            config.FindElementStrict(SCSGUIConstants.BassManagementRegistersConstants.BassManagementCoefficients);

            // The same attribute names appear under more than one element: channel7_PostBQ feeds
            // coeff6 here and coeff5 under MixToDAPChannel7. The element found just before each
            // read therefore decides which value a box gets.
            config.FindElementStrict(SCSGUIConstants.BassManagementRegistersConstants.MixToDAPChannel1_2);            
            coeff3textBox.Text = config.GetValidatedAttribute <string >(SCSGUIConstants.BassManagementRegistersConstants.channel8_PostBQ);
            coeff6textBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.BassManagementRegistersConstants.channel7_PostBQ);

            config.FindElementStrict(SCSGUIConstants.BassManagementRegistersConstants.MixToDAPChannel7);
            coeff5textBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.BassManagementRegistersConstants.channel7_PostBQ);
            coeff4textBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.BassManagementRegistersConstants.channel7_Direct);

            config.FindElementStrict(SCSGUIConstants.BassManagementRegistersConstants.MixToDAPChannel8);
            coeff1textBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.BassManagementRegistersConstants.channel1_Direct);
            coeff2textBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.BassManagementRegistersConstants.channel2_Direct);
            coeff7textBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.BassManagementRegistersConstants.channel8_Direct);
            coeff8textBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.BassManagementRegistersConstants.channel8_PostBQ);
            // Loaded text goes to the model without the keystroke filter or the 0-to-1 check that
            // the focus handlers apply. Values equal to the model's are skipped by
            // processChangedProperty.
            foreach (TextBox coefficient in new TextBox[] { coeff1textBox, coeff2textBox, coeff3textBox, coeff4textBox, coeff5textBox, coeff6textBox, coeff7textBox, coeff8textBox })
                processChangedProperty((string)coefficient.Tag, coefficient.Text);

            isConfigLoaded = true;
        }
        /// <summary>
        /// Writes the module element as a sibling of the previous one and a coefficients child
        /// under it. Three channel elements follow, the first opening a descendant level and the
        /// other two as its siblings. Each carries two or four attribute/value pairs taken from the
        /// box texts rather than from the data model.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;

            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.BassManagementRegisters, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.BassManagementRegistersConstants.BassManagementCoefficients, XmlLite.ElementScope.StartDescendant);

            config.WriteElement(SCSGUIConstants.BassManagementRegistersConstants.MixToDAPChannel1_2, XmlLite.ElementScope.StartDescendant, SCSGUIConstants.BassManagementRegistersConstants.channel8_PostBQ, this.coeff3textBox.Text, SCSGUIConstants.BassManagementRegistersConstants.channel7_PostBQ, this.coeff6textBox.Text);
            config.WriteElement(SCSGUIConstants.BassManagementRegistersConstants.MixToDAPChannel7, XmlLite.ElementScope.Sibling, SCSGUIConstants.BassManagementRegistersConstants.channel7_PostBQ, this.coeff5textBox.Text, SCSGUIConstants.BassManagementRegistersConstants.channel7_Direct, this.coeff4textBox.Text);
            config.WriteElement(SCSGUIConstants.BassManagementRegistersConstants.MixToDAPChannel8, XmlLite.ElementScope.Sibling, SCSGUIConstants.BassManagementRegistersConstants.channel1_Direct, this.coeff1textBox.Text, SCSGUIConstants.BassManagementRegistersConstants.channel2_Direct, this.coeff2textBox.Text,
                        SCSGUIConstants.BassManagementRegistersConstants.channel8_Direct, this.coeff7textBox.Text, SCSGUIConstants.BassManagementRegistersConstants.channel8_PostBQ, this.coeff8textBox.Text);
            // These two EndDescendant calls pair with the two StartDescendant scopes used above.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            isConfigSaved = true;
        }

        /// <summary>
        /// Loads each box from the data model entry under its coefficient key and derives its hex
        /// box with getDapShortToHex, passing 4 as the second argument. The default color is
        /// captured before the null check, so highlighting still works when no model exists; in
        /// that case the boxes keep their designer text.
        /// </summary>
        private void InitializeValues()
        {
            textBoxDefaultColor = this.coeff1textBox.BackColor;
            BassManagementRegistersDataModel bassManagementDataModel = SCSGUIConstants.getBassManagementRegistersDataModel();
            if (bassManagementDataModel == null) return;

            coeff1textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff1];
            hexCoeff1textBox.Text = SCSGUIConstants.getDapShortToHex(coeff1textBox.Text, 4);

            coeff2textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff2];
            hexCoeff2textBox.Text = SCSGUIConstants.getDapShortToHex(coeff2textBox.Text, 4);

            coeff3textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff3];
            hexCoeff3textBox.Text = SCSGUIConstants.getDapShortToHex(coeff3textBox.Text, 4);

            coeff4textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff4];
            hexCoeff4textBox.Text = SCSGUIConstants.getDapShortToHex(coeff4textBox.Text, 4);

            coeff5textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff5];
            hexCoeff5textBox.Text = SCSGUIConstants.getDapShortToHex(coeff5textBox.Text, 4);

            coeff6textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff6];
            hexCoeff6textBox.Text = SCSGUIConstants.getDapShortToHex(coeff6textBox.Text, 4);

            coeff7textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff7];
            hexCoeff7textBox.Text = SCSGUIConstants.getDapShortToHex(coeff7textBox.Text, 4);

            coeff8textBox.Text = bassManagementDataModel.propNameValuePair[SCSGUIConstants.BassManagementCoeff8];
            hexCoeff8textBox.Text = SCSGUIConstants.getDapShortToHex(coeff8textBox.Text, 4);
        }

        /// <summary>
        /// Carries edits into the data model and is called from LostFocus, the track bar handler
        /// and LoadConfiguration. An unchanged value returns early, so repeated focus changes raise
        /// no notification.
        /// </summary>
        private void processChangedProperty(string modifiedPropName, string modifiedPropValue)
        {
            BassManagementRegistersDataModel bassManagementDataModel = SCSGUIConstants.getBassManagementRegistersDataModel();
            if (bassManagementDataModel == null) return;

            String theOldPropValue = bassManagementDataModel.propNameValuePair[modifiedPropName];
            if (theOldPropValue == modifiedPropValue)
                return;

            bassManagementDataModel.propNameValuePair[modifiedPropName] = modifiedPropValue;

            // The changed key is recorded before OnPropertyChanged so that handlers of the
            // notification can read which coefficient moved.
            bassManagementDataModel.propNameValuePair[SCSGUIConstants.changedProperty] = modifiedPropName;
            bassManagementDataModel.OnPropertyChanged();
        }

        /// <summary>
        /// Completes and checks the focused box, makes it the track bar target, highlights it,
        /// moves the track bar to match and refreshes its hex box. Invalid text is reset to "0" and
        /// the method returns before the track bar, color or hex box change. Nothing here writes
        /// the model directly.
        /// </summary>
        private void xxxtextBox_GotFocus(System.Object sender, System.EventArgs e)
        {
                TextBox theTextBox = (TextBox)sender;
                
                // Assigned before the track bar is moved below, because that move raises
                // ValueChanged, which writes into currentFocusedTextBox.
                currentFocusedTextBox = theTextBox;
                string theCurrentCoefficient = (string)theTextBox.Tag;
                
                string str = theTextBox.Text.Trim();

                // Completes partial input so it parses: "0." becomes "0.0" and an empty box
                // becomes "0".
                if (str.EndsWith(".") || str.Trim().Equals(""))
                {
                    theTextBox.Text = theTextBox.Text.Trim() + "0";
                }

                str = theTextBox.Text.Trim();
                Double theValue = 0;

                try
                {
                    theValue = Double.Parse(str);
                }
                catch (Exception) 
                {
                    theTextBox.Text = "0";
                    return;
                }
                // The keystroke filter still lets through text such as "1.5", so the range is
                // enforced here.
                if (theValue > 1 || theValue < 0)
                {
                    theTextBox.Text = "0";
                    MessageBox.Show("Value need to be between 0 and 1");
                    return;
                }

                setFocusedTextBoxColor();
                theTextBox.BackColor = this.coefftrackBar.BackColor;

                // Maps 0..1 onto the track bar's steps; Minimum keeps its default of 0 and Maximum
                // is 64. decimal.ToInt16 truncates, so "0.3" gives 19.2 and then 19. If that
                // differs from the current step, ValueChanged rewrites the box as 19/64 = 0.296875
                // and pushes that value to the model.
                decimal tempValue = (Decimal.Parse(theTextBox.Text) - coefftrackBar.Minimum) * coefftrackBar.Maximum;
                int trackBarValue = decimal.ToInt16(tempValue);
                coefftrackBar.Value = trackBarValue;

                // Only the hex box whose constant equals the Tag is refreshed, here from the
                // sender's text. An unmatched Tag leaves every hex box as it was.
                if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff1)
                {
                    hexCoeff1textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }
                else if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff2)
                {
                    hexCoeff2textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }
                else if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff3)
                {
                    hexCoeff3textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }
                else if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff4)
                {
                    hexCoeff4textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }
                else if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff5)
                {
                    hexCoeff5textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }
                else if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff6)
                {
                    hexCoeff6textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }
                else if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff7)
                {
                    hexCoeff7textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }
                else if (theCurrentCoefficient == SCSGUIConstants.BassManagementCoeff8)
                {
                    hexCoeff8textBox.Text = SCSGUIConstants.getDapShortToHex(theTextBox.Text, 4);
                }

                return;
        }

        /// <summary>
        /// Repeats the GotFocus completion and checks, then refreshes the hex box and commits the
        /// text to the data model. On invalid text the box is reset to "0" without updating the
        /// model or the hex box.
        /// </summary>
        private void xxxtextBox_LostFocus(System.Object sender, System.EventArgs e)
        {
            TextBox theTextBox = (TextBox)sender;
            string theCurrentCoefficient = (string)theTextBox.Tag;

            string str = theTextBox.Text.Trim();

            if (str.EndsWith(".") || str.Trim().Equals(""))
            {
                theTextBox.Text = theTextBox.Text.Trim() + "0";
            }

            str = theTextBox.Text.Trim();
            Double theValue = 0;

            try
            {
                theValue = Double.Parse(str);
            }
            catch (Exception)
            {
                theTextBox.Text = "0";
                return;
            }
            if (theValue > 1 || theValue < 0)
            {
                theTextBox.Text = "0";
                MessageBox.Show("Value need to be between 0 and 1");
                return;
            }
            
            // setHexTextBoxes formats currentFocusedTextBox, not the sender, so the hex box
            // matches this box's text only while that field still refers to it.
            setHexTextBoxes(theCurrentCoefficient);

            string tag = (string)theTextBox.Tag;
            processChangedProperty(tag, theTextBox.Text);
        }

        private void closeButton_Click(object sender, System.EventArgs e) { Close(); }

        private void coefftrackBar_Scroll(System.Object sender, System.EventArgs e) { }
        /// <summary>
        /// Runs on every change of Value, including the one GotFocus makes. Highlights the target
        /// box, writes the step as a fraction of Maximum, then updates its hex box and the model.
        /// </summary>
        private void coefftrackBar_ValueChanged(System.Object sender, System.EventArgs e)
        {
            setFocusedTextBoxColor();
            currentFocusedTextBox.BackColor = this.coefftrackBar.BackColor;

            int trackBarValue = this.coefftrackBar.Value;
            // Reverses the GotFocus mapping: step 32 gives 0 + 32/64 = 0.5, and step 64 gives 1.
            // Maximum is turned into a string and parsed back, which yields the same number as a
            // double.
            double tempValue = coefftrackBar.Minimum + (double)trackBarValue / double.Parse(coefftrackBar.Maximum + "");
            currentFocusedTextBox.Text = tempValue.ToString();
            // Tag is read without a null check, so the target must be one of the designer boxes,
            // whose Tags are set in InitializeComponent.
            string senderTxt = currentFocusedTextBox.Tag.ToString();
            setHexTextBoxes(senderTxt);

            string tag = (string)currentFocusedTextBox.Tag;
            processChangedProperty(tag, currentFocusedTextBox.Text);
          }

        /// <summary>
        /// Clears the highlight from all eight boxes so that only the box colored afterwards stands
        /// out.
        /// </summary>
        private void setFocusedTextBoxColor()
        {
            coeff1textBox.BackColor = textBoxDefaultColor;
            coeff2textBox.BackColor = textBoxDefaultColor;
            coeff3textBox.BackColor = textBoxDefaultColor;
            coeff4textBox.BackColor = textBoxDefaultColor;
            coeff5textBox.BackColor = textBoxDefaultColor;
            coeff6textBox.BackColor = textBoxDefaultColor;
            coeff7textBox.BackColor = textBoxDefaultColor;
            coeff8textBox.BackColor = textBoxDefaultColor;
        }

        /// <summary>
        /// Picks the hex box by comparing the key with each coefficient constant, so the Tag
        /// strings set in InitializeComponent must equal those constants. An unmatched key changes
        /// nothing.
        /// </summary>
        private void setHexTextBoxes(string senderTxt)
        {
            if(senderTxt == SCSGUIConstants.BassManagementCoeff1)
            {
                hexCoeff1textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            }
            else if (senderTxt == SCSGUIConstants.BassManagementCoeff2)
            {
                hexCoeff2textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            }
            else if (senderTxt == SCSGUIConstants.BassManagementCoeff3)
            {
                 hexCoeff3textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            } 
            else if (senderTxt == SCSGUIConstants.BassManagementCoeff4)
            {
                 hexCoeff4textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            }
            else if (senderTxt == SCSGUIConstants.BassManagementCoeff5)
            {
                 hexCoeff5textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            }
            else if (senderTxt == SCSGUIConstants.BassManagementCoeff6)
            {
                hexCoeff6textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            }
            else if (senderTxt == SCSGUIConstants.BassManagementCoeff7)
            {
                hexCoeff7textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            }
            else if (senderTxt == SCSGUIConstants.BassManagementCoeff8)
            {
                hexCoeff8textBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            }
        }

        /// <summary>
        /// Decides whether a typed character may be added, looking only at the text before the key
        /// and ignoring caret position. Backspace, '0' and '1' always pass, '2' to '9' pass only
        /// once a '.' is present, and '.' passes only if none exists yet. Every other character,
        /// including '-', is refused, since valueIsOk starts false and the switch has no default.
        /// Typing "5" into an empty box is refused, while "5" after "0." is accepted. The string is
        /// only read, although it is passed by reference.
        /// </summary>
        public bool ValidationTextBox (char c, ref string str)
        {
            bool valueIsOk = false;

            if (c == (char)Keys.Back)
                valueIsOk = true;
            else
                switch ((c))
                {
                    case '1': valueIsOk = true;
                        break;
                    case '2': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '3': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '4': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '5': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '6': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '7': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '8': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '9': if (str.Contains(".")) { valueIsOk = true; } else { valueIsOk = false; }
                        break;
                    case '0': valueIsOk = true;
                        break;
                    case '.': if (str.Contains(".")) { valueIsOk = false; } else { valueIsOk = true; }
                        break;
                }
            if (valueIsOk == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Setting Handled drops the character before it reaches the box. Any exception is shown
        /// with the box's Tag appended.
        /// </summary>
        public void xxxtextBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox theTextBox = (TextBox)sender;
            try
            {
                string str = theTextBox.Text;
                if (!ValidationTextBox(e.KeyChar, ref str))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + theTextBox.Tag);
            }
        }

        /// <summary>
        /// Shows the help frame modally over this form, centered on it and with the same back
        /// color.
        /// </summary>
        private void helpbutton_Click(object sender, EventArgs e)
        {
            BassManagementRegistersHelpFrame theHelp = new BassManagementRegistersHelpFrame();
            theHelp.StartPosition = FormStartPosition.CenterParent;
            theHelp.BackColor = this.BackColor;
            theHelp.ShowDialog(this);
        }

        private void applButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent never assigns components, so here only the base Dispose does work.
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
        /// Builds three channel groups holding the eight coefficient boxes, each paired with a
        /// disabled hex box. It also adds a vertical track bar with Maximum 64, labeled "1" at the
        /// top and "0" at the bottom. Each coefficient box's Tag is the key used by
        /// processChangedProperty and setHexTextBoxes. coeff1, coeff2, coeff7 and coeff8 sit under
        /// channel 8, coeff4 and coeff5 under channel 7, and coeff3 and coeff6 under channel 1/2.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.hexCoeff1textBox = new System.Windows.Forms.TextBox();
            this.coeff1label = new System.Windows.Forms.Label();
            this.coeff1textBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.hexCoeff2textBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.coeff2textBox = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.hexCoeff7textBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.coeff7textBox = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.hexCoeff8textBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.coeff8textBox = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.hexCoeff5textBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.coeff5textBox = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.hexCoeff4textBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.coeff4textBox = new System.Windows.Forms.TextBox();
            this.mixToDapChannel1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.hexCoeff3textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.coeff3textBox = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.hexCoeff6textBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.coeff6textBox = new System.Windows.Forms.TextBox();
            this.coefftrackBar = new System.Windows.Forms.TrackBar();
            this.closeButton = new System.Windows.Forms.Button();
            this.helpbutton = new System.Windows.Forms.Button();
            this.applButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.mixToDapChannel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coefftrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.groupBox11);
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Controls.Add(this.mixToDapChannel1);
            this.groupBox1.Controls.Add(this.coefftrackBar);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 289);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Bass Management Coefficients: ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(754, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(754, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "0";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox2);
            this.groupBox11.Controls.Add(this.groupBox3);
            this.groupBox11.Controls.Add(this.groupBox8);
            this.groupBox11.Controls.Add(this.groupBox9);
            this.groupBox11.Location = new System.Drawing.Point(469, 18);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(214, 255);
            this.groupBox11.TabIndex = 13;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = " Mix to DAP channel 8: ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.hexCoeff1textBox);
            this.groupBox2.Controls.Add(this.coeff1label);
            this.groupBox2.Controls.Add(this.coeff1textBox);
            this.groupBox2.Location = new System.Drawing.Point(15, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 50);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Channel 1 Direct: ";
            // 
            // hexCoeff1textBox
            // 
            this.hexCoeff1textBox.Enabled = false;
            this.hexCoeff1textBox.Location = new System.Drawing.Point(113, 18);
            this.hexCoeff1textBox.Name = "hexCoeff1textBox";
            this.hexCoeff1textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff1textBox.TabIndex = 11;
            // 
            // coeff1label
            // 
            this.coeff1label.AutoSize = true;
            this.coeff1label.Location = new System.Drawing.Point(11, 20);
            this.coeff1label.Name = "coeff1label";
            this.coeff1label.Size = new System.Drawing.Size(30, 13);
            this.coeff1label.TabIndex = 0;
            this.coeff1label.Text = "0x49";
            // 
            // coeff1textBox
            // 
            this.coeff1textBox.Location = new System.Drawing.Point(43, 18);
            this.coeff1textBox.Name = "coeff1textBox";
            this.coeff1textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff1textBox.TabIndex = 1;
            this.coeff1textBox.Tag = "BassManagementCoeff1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.hexCoeff2textBox);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.coeff2textBox);
            this.groupBox3.Location = new System.Drawing.Point(15, 75);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 50);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Channel 2 Direct: ";
            // 
            // hexCoeff2textBox
            // 
            this.hexCoeff2textBox.Enabled = false;
            this.hexCoeff2textBox.Location = new System.Drawing.Point(113, 19);
            this.hexCoeff2textBox.Name = "hexCoeff2textBox";
            this.hexCoeff2textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff2textBox.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "0x4A";
            // 
            // coeff2textBox
            // 
            this.coeff2textBox.Location = new System.Drawing.Point(43, 19);
            this.coeff2textBox.Name = "coeff2textBox";
            this.coeff2textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff2textBox.TabIndex = 1;
            this.coeff2textBox.Tag = "BassManagementCoeff2";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.hexCoeff7textBox);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.coeff7textBox);
            this.groupBox8.Location = new System.Drawing.Point(15, 131);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(185, 50);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " Channel 8 Direct: ";
            // 
            // hexCoeff7textBox
            // 
            this.hexCoeff7textBox.Enabled = false;
            this.hexCoeff7textBox.Location = new System.Drawing.Point(113, 18);
            this.hexCoeff7textBox.Name = "hexCoeff7textBox";
            this.hexCoeff7textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff7textBox.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "0x4F";
            // 
            // coeff7textBox
            // 
            this.coeff7textBox.Location = new System.Drawing.Point(43, 18);
            this.coeff7textBox.Name = "coeff7textBox";
            this.coeff7textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff7textBox.TabIndex = 1;
            this.coeff7textBox.Tag = "BassManagementCoeff7";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.hexCoeff8textBox);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.coeff8textBox);
            this.groupBox9.Location = new System.Drawing.Point(15, 188);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(185, 50);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = " Channel 8 Post BQ: ";
            // 
            // hexCoeff8textBox
            // 
            this.hexCoeff8textBox.Enabled = false;
            this.hexCoeff8textBox.Location = new System.Drawing.Point(113, 18);
            this.hexCoeff8textBox.Name = "hexCoeff8textBox";
            this.hexCoeff8textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff8textBox.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "0x50";
            // 
            // coeff8textBox
            // 
            this.coeff8textBox.Location = new System.Drawing.Point(43, 18);
            this.coeff8textBox.Name = "coeff8textBox";
            this.coeff8textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff8textBox.TabIndex = 1;
            this.coeff8textBox.Tag = "BassManagementCoeff8";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox6);
            this.groupBox10.Controls.Add(this.groupBox5);
            this.groupBox10.Location = new System.Drawing.Point(241, 18);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(214, 140);
            this.groupBox10.TabIndex = 12;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = " Mix to DAP channel 7: ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.hexCoeff5textBox);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.coeff5textBox);
            this.groupBox6.Location = new System.Drawing.Point(15, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(185, 50);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " Channel 7 Post BQ: ";
            // 
            // hexCoeff5textBox
            // 
            this.hexCoeff5textBox.Enabled = false;
            this.hexCoeff5textBox.Location = new System.Drawing.Point(112, 18);
            this.hexCoeff5textBox.Name = "hexCoeff5textBox";
            this.hexCoeff5textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff5textBox.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "0x4D";
            // 
            // coeff5textBox
            // 
            this.coeff5textBox.Location = new System.Drawing.Point(42, 18);
            this.coeff5textBox.Name = "coeff5textBox";
            this.coeff5textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff5textBox.TabIndex = 1;
            this.coeff5textBox.Tag = "BassManagementCoeff5";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.hexCoeff4textBox);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.coeff4textBox);
            this.groupBox5.Location = new System.Drawing.Point(15, 75);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(185, 50);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " Channel 7 Direct: ";
            // 
            // hexCoeff4textBox
            // 
            this.hexCoeff4textBox.Enabled = false;
            this.hexCoeff4textBox.Location = new System.Drawing.Point(112, 18);
            this.hexCoeff4textBox.Name = "hexCoeff4textBox";
            this.hexCoeff4textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff4textBox.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "0x4C";
            // 
            // coeff4textBox
            // 
            this.coeff4textBox.Location = new System.Drawing.Point(42, 18);
            this.coeff4textBox.Name = "coeff4textBox";
            this.coeff4textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff4textBox.TabIndex = 1;
            this.coeff4textBox.Tag = "BassManagementCoeff4";
            // 
            // mixToDapChannel1
            // 
            this.mixToDapChannel1.Controls.Add(this.groupBox4);
            this.mixToDapChannel1.Controls.Add(this.groupBox7);
            this.mixToDapChannel1.Location = new System.Drawing.Point(13, 18);
            this.mixToDapChannel1.Name = "mixToDapChannel1";
            this.mixToDapChannel1.Size = new System.Drawing.Size(214, 140);
            this.mixToDapChannel1.TabIndex = 11;
            this.mixToDapChannel1.TabStop = false;
            this.mixToDapChannel1.Text = " Mix to DAP channel 1/2: ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.hexCoeff3textBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.coeff3textBox);
            this.groupBox4.Location = new System.Drawing.Point(15, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(185, 50);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " Channel 8 Post BQ: ";
            // 
            // hexCoeff3textBox
            // 
            this.hexCoeff3textBox.Enabled = false;
            this.hexCoeff3textBox.Location = new System.Drawing.Point(112, 18);
            this.hexCoeff3textBox.Name = "hexCoeff3textBox";
            this.hexCoeff3textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff3textBox.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "0x4B";
            // 
            // coeff3textBox
            // 
            this.coeff3textBox.Location = new System.Drawing.Point(42, 18);
            this.coeff3textBox.Name = "coeff3textBox";
            this.coeff3textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff3textBox.TabIndex = 1;
            this.coeff3textBox.Tag = "BassManagementCoeff3";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.hexCoeff6textBox);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.coeff6textBox);
            this.groupBox7.Location = new System.Drawing.Point(15, 75);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(185, 50);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " Channel 7 Post BQ: ";
            // 
            // hexCoeff6textBox
            // 
            this.hexCoeff6textBox.Enabled = false;
            this.hexCoeff6textBox.Location = new System.Drawing.Point(112, 18);
            this.hexCoeff6textBox.Name = "hexCoeff6textBox";
            this.hexCoeff6textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff6textBox.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "0x4E";
            // 
            // coeff6textBox
            // 
            this.coeff6textBox.Location = new System.Drawing.Point(42, 18);
            this.coeff6textBox.Name = "coeff6textBox";
            this.coeff6textBox.Size = new System.Drawing.Size(64, 20);
            this.coeff6textBox.TabIndex = 1;
            this.coeff6textBox.Tag = "BassManagementCoeff6";
            // 
            // coefftrackBar
            // 
            this.coefftrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.coefftrackBar.Location = new System.Drawing.Point(705, 42);
            this.coefftrackBar.Maximum = 64;
            this.coefftrackBar.Name = "coefftrackBar";
            this.coefftrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.coefftrackBar.Size = new System.Drawing.Size(45, 204);
            this.coefftrackBar.TabIndex = 9;
            this.coefftrackBar.Scroll += new System.EventHandler(this.coefftrackBar_Scroll);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(633, 311);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // helpbutton
            // 
            this.helpbutton.Location = new System.Drawing.Point(552, 311);
            this.helpbutton.Name = "helpbutton";
            this.helpbutton.Size = new System.Drawing.Size(75, 23);
            this.helpbutton.TabIndex = 2;
            this.helpbutton.Text = "Help";
            this.helpbutton.UseVisualStyleBackColor = true;
            this.helpbutton.Click += new System.EventHandler(this.helpbutton_Click);
            // 
            // applButton
            // 
            this.applButton.Location = new System.Drawing.Point(714, 311);
            this.applButton.Name = "applButton";
            this.applButton.Size = new System.Drawing.Size(75, 23);
            this.applButton.TabIndex = 3;
            this.applButton.Text = "Apply";
            this.applButton.UseVisualStyleBackColor = true;
            this.applButton.Click += new System.EventHandler(this.applButton_Click);
            // 
            // BassManagementRegistersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 347);
            this.Controls.Add(this.applButton);
            this.Controls.Add(this.helpbutton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BassManagementRegistersForm";
            this.Text = "Bass Management Registers (0x49-0x50) ";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.mixToDapChannel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coefftrackBar)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox coeff2textBox;
        private System.Windows.Forms.TrackBar coefftrackBar;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox coeff7textBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox coeff6textBox;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox coeff5textBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox coeff4textBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox coeff3textBox;
        private System.Windows.Forms.TextBox hexCoeff7textBox;
        private System.Windows.Forms.TextBox hexCoeff6textBox;
        private System.Windows.Forms.TextBox hexCoeff5textBox;
        private System.Windows.Forms.TextBox hexCoeff4textBox;
        private System.Windows.Forms.TextBox hexCoeff3textBox;
        private System.Windows.Forms.TextBox hexCoeff2textBox;
        private System.Windows.Forms.GroupBox mixToDapChannel1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button helpbutton;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button applButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox hexCoeff1textBox;
        private System.Windows.Forms.Label coeff1label;
        private System.Windows.Forms.TextBox coeff1textBox;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox hexCoeff8textBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox coeff8textBox;

    }
}
