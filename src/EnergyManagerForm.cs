/*
 * Runs a settings dialog that edits four values (threshold and energy for satellite and sub
 * channels) and shows bits D0–D7 of one status byte. Each value has a track bar and a numeric box.
 * Their ValueChanged handlers keep the pair in sync and pass the new value to the shared
 * EnergyManagerDataModel, keyed by the control's Tag. The status panel reads and writes bits D0–D3
 * of the byte at 0x10 over the shared SCSGUIConstants.i2c link. LoadConfiguration and
 * SaveConfiguration walk one XmlLite section in the same fixed order, then hand the same config
 * object on to two lazily created child dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace CalteZa.Gde
{
    /// <summary>
    /// The constructor builds the controls first, then runs InitializeModule, because
    /// InitializeModule reads and subscribes to those controls.
    /// </summary>
    public class EnergyManagerForm : SCSFormBase
    {
        /// <summary>
        /// A copy of the en-US number format. InitializeModule sets it to 3 decimals, and
        /// getAeTextValue resets it to 6 on each call and leaves it there.
        /// </summary>
        NumberFormatInfo nfi;
        /// <summary>
        /// Created on first need by load, save or the button handler, then kept. The same instance
        /// holds its state between dialog openings and is what SaveConfiguration writes out.
        /// </summary>
        EnergyManagementRegistersForm energyManagementRegistersForm = null;
        EnergyManagerLowThresholdForm energyManagerLowThresholdForm = null;
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// Scale between a track bar tick and the numeric value. The bars span -1000..240, which
        /// times 0.1 gives -100..24, the same range as the numeric boxes. Changing this value means
        /// changing those ranges too.
        /// </summary>
        public double stepSize = 0.1;
        public EnergyManagerForm()
        {
            InitializeComponent();
            InitializeModule();            
        }

        public override void InitializeModule()
        {
            try
            {
                // A failure anywhere in this block is swallowed. The finally block below still
                // wires the handlers.
                nfi = new CultureInfo("en-US", false).NumberFormat;
                nfi.NumberDecimalDigits = 3;
                // Values are loaded before any handler is attached, so these first assignments do
                // not call processChangedProperty and do not write back to the data model.
                initalizeVlaues();
            }
            catch(Exception)
            {
            }
            finally
            {
                // Handlers are attached after the initial values are set. Any later change to a
                // bar or box, including one from LoadConfiguration, syncs its partner and updates
                // the data model.
                sEnergytrackBar.ValueChanged += new EventHandler(sEnergytrackBar_ValueChanged);
                sThresholdtrackBar.ValueChanged += new EventHandler(sThresholdtrackBar_ValueChanged);
                subThresholdtrackBar.ValueChanged += new EventHandler(subThresholdtrackBar_ValueChanged);
                subEnergytrackBar.ValueChanged += new EventHandler(subEnergytrackBar_ValueChanged);

                snumericUpDown.ValueChanged += new EventHandler(snumericUpDown_ValueChanged);
                subnumericUpDown.ValueChanged += new EventHandler(subnumericUpDown_ValueChanged);
                sEnergynumericUpDown.ValueChanged += new EventHandler(sEnergynumericUpDown_ValueChanged);
                subEnergynumericUpDown.ValueChanged += new EventHandler(subEnergynumericUpDown_ValueChanged);   


                // Only D0–D3 are editable text boxes, so only they get key validation. D4–D7 are
                // read-only labels.
                d0label.KeyUp += new KeyEventHandler(testboxD0_D3_keyup);
                d1label.KeyUp += new KeyEventHandler(testboxD0_D3_keyup);
                d2label.KeyUp += new KeyEventHandler(testboxD0_D3_keyup);
                d3label.KeyUp += new KeyEventHandler(testboxD0_D3_keyup);
            }

        }

        public override void LoadConfiguration(XmlLite config)
        {
            // Stays false if any lookup or conversion below throws. It becomes true only after the
            // child dialogs have also loaded.
            isConfigLoaded = false;

            // Each FindElementStrict moves the config cursor. The satellite, sub and status
            // elements must be read in the order SaveConfiguration writes them, or the lookups
            // fail.
            config.FindElementStrict(SCSGUIConstants.Module.EnergyManagerSettings);            
            //Satellite Filters.
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.SatteliteChannelFilters);

            // The handlers are already attached, so this assignment also moves sThresholdtrackBar
            // and can push the value into the data model.
            snumericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.threshold);

            sEnergynumericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.energy);

            //Sub Filters
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.SubChannelFilters);

            subnumericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.threshold);

            subEnergynumericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.energy);

            //Status
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.EngergyManagerStatus);

            // Status text is restored as stored. D0–D3 can be changed by hand before the next Set
            // Value, while D4–D7 change only through loading.
            d7label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d7);
            d6label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d6);
            d5label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d5);
            d4label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d4);

            d3label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d3);
            d2label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d2);
            d1label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d1);
            d0label.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EnergyManagerSettingsConstants.d0);
                        

            // The child dialogs read from the same config object after the status element, so
            // their sections follow this form's own elements.
            if (energyManagerLowThresholdForm == null)
            {
                energyManagerLowThresholdForm = new EnergyManagerLowThresholdForm();
            }
            energyManagerLowThresholdForm.LoadConfiguration(config);


            if (energyManagementRegistersForm == null)
            {
                energyManagementRegistersForm = new EnergyManagementRegistersForm();
            }
            energyManagementRegistersForm.LoadConfiguration(config);

            

            // The flag is set here, after both child dialogs have loaded.
            isConfigLoaded = true;
        }

        public override void SaveConfiguration(XmlLite config)
        {
            // Cleared first so that a throw during writing leaves the flag false.
            isConfigSaved = false;
            config.NewLine();            
            // Opens the section that LoadConfiguration finds. The satellite element is written as
            // its child, and the sub and status elements as siblings of it.
            config.WriteStartElement(SCSGUIConstants.Module.EnergyManagerSettings, XmlLite.ElementScope.Sibling);

            //satellite filters
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.SatteliteChannelFilters,
                XmlLite.ElementScope.Child, SCSGUIConstants.EnergyManagerSettingsConstants.threshold, snumericUpDown.Value.ToString()
                , SCSGUIConstants.EnergyManagerSettingsConstants.energy, sEnergynumericUpDown.Value.ToString());

            //sub filters
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.SubChannelFilters, XmlLite.ElementScope.Sibling, SCSGUIConstants.EnergyManagerSettingsConstants.threshold, subnumericUpDown.Value.ToString(),
                SCSGUIConstants.EnergyManagerSettingsConstants.energy, subEnergynumericUpDown.Value.ToString());

            //staus
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.EngergyManagerStatus, XmlLite.ElementScope.Sibling, SCSGUIConstants.EnergyManagerSettingsConstants.d7,
                d7label.Text, SCSGUIConstants.EnergyManagerSettingsConstants.d6, d6label.Text, SCSGUIConstants.EnergyManagerSettingsConstants.d5, d5label.Text,
            SCSGUIConstants.EnergyManagerSettingsConstants.d4, d4label.Text, SCSGUIConstants.EnergyManagerSettingsConstants.d3, d3label.Text, SCSGUIConstants.EnergyManagerSettingsConstants.d2, d2label.Text,
            SCSGUIConstants.EnergyManagerSettingsConstants.d1, d1label.Text, SCSGUIConstants.EnergyManagerSettingsConstants.d0, d0label.Text);

            // Child dialogs write inside this form's section, before the closing element below,
            // which matches the read order in LoadConfiguration.
            if (energyManagerLowThresholdForm == null)
            {
                energyManagerLowThresholdForm = new EnergyManagerLowThresholdForm();
            }
            energyManagerLowThresholdForm.SaveConfiguration(config);

            if (energyManagementRegistersForm == null)
            {
                energyManagementRegistersForm = new EnergyManagementRegistersForm();
            }
            energyManagementRegistersForm.SaveConfiguration(config);


            // Closes the EnergyManagerSettings element opened above.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            isConfigSaved = true;
        }


        void initalizeVlaues()
        {
            try
            {
                // Returns quietly with no data model. The controls then keep their designer
                // defaults, so each bar starts at -100, which is -10.0.
                EnergyManagerDataModel emdm = SCSGUIConstants.getEnergyManagerDataModel();
                if (emdm == null)
                {
                    return;
                }
                double satelliteThreshold = double.Parse(emdm.propNameValuePair[SCSGUIConstants.EnergyManagerSatelliteThreshold]);
                // Example: a stored value of "-12.5" gives a bar position of -125 and a box value
                // of -12.50. The bar is set before the box, and neither has a handler attached
                // yet.
                sThresholdtrackBar.Value = (int)(satelliteThreshold / stepSize);
                snumericUpDown.Value = (decimal)satelliteThreshold;

                double satellitEnerg = double.Parse(emdm.propNameValuePair[SCSGUIConstants.EnergyManagerSatelliteEnergy]);
                sEnergytrackBar.Value = (int)(satellitEnerg / stepSize);
                sEnergynumericUpDown.Value = (decimal)satellitEnerg;

                double subThres = double.Parse(emdm.propNameValuePair[SCSGUIConstants.EnergyManagerSubThreshold]);
                subThresholdtrackBar.Value = (int)(subThres / stepSize);
                subnumericUpDown.Value = (decimal)subThres;

                double subEnerg = double.Parse(emdm.propNameValuePair[SCSGUIConstants.EnergyManagerSubEnergy]);
                subEnergytrackBar.Value = (int)(subEnerg / stepSize);
                subEnergynumericUpDown.Value = (decimal)subEnerg;

            }
            catch (Exception ex)
            {
                // A missing key or a value that cannot be parsed stops the loading at that pair
                // and writes a log entry. Pairs set before the error keep their new values.
                SCSGUIConstants.writeToLogFile("EnergeyManagerForm initalizeVlaues() " + ex.Message);
            }
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sThresholdtrackBar_ValueChanged(object sender, EventArgs e)
        {
            // The box handler is detached so that setting the box does not move the bar again or
            // report the change a second time.
            snumericUpDown.ValueChanged -= new EventHandler(snumericUpDown_ValueChanged);
            try
            {
                // Example: a bar position of -235 gives -23.5.
                double tempValue = sThresholdtrackBar.Value * stepSize;
                snumericUpDown.Value = (decimal)tempValue;

                // Reports under the bar's Tag, which the designer sets to the same key as
                // snumericUpDown.Tag.
                processChangedProperty((string)sThresholdtrackBar.Tag, snumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                snumericUpDown.ValueChanged += new EventHandler(snumericUpDown_ValueChanged);
            }
        }

        private void snumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the bar handler. Detaching stops the bar from writing back into the box
            // while it is being moved.
            this.sThresholdtrackBar.ValueChanged -= new System.EventHandler(this.sThresholdtrackBar_ValueChanged);
            try
            {
                decimal tor = snumericUpDown.Value;
                // Dividing by stepSize and casting truncates toward zero. For example, 12.35
                // becomes bar position 123, while the box keeps 12.35, and that exact value is
                // what gets reported.
                double tempValue = (double) tor / stepSize;
                sThresholdtrackBar.Value = (int)tempValue;

                processChangedProperty((string)snumericUpDown.Tag, snumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                this.sThresholdtrackBar.ValueChanged += new System.EventHandler(this.sThresholdtrackBar_ValueChanged);
            }
        }

        private void sEnergynumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern for satellite energy. Only this handler and
            // sEnergytrackBar_ValueChanged touch this pair.
            this.sEnergytrackBar.ValueChanged -= new System.EventHandler(this.sEnergytrackBar_ValueChanged);
            try
            {
                decimal tor = sEnergynumericUpDown.Value;
                double tempValue = (double)tor / stepSize;
                sEnergytrackBar.Value = (int)tempValue;

                processChangedProperty((string)sEnergynumericUpDown.Tag, sEnergynumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                this.sEnergytrackBar.ValueChanged += new System.EventHandler(this.sEnergytrackBar_ValueChanged);
            }
        }

        private void sEnergytrackBar_ValueChanged(object sender, EventArgs e)
        {
            sEnergynumericUpDown.ValueChanged -= new EventHandler(sEnergynumericUpDown_ValueChanged);
            try
            {
                // A bar position of 240 gives the top of the range, 24.00.
                double tempValue = sEnergytrackBar.Value * stepSize;
                sEnergynumericUpDown.Value = (decimal)tempValue;

                processChangedProperty((string)sEnergynumericUpDown.Tag, sEnergynumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                sEnergynumericUpDown.ValueChanged += new EventHandler(sEnergynumericUpDown_ValueChanged);
            }
        }

        private void subThresholdtrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Sub-channel threshold pair. It uses the same key scheme, with subnumericUpDown.Tag
            // as the data model key.
            subnumericUpDown.ValueChanged -= new EventHandler(subnumericUpDown_ValueChanged);
            try
            {
                double tempValue = subThresholdtrackBar.Value * stepSize;
                subnumericUpDown.Value = (decimal)tempValue;

                processChangedProperty((string)subnumericUpDown.Tag, subnumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                subnumericUpDown.ValueChanged += new EventHandler(subnumericUpDown_ValueChanged);
            }
        }

        private void subnumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.subThresholdtrackBar.ValueChanged -= new System.EventHandler(this.subThresholdtrackBar_ValueChanged);
            try
            {
                decimal tor = subnumericUpDown.Value;
                // Example: -99.95 divides to -999.5, and truncation gives -999, which stays inside
                // the bar minimum of -1000.
                double tempValue = (double)tor / stepSize;
                subThresholdtrackBar.Value = (int)tempValue;

                processChangedProperty((string)subnumericUpDown.Tag, subnumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                this.subThresholdtrackBar.ValueChanged += new System.EventHandler(this.subThresholdtrackBar_ValueChanged);
            }

        }

        private void subEnergytrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Sub-channel energy pair. The box handler is detached while the box is updated from
            // the bar.
            subEnergynumericUpDown.ValueChanged -= new EventHandler(subEnergynumericUpDown_ValueChanged);
            try
            {
                double tempValue = subEnergytrackBar.Value * stepSize;
                subEnergynumericUpDown.Value = (decimal)tempValue;

                processChangedProperty((string)subEnergynumericUpDown.Tag, subEnergynumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                subEnergynumericUpDown.ValueChanged += new EventHandler(subEnergynumericUpDown_ValueChanged);
            }
        }

        private void subEnergynumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.subEnergytrackBar.ValueChanged -= new System.EventHandler(this.subEnergytrackBar_ValueChanged);
            try
            {
                decimal tor = subEnergynumericUpDown.Value;
                double tempValue = (double)tor / stepSize;
                // The box range equals the bar range times stepSize, so the truncated position
                // always fits the bar.
                subEnergytrackBar.Value = (int)tempValue;

                processChangedProperty((string)subEnergynumericUpDown.Tag, subEnergynumericUpDown.Value + "");
            }
            catch (Exception)
            {

            }
            finally
            {
                this.subEnergytrackBar.ValueChanged += new System.EventHandler(this.subEnergytrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Takes the text after the first 'e' in SCSGUIConstants.CurrentRate as X and computes 1 -
        /// e^(-1/(X·spinnerValue)). The two factors of 1000 cancel. Example: with X = 48 and
        /// spinnerValue 10, the product is 480 and the result is 0.002081.
        /// </summary>
        public string getAeTextValue(double spinnerValue)
        {
            string resultString = "";

            string Capture_AE_Approx_Sam_Rate = SCSGUIConstants.CurrentRate;

            // Throws IndexOutOfRangeException if the rate text has no 'e', and FormatException if
            // the part after it is not a number. The method does not catch either.
            string temp_AE_Approx_Sam_Rate = Capture_AE_Approx_Sam_Rate.Split(new char[] { 'e' })[1];
            double Capture_AE_Approx_Sam_Rate_1 = double.Parse(temp_AE_Approx_Sam_Rate);
            double Capture_AE_One_by_Fs = Capture_AE_Approx_Sam_Rate_1 * 1000;

            double Capture_AE_User_Time_Const1 = spinnerValue;
            double Capture_AE_Time_Const1 = Capture_AE_User_Time_Const1 / 1000;
            // This is 1 - 1/e^(1/(X·1000 · value/1000)), written with Math.Pow on Math.E.
            double resultvar1 = (1 - (1 / (Math.Pow(Math.E, (1 / (Capture_AE_One_by_Fs * Capture_AE_Time_Const1))))));

            // Changes the shared nfi. The 6-digit setting stays in effect after this call returns.
            nfi.NumberDecimalDigits = 6;
            resultString = resultvar1.ToString("N", nfi);

            return resultString;
        }

        /// <summary>
        /// Single path by which the numeric pairs update the data model. It records the value and
        /// the changed key, then raises OnPropertyChanged.
        /// </summary>
        void processChangedProperty(string modifiedPropName,string modifiedPropValue)
        {
            EnergyManagerDataModel emDataMOdel = SCSGUIConstants.getEnergyManagerDataModel();
            if (emDataMOdel == null)
            {
                return;
            }
          

            // Throws if the key is missing or the stored text is not a number. Every caller wraps
            // this call in a try block that swallows the exception.
            double pVal = double.Parse(emDataMOdel.propNameValuePair[modifiedPropName]);
            double mVal = double.Parse(modifiedPropValue);
            // The values are compared as numbers, not as text, so "-10" and "-10.00" count as
            // equal and raise no event.
            if (pVal == mVal)
            {
                return;
            }

            // The value is stored as the decimal's own text, for example "-23.50", replacing the
            // previous text.
            emDataMOdel.propNameValuePair[modifiedPropName] = modifiedPropValue;
            // Listeners of OnPropertyChanged find out which key changed by reading the
            // changedProperty entry set here.
            emDataMOdel.propNameValuePair[SCSGUIConstants.changedProperty] = modifiedPropName;
            emDataMOdel.OnPropertyChanged();
        }

        
        private void readButton_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] data = new byte[1];
                // One-byte read from address 0x10 on the shared i2c object. Any exception is
                // swallowed and the status boxes keep their text.
                SCSGUIConstants.i2c.Read(0x10, 1, ref data);
                int regValue = data[0];

                // Only bits D0–D3 are shown. The D4–D7 labels keep whatever text they had before.
                setBitLabels(regValue);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Read, modify, write for D0. The current byte is read so that the write changes only the
        /// bits this mask affects. Text "0" ANDs with 0xFE; any other text ORs in 0x01.
        /// </summary>
        private void clearD0button_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] clearbits = new byte[1];
                // Reading first keeps the other seven bits as the device reports them. Only bit 0
                // is changed before the write.
                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);
                if (d0label.Text.Equals("0"))
                {
                    clearbits[0] = (byte)(clearbits[0] & 0xFE);
                }
                else
                {
                    clearbits[0] = (byte)(clearbits[0] | 0x1);
                }
                
                // Writes the single modified byte back to the same address.
                SCSGUIConstants.i2c.Write(0x10, (uint)clearbits.Length, clearbits);

                // The value read back goes into clearbits and is not shown. The status boxes
                // change only when the Read button is pressed.
                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);

            }
            catch
            {
            }
        }
        private void clearD1button_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] clearbits = new byte[1];
                // Same read-modify-write as D0, applied to bit 1 with mask 0x02.
                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);
               
                if (d1label.Text.Equals("0"))
                {
                    // 0xFD clears D1 and keeps the other bits.
                    clearbits[0] = (byte)(clearbits[0] & 0xFD);
                }
                else
                {
                    // Any text other than exactly "0", including empty text, sets the bit. For
                    // example, 0x05 becomes 0x07.
                    clearbits[0] = (byte)(clearbits[0] | 0x2);
                }

                SCSGUIConstants.i2c.Write(0x10, (uint)clearbits.Length, clearbits);

                // This read-back is not shown.
                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);
              
            }
            catch (Exception)
            {
            }
        }

        private void clearD2button_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] clearbits = new byte[1];
                // Read-modify-write for bit 2. Example: 0x0F with text "0" becomes 0x0F & 0xFB =
                // 0x0B.
                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);
                if (d2label.Text.Equals("0"))
                {
                    // 0xFB clears D2 and keeps the other bits.
                    clearbits[0] = (byte)(clearbits[0] & 0xFB);
                }
                else
                {
                    // Any text other than "0" ORs in 0x04.
                    clearbits[0] = (byte)(clearbits[0] | 0x4);
                }

                SCSGUIConstants.i2c.Write(0x10, (uint)clearbits.Length, clearbits);

                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);
               
            }
            catch (Exception)
            {
            }
        }

        private void clearD3button_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] clearbits = new byte[1];
                // Read-modify-write for bit 3. Example: 0x03 with text "1" becomes 0x03 | 0x08 =
                // 0x0B.
                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);
                if (d3label.Text.Equals("0"))
                {
                    // 0xF7 clears D3 and keeps the other bits.
                    clearbits[0] = (byte)(clearbits[0] & 0xF7);
                }
                else
                {
                    // Any text other than "0" ORs in 0x08.
                    clearbits[0] = (byte)(clearbits[0] | 0x8);
                }

                SCSGUIConstants.i2c.Write(0x10, (uint)clearbits.Length, clearbits);

                SCSGUIConstants.i2c.Read(0x10, 1, ref clearbits);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared KeyUp handler for d0label–d3label. By the time KeyUp fires, the typed character
        /// is already in the box. On a rejected key the box is reset to "0".
        /// </summary>
        private void testboxD0_D3_keyup(object sender, KeyEventArgs e)
        {
            try
            {
                // The key code is tested, not the resulting text. Boxes other than d0label have no
                // MaxLength, so "101" passes key by key.
                if (!ValidationTextBox(e.KeyValue))
                {
                    MessageBox.Show("Valid entry is either '1' or '0'", "Energy Manager GUI");
                    ((TextBox)sender).Text = "0";
                    // Setting Handled on KeyUp does not remove the character, which has already
                    // been inserted. The reset to "0" on the line above is what clears it.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // On any exception the box is also reset to "0", and the message is shown.
                MessageBox.Show(ex.Message, "Energy Manager GUI");
                ((TextBox)sender).Text = "0";
            }
        }

        /// <summary>
        /// Accepts the Windows key codes for Backspace (8), Delete (46) and the top-row 0 and 1
        /// keys (48, 49). Number-pad digits and every other key return false.
        /// </summary>
        private bool ValidationTextBox(int i)
        {
            bool retVal = false;
            if (i == 8 || i == 46)
            {
                retVal = true;
            }
            else 
            {
                switch (i)
                {
                    case 48:
                        retVal = true;
                        break;
                    case 49:
                        retVal = true;
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Each bit is masked, shifted down to 0 or 1 and shown as text. Example: 0x0B gives D0=1,
        /// D1=1, D2=0, D3=1.
        /// </summary>
        private void setBitLabels(int registerValue)
        {
            int d0bit = registerValue & 0x01;
            d0label.Text = d0bit + "";
            int d1bit = (registerValue & 0x02) >> 1;
            d1label.Text = d1bit + "";
            int d2bit = (registerValue & 0x04) >> 2;
            d2label.Text = d2bit + "";
            int d3bit = (registerValue & 0x08) >> 3;
            d3label.Text = d3bit + "";
        }
       

    /// <summary>
    /// Opens the child dialog modally. It is the same instance that LoadConfiguration and
    /// SaveConfiguration use, so edits made here are saved with this form.
    /// </summary>
    private void energyManagementRegistersbutton_Click(object sender, EventArgs e)
    {
        if (energyManagementRegistersForm == null)
        {
            energyManagementRegistersForm = new EnergyManagementRegistersForm();
        }
        // The dialog is centered on this form and takes its background color each time it opens.
        energyManagementRegistersForm.StartPosition = FormStartPosition.CenterParent;
        energyManagementRegistersForm.BackColor = this.BackColor;
        // A modal form that is closed is hidden, not disposed, so the next click shows the same
        // instance again.
        energyManagementRegistersForm.ShowDialog(this);
    }
        
    private void applyButton_Click(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// Same lazy creation and modal display as the registers dialog, for the low threshold
    /// settings.
    /// </summary>
    private void lowThresholdButton_Click(object sender, EventArgs e)
    {
        if (energyManagerLowThresholdForm == null)
        {
            energyManagerLowThresholdForm = new EnergyManagerLowThresholdForm();
        }
        energyManagerLowThresholdForm.StartPosition=FormStartPosition.CenterParent;
        energyManagerLowThresholdForm.BackColor = this.BackColor;
        energyManagerLowThresholdForm.ShowDialog(this);
    }

    /// <summary>
    /// The child dialogs are disposed inside the same disposing-and-components check as components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();

            if (energyManagementRegistersForm != null)
            {
                energyManagementRegistersForm.Dispose();
            }

            if (energyManagerLowThresholdForm != null)
            {
                energyManagerLowThresholdForm.Dispose();
            }
           
        }
        base.Dispose(disposing);
    }


    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.satelliteEnergygroupBox = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sEnergynumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sEnergytrackBar = new System.Windows.Forms.TrackBar();
            this.thresholdForSatellitegroupBox = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.snumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.sThresholdtrackBar = new System.Windows.Forms.TrackBar();
            this.closebutton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.d3label = new System.Windows.Forms.TextBox();
            this.d2label = new System.Windows.Forms.TextBox();
            this.d1label = new System.Windows.Forms.TextBox();
            this.d0label = new System.Windows.Forms.TextBox();
            this.clearD3button = new System.Windows.Forms.Button();
            this.clearD2button = new System.Windows.Forms.Button();
            this.clearD1button = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.d4label = new System.Windows.Forms.Label();
            this.d5label = new System.Windows.Forms.Label();
            this.d6label = new System.Windows.Forms.Label();
            this.d7label = new System.Windows.Forms.Label();
            this.readButton = new System.Windows.Forms.Button();
            this.clearD0button = new System.Windows.Forms.Button();
            this.satellitegroupBox = new System.Windows.Forms.GroupBox();
            this.subchannelgroupBox = new System.Windows.Forms.GroupBox();
            this.subThresholdgroupBox = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.subnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.subThresholdtrackBar = new System.Windows.Forms.TrackBar();
            this.subEnergygroupBox = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.subEnergynumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.subEnergytrackBar = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.energyManagementRegistersbutton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.lowThresholdButton = new System.Windows.Forms.Button();
            this.satelliteEnergygroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sEnergynumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEnergytrackBar)).BeginInit();
            this.thresholdForSatellitegroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.snumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sThresholdtrackBar)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.satellitegroupBox.SuspendLayout();
            this.subchannelgroupBox.SuspendLayout();
            this.subThresholdgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subThresholdtrackBar)).BeginInit();
            this.subEnergygroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subEnergynumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subEnergytrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // satelliteEnergygroupBox
            // 
            this.satelliteEnergygroupBox.Controls.Add(this.label15);
            this.satelliteEnergygroupBox.Controls.Add(this.label14);
            this.satelliteEnergygroupBox.Controls.Add(this.label1);
            this.satelliteEnergygroupBox.Controls.Add(this.sEnergynumericUpDown);
            this.satelliteEnergygroupBox.Controls.Add(this.sEnergytrackBar);
            this.satelliteEnergygroupBox.Location = new System.Drawing.Point(167, 18);
            this.satelliteEnergygroupBox.Name = "satelliteEnergygroupBox";
            this.satelliteEnergygroupBox.Size = new System.Drawing.Size(151, 360);
            this.satelliteEnergygroupBox.TabIndex = 15;
            this.satelliteEnergygroupBox.TabStop = false;
            this.satelliteEnergygroupBox.Text = " Energy: ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(93, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "24 dB";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(93, 322);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "-100 dB";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(112, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "dB";
            // 
            // sEnergynumericUpDown
            // 
            this.sEnergynumericUpDown.DecimalPlaces = 2;
            this.sEnergynumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sEnergynumericUpDown.Location = new System.Drawing.Point(22, 20);
            this.sEnergynumericUpDown.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.sEnergynumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.sEnergynumericUpDown.Name = "sEnergynumericUpDown";
            this.sEnergynumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.sEnergynumericUpDown.TabIndex = 17;
            this.sEnergynumericUpDown.Tag = "EnergyManagerSatelliteEnergy";
            // 
            // sEnergytrackBar
            // 
            this.sEnergytrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sEnergytrackBar.LargeChange = 1;
            this.sEnergytrackBar.Location = new System.Drawing.Point(45, 49);
            this.sEnergytrackBar.Maximum = 240;
            this.sEnergytrackBar.Minimum = -1000;
            this.sEnergytrackBar.Name = "sEnergytrackBar";
            this.sEnergytrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sEnergytrackBar.Size = new System.Drawing.Size(45, 296);
            this.sEnergytrackBar.TabIndex = 15;
            this.sEnergytrackBar.Tag = "EnergyManagerSatelliteEnergy";
            this.sEnergytrackBar.TickFrequency = 10;
            this.sEnergytrackBar.Value = -100;
            // 
            // thresholdForSatellitegroupBox
            // 
            this.thresholdForSatellitegroupBox.Controls.Add(this.label8);
            this.thresholdForSatellitegroupBox.Controls.Add(this.label6);
            this.thresholdForSatellitegroupBox.Controls.Add(this.snumericUpDown);
            this.thresholdForSatellitegroupBox.Controls.Add(this.label9);
            this.thresholdForSatellitegroupBox.Controls.Add(this.sThresholdtrackBar);
            this.thresholdForSatellitegroupBox.Location = new System.Drawing.Point(15, 18);
            this.thresholdForSatellitegroupBox.Name = "thresholdForSatellitegroupBox";
            this.thresholdForSatellitegroupBox.Size = new System.Drawing.Size(136, 360);
            this.thresholdForSatellitegroupBox.TabIndex = 17;
            this.thresholdForSatellitegroupBox.TabStop = false;
            this.thresholdForSatellitegroupBox.Text = " Threshold: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(86, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "24 dB";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(86, 322);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "-100 dB";
            // 
            // snumericUpDown
            // 
            this.snumericUpDown.DecimalPlaces = 2;
            this.snumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.snumericUpDown.Location = new System.Drawing.Point(28, 20);
            this.snumericUpDown.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.snumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.snumericUpDown.Name = "snumericUpDown";
            this.snumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.snumericUpDown.TabIndex = 18;
            this.snumericUpDown.Tag = "EnergyManagerSatelliteThreshold";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(102, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "dB";
            // 
            // sThresholdtrackBar
            // 
            this.sThresholdtrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sThresholdtrackBar.LargeChange = 1;
            this.sThresholdtrackBar.Location = new System.Drawing.Point(38, 49);
            this.sThresholdtrackBar.Maximum = 240;
            this.sThresholdtrackBar.Minimum = -1000;
            this.sThresholdtrackBar.Name = "sThresholdtrackBar";
            this.sThresholdtrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.sThresholdtrackBar.Size = new System.Drawing.Size(45, 296);
            this.sThresholdtrackBar.TabIndex = 0;
            this.sThresholdtrackBar.Tag = "EnergyManagerSatelliteThreshold";
            this.sThresholdtrackBar.TickFrequency = 10;
            this.sThresholdtrackBar.Value = -100;
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(317, 544);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 20;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.d3label);
            this.groupBox4.Controls.Add(this.d2label);
            this.groupBox4.Controls.Add(this.d1label);
            this.groupBox4.Controls.Add(this.d0label);
            this.groupBox4.Controls.Add(this.clearD3button);
            this.groupBox4.Controls.Add(this.clearD2button);
            this.groupBox4.Controls.Add(this.clearD1button);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.d4label);
            this.groupBox4.Controls.Add(this.d5label);
            this.groupBox4.Controls.Add(this.d6label);
            this.groupBox4.Controls.Add(this.d7label);
            this.groupBox4.Controls.Add(this.readButton);
            this.groupBox4.Controls.Add(this.clearD0button);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox4.Location = new System.Drawing.Point(12, 415);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(709, 100);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " Energy Manager Status: ";
            // 
            // d3label
            // 
            this.d3label.Location = new System.Drawing.Point(314, 35);
            this.d3label.Name = "d3label";
            this.d3label.Size = new System.Drawing.Size(70, 20);
            this.d3label.TabIndex = 51;
            this.d3label.Text = "0";
            this.d3label.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // d2label
            // 
            this.d2label.Location = new System.Drawing.Point(389, 35);
            this.d2label.Name = "d2label";
            this.d2label.Size = new System.Drawing.Size(70, 20);
            this.d2label.TabIndex = 50;
            this.d2label.Text = "0";
            this.d2label.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // d1label
            // 
            this.d1label.Location = new System.Drawing.Point(464, 35);
            this.d1label.Name = "d1label";
            this.d1label.Size = new System.Drawing.Size(70, 20);
            this.d1label.TabIndex = 49;
            this.d1label.Text = "0";
            this.d1label.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // d0label
            // 
            this.d0label.Location = new System.Drawing.Point(539, 35);
            this.d0label.MaxLength = 1;
            this.d0label.Name = "d0label";
            this.d0label.Size = new System.Drawing.Size(70, 20);
            this.d0label.TabIndex = 48;
            this.d0label.Text = "0";
            this.d0label.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // clearD3button
            // 
            this.clearD3button.Location = new System.Drawing.Point(314, 62);
            this.clearD3button.Name = "clearD3button";
            this.clearD3button.Size = new System.Drawing.Size(70, 23);
            this.clearD3button.TabIndex = 47;
            this.clearD3button.Text = "Set Value";
            this.clearD3button.UseVisualStyleBackColor = true;
            this.clearD3button.Click += new System.EventHandler(this.clearD3button_Click);
            // 
            // clearD2button
            // 
            this.clearD2button.Location = new System.Drawing.Point(389, 62);
            this.clearD2button.Name = "clearD2button";
            this.clearD2button.Size = new System.Drawing.Size(70, 23);
            this.clearD2button.TabIndex = 46;
            this.clearD2button.Text = "Set Value";
            this.clearD2button.UseVisualStyleBackColor = true;
            this.clearD2button.Click += new System.EventHandler(this.clearD2button_Click);
            // 
            // clearD1button
            // 
            this.clearD1button.Location = new System.Drawing.Point(464, 62);
            this.clearD1button.Name = "clearD1button";
            this.clearD1button.Size = new System.Drawing.Size(70, 23);
            this.clearD1button.TabIndex = 45;
            this.clearD1button.Text = "Set Value";
            this.clearD1button.UseVisualStyleBackColor = true;
            this.clearD1button.Click += new System.EventHandler(this.clearD1button_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(564, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 13);
            this.label25.TabIndex = 44;
            this.label25.Text = "D0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(489, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 13);
            this.label24.TabIndex = 43;
            this.label24.Text = "D1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(414, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "D2";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(339, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 13);
            this.label22.TabIndex = 41;
            this.label22.Text = "D3";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(264, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 13);
            this.label21.TabIndex = 40;
            this.label21.Text = "D4";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(189, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "D5";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(114, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 13);
            this.label19.TabIndex = 38;
            this.label19.Text = "D6";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(39, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "D7";
            // 
            // d4label
            // 
            this.d4label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.d4label.Location = new System.Drawing.Point(239, 36);
            this.d4label.Name = "d4label";
            this.d4label.Size = new System.Drawing.Size(70, 19);
            this.d4label.TabIndex = 33;
            this.d4label.Text = "0";
            this.d4label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // d5label
            // 
            this.d5label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.d5label.Location = new System.Drawing.Point(164, 36);
            this.d5label.Name = "d5label";
            this.d5label.Size = new System.Drawing.Size(70, 19);
            this.d5label.TabIndex = 32;
            this.d5label.Text = "0";
            this.d5label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // d6label
            // 
            this.d6label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.d6label.Location = new System.Drawing.Point(89, 36);
            this.d6label.Name = "d6label";
            this.d6label.Size = new System.Drawing.Size(70, 19);
            this.d6label.TabIndex = 31;
            this.d6label.Text = "0";
            this.d6label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // d7label
            // 
            this.d7label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.d7label.Location = new System.Drawing.Point(14, 36);
            this.d7label.Name = "d7label";
            this.d7label.Size = new System.Drawing.Size(70, 19);
            this.d7label.TabIndex = 30;
            this.d7label.Text = "0";
            this.d7label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(618, 39);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(77, 23);
            this.readButton.TabIndex = 29;
            this.readButton.Text = "Read 0x10";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // clearD0button
            // 
            this.clearD0button.Location = new System.Drawing.Point(539, 62);
            this.clearD0button.Name = "clearD0button";
            this.clearD0button.Size = new System.Drawing.Size(70, 23);
            this.clearD0button.TabIndex = 27;
            this.clearD0button.Text = "Set Value";
            this.clearD0button.UseVisualStyleBackColor = true;
            this.clearD0button.Click += new System.EventHandler(this.clearD0button_Click);
            // 
            // satellitegroupBox
            // 
            this.satellitegroupBox.Controls.Add(this.thresholdForSatellitegroupBox);
            this.satellitegroupBox.Controls.Add(this.satelliteEnergygroupBox);
            this.satellitegroupBox.Location = new System.Drawing.Point(12, 12);
            this.satellitegroupBox.Name = "satellitegroupBox";
            this.satellitegroupBox.Size = new System.Drawing.Size(334, 392);
            this.satellitegroupBox.TabIndex = 29;
            this.satellitegroupBox.TabStop = false;
            this.satellitegroupBox.Text = " Filters for Satellite channels: ";
            // 
            // subchannelgroupBox
            // 
            this.subchannelgroupBox.Controls.Add(this.subThresholdgroupBox);
            this.subchannelgroupBox.Controls.Add(this.subEnergygroupBox);
            this.subchannelgroupBox.Location = new System.Drawing.Point(382, 12);
            this.subchannelgroupBox.Name = "subchannelgroupBox";
            this.subchannelgroupBox.Size = new System.Drawing.Size(339, 392);
            this.subchannelgroupBox.TabIndex = 30;
            this.subchannelgroupBox.TabStop = false;
            this.subchannelgroupBox.Text = " Filters for Sub channels: ";
            // 
            // subThresholdgroupBox
            // 
            this.subThresholdgroupBox.Controls.Add(this.label13);
            this.subThresholdgroupBox.Controls.Add(this.label12);
            this.subThresholdgroupBox.Controls.Add(this.subnumericUpDown);
            this.subThresholdgroupBox.Controls.Add(this.label3);
            this.subThresholdgroupBox.Controls.Add(this.subThresholdtrackBar);
            this.subThresholdgroupBox.Location = new System.Drawing.Point(14, 19);
            this.subThresholdgroupBox.Name = "subThresholdgroupBox";
            this.subThresholdgroupBox.Size = new System.Drawing.Size(145, 360);
            this.subThresholdgroupBox.TabIndex = 17;
            this.subThresholdgroupBox.TabStop = false;
            this.subThresholdgroupBox.Text = " Threshold: ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(94, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "24 dB";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(94, 322);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "-100 dB";
            // 
            // subnumericUpDown
            // 
            this.subnumericUpDown.DecimalPlaces = 2;
            this.subnumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.subnumericUpDown.Location = new System.Drawing.Point(31, 20);
            this.subnumericUpDown.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.subnumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.subnumericUpDown.Name = "subnumericUpDown";
            this.subnumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.subnumericUpDown.TabIndex = 19;
            this.subnumericUpDown.Tag = "EnergyManagerSubThreshold";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(108, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "dB";
            // 
            // subThresholdtrackBar
            // 
            this.subThresholdtrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.subThresholdtrackBar.LargeChange = 1;
            this.subThresholdtrackBar.Location = new System.Drawing.Point(43, 49);
            this.subThresholdtrackBar.Maximum = 240;
            this.subThresholdtrackBar.Minimum = -1000;
            this.subThresholdtrackBar.Name = "subThresholdtrackBar";
            this.subThresholdtrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.subThresholdtrackBar.Size = new System.Drawing.Size(45, 295);
            this.subThresholdtrackBar.TabIndex = 0;
            this.subThresholdtrackBar.Tag = "EnergyManagerSubThreshold";
            this.subThresholdtrackBar.TickFrequency = 10;
            this.subThresholdtrackBar.Value = -100;
            // 
            // subEnergygroupBox
            // 
            this.subEnergygroupBox.Controls.Add(this.label16);
            this.subEnergygroupBox.Controls.Add(this.label2);
            this.subEnergygroupBox.Controls.Add(this.subEnergynumericUpDown);
            this.subEnergygroupBox.Controls.Add(this.subEnergytrackBar);
            this.subEnergygroupBox.Controls.Add(this.label11);
            this.subEnergygroupBox.Location = new System.Drawing.Point(172, 19);
            this.subEnergygroupBox.Name = "subEnergygroupBox";
            this.subEnergygroupBox.Size = new System.Drawing.Size(151, 360);
            this.subEnergygroupBox.TabIndex = 15;
            this.subEnergygroupBox.TabStop = false;
            this.subEnergygroupBox.Text = " Energy: ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(94, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 33;
            this.label16.Text = "24 dB";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 322);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "-100 dB";
            // 
            // subEnergynumericUpDown
            // 
            this.subEnergynumericUpDown.DecimalPlaces = 2;
            this.subEnergynumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.subEnergynumericUpDown.Location = new System.Drawing.Point(30, 20);
            this.subEnergynumericUpDown.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.subEnergynumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.subEnergynumericUpDown.Name = "subEnergynumericUpDown";
            this.subEnergynumericUpDown.Size = new System.Drawing.Size(83, 20);
            this.subEnergynumericUpDown.TabIndex = 18;
            this.subEnergynumericUpDown.Tag = "EnergyManagerSubEnergy";
            // 
            // subEnergytrackBar
            // 
            this.subEnergytrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.subEnergytrackBar.LargeChange = 1;
            this.subEnergytrackBar.Location = new System.Drawing.Point(48, 49);
            this.subEnergytrackBar.Maximum = 240;
            this.subEnergytrackBar.Minimum = -1000;
            this.subEnergytrackBar.Name = "subEnergytrackBar";
            this.subEnergytrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.subEnergytrackBar.Size = new System.Drawing.Size(45, 295);
            this.subEnergytrackBar.TabIndex = 15;
            this.subEnergytrackBar.Tag = "EnergyManagerSubEnergy";
            this.subEnergytrackBar.TickFrequency = 10;
            this.subEnergytrackBar.Value = -100;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(116, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "dB";
            // 
            // energyManagementRegistersbutton
            // 
            this.energyManagementRegistersbutton.Location = new System.Drawing.Point(602, 526);
            this.energyManagementRegistersbutton.Name = "energyManagementRegistersbutton";
            this.energyManagementRegistersbutton.Size = new System.Drawing.Size(119, 41);
            this.energyManagementRegistersbutton.TabIndex = 31;
            this.energyManagementRegistersbutton.Text = "Energy Management Registers";
            this.energyManagementRegistersbutton.UseVisualStyleBackColor = true;
            this.energyManagementRegistersbutton.Click += new System.EventHandler(this.energyManagementRegistersbutton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(399, 544);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 32;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // lowThresholdButton
            // 
            this.lowThresholdButton.Location = new System.Drawing.Point(487, 544);
            this.lowThresholdButton.Name = "lowThresholdButton";
            this.lowThresholdButton.Size = new System.Drawing.Size(103, 23);
            this.lowThresholdButton.TabIndex = 33;
            this.lowThresholdButton.Text = "Low Threshold";
            this.lowThresholdButton.UseVisualStyleBackColor = true;
            this.lowThresholdButton.Click += new System.EventHandler(this.lowThresholdButton_Click);
            // 
            // EnergyManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 579);
            this.Controls.Add(this.lowThresholdButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.energyManagementRegistersbutton);
            this.Controls.Add(this.subchannelgroupBox);
            this.Controls.Add(this.satellitegroupBox);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.closebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EnergyManagerForm";
            this.Text = "Energy Manager Setting (0xBB-0xBE, 0xB3-0xBA, 0x10)";
            this.satelliteEnergygroupBox.ResumeLayout(false);
            this.satelliteEnergygroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sEnergynumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sEnergytrackBar)).EndInit();
            this.thresholdForSatellitegroupBox.ResumeLayout(false);
            this.thresholdForSatellitegroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.snumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sThresholdtrackBar)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.satellitegroupBox.ResumeLayout(false);
            this.subchannelgroupBox.ResumeLayout(false);
            this.subThresholdgroupBox.ResumeLayout(false);
            this.subThresholdgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subThresholdtrackBar)).EndInit();
            this.subEnergygroupBox.ResumeLayout(false);
            this.subEnergygroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subEnergynumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subEnergytrackBar)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
        #region UI Components

    /// <summary>
    /// Designer-created controls. Each track bar shares its Tag string with the numeric box it is
    /// paired with.
    /// </summary>
    private System.Windows.Forms.GroupBox satelliteEnergygroupBox;
    private System.Windows.Forms.TrackBar sEnergytrackBar;
    private System.Windows.Forms.GroupBox thresholdForSatellitegroupBox;
    private System.Windows.Forms.TrackBar sThresholdtrackBar;
    private System.Windows.Forms.Button closebutton;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Button clearD0button;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button readButton;
    private System.Windows.Forms.GroupBox satellitegroupBox;
    private System.Windows.Forms.GroupBox subchannelgroupBox;
    private System.Windows.Forms.GroupBox subThresholdgroupBox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TrackBar subThresholdtrackBar;
    private System.Windows.Forms.GroupBox subEnergygroupBox;
    private System.Windows.Forms.TrackBar subEnergytrackBar;
    private System.Windows.Forms.Label label11;
    /// <summary>
    /// D4–D7 are plain labels, set only by LoadConfiguration. D0–D3 are the text boxes declared
    /// below.
    /// </summary>
    private System.Windows.Forms.Label d7label;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label d4label;
    private System.Windows.Forms.Label d5label;
    private System.Windows.Forms.Label d6label;
    private System.Windows.Forms.Button clearD3button;
    private System.Windows.Forms.Button clearD2button;
    private System.Windows.Forms.Button clearD1button;
    #endregion

    /// <summary>
    /// Each box allows -100..24 in steps of 0.1 with two decimals, and is kept in step with the
    /// track bar that has the same Tag.
    /// </summary>
    private System.Windows.Forms.NumericUpDown snumericUpDown;
    private System.Windows.Forms.NumericUpDown subnumericUpDown;
    private System.Windows.Forms.NumericUpDown sEnergynumericUpDown;
    private System.Windows.Forms.NumericUpDown subEnergynumericUpDown;

    private System.Windows.Forms.Button energyManagementRegistersbutton;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label2;


    private System.Windows.Forms.Button applyButton;
    /// <summary>
    /// Editable bit boxes. Their text decides whether the matching Set Value button clears the bit
    /// ("0") or sets it.
    /// </summary>
    private System.Windows.Forms.TextBox d1label;
    private System.Windows.Forms.TextBox d0label;
    private System.Windows.Forms.TextBox d3label;
    private System.Windows.Forms.TextBox d2label;
    private System.Windows.Forms.Button lowThresholdButton;
}
}
