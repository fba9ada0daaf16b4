/*
 * Lets the user view and change the device address kept in a text file that the shared I2C object
 * names, falling back to the PPSI2C environment variable when that file yields nothing. A change
 * can come from the Change button or from a loaded XML configuration. Both paths refuse while
 * connected, require the text to parse as hexadecimal, ask for confirmation, write the file, and
 * then recreate the shared I2C instance before re-reading the address into this form and the main
 * frame's label. Saving configuration stores whatever address getCurrentAddress returns at that
 * moment.
 */
using System;
using CalteZa.Common;
using CalteZa.Common.Enums;
using System.Windows.Forms;
using System.Globalization;

namespace CalteZa.Gde
{
    public partial class ChangeDeviceAddressForm : SCSFormBase
    {
        public ChangeDeviceAddressForm()
        {
            InitializeComponent();
            this.InitializeModule();
        }

        public override void InitializeModule()
        {
            // Shows the address as currently stored, so the box reflects the file, or the
            // environment variable when the file is empty.
            string currentAddress = getCurrentAddress();

            currentAddresstextBox.Text = currentAddress;

        }
        /// <summary>
        /// Device Address changes in this function
        /// </summary>
        private void ChangeDeviceAddress()
        {
            // The address can only be switched while no device session is open; the user is told
            // and nothing is changed.
            if (SCSGUIConstants.sCSMainFrame.ConnectionStatus == ConnectionStatusType.CONNECTED)
            {
                MessageBox.Show("Please disconnect from device before changing the device address.", SCSGUIConstants.sCSMainFrame.Text +
                  " [Information]", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string deviceAddress = changedToAddresstextBox.Text.Trim();
            int intResult;
            try
            {
                // HexNumber accepts bare hex digits only, so "1A" parses to 26 while "0x1A" or an
                // empty box throws and lands in the catch below.
                intResult = int.Parse(deviceAddress, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid device address. The configuration file may have been modified."
                    + Environment.NewLine + "The current device address will be used.", SCSGUIConstants.sCSMainFrame.Text +
                    " [Error]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                changedToAddresstextBox.Text = "";
                return;
            }

            if (deviceAddress == String.Empty)
            {
                MessageBox.Show("Device address missing. The configuration file may have been modified."
                    + Environment.NewLine + "The current device address will be used.", SCSGUIConstants.sCSMainFrame.Text +
                    " [Error]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (deviceAddress.StartsWith("x"))
            {
                MessageBox.Show("Invalid device address format. The configuration file may have been modified."
                    + Environment.NewLine + "The current device address will be used.", SCSGUIConstants.sCSMainFrame.Text +
                    " [Error]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                changedToAddresstextBox.Text = "";
                return;
            }

            // This is a text comparison after trimming, not a numeric one, so "1a" against a
            // current "1A" is treated as a different address; an equal address returns here
            // without any prompt.
            if (currentAddresstextBox.Text.Trim().Equals(deviceAddress))
            {
                return;
            }

            DialogResult result = MessageBox.Show("The device address in the configuration file does not match to the current device address."
                + Environment.NewLine + "Are you sure you want to change the device address?", SCSGUIConstants.sCSMainFrame.Text + " [Warning]", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
            {
                return;
            }

            bool isAddressChanged = false;
            // The returned flag reports whether writing all three lines of the address file
            // completed without an exception.
            isAddressChanged = writeDeviceAddressToFile(deviceAddress);

            if (isAddressChanged)
            {
                // The I2C instance is rebuilt after the file is written, and the current address
                // is read back through this new instance.
                SCSGUIConstants.i2c = SCSGUIConstants.CreateI2CInstance();
                currentAddresstextBox.Text = getCurrentAddress();
                // The label prefix follows the main frame's connect button text: "from" when it
                // reads "Connect", "to" otherwise.
                if (SCSGUIConstants.sCSMainFrame.connectButton.Text == "Connect")
                {
                    SCSGUIConstants.sCSMainFrame.deviceAddresslabel.Text = "from Dev Addr:" + getCurrentAddress();
                }
                else
                {
                    SCSGUIConstants.sCSMainFrame.deviceAddresslabel.Text = "to Dev Addr:" + getCurrentAddress();
                }
                changedToAddresstextBox.Text = "";
                MessageBox.Show("Device Address is changed successfuly", SCSGUIConstants.sCSMainFrame.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Device Address set failed. Please set System Environment variable " + SCSGUIConstants.PPSI2C + " from control panel.", SCSGUIConstants.sCSMainFrame.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs the full change sequence from a configuration value, so loading can show message
        /// boxes and a Yes/No prompt; isConfigLoaded stays false until that sequence returns.
        /// </summary>
        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            changedToAddresstextBox.Text = config.GetValidatedAttribute<string>(SCSGUIConstants.MainFrameConstants.deviceAddress).ToString();
            ChangeDeviceAddress();
            isConfigLoaded = true;
        }
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            // Stores the address from the file or environment variable, not the text typed into
            // the change box.
            config.WriteAttributeString(SCSGUIConstants.MainFrameConstants.deviceAddress, getCurrentAddress());
            isConfigSaved = true;
        }
        /// <summary>
        /// Same sequence as ChangeDeviceAddress, but the empty, "x"-prefixed and unchanged cases
        /// share one message, and an unchanged address is reported to the user instead of being
        /// ignored silently.
        /// </summary>
        private void changebutton_Click(object sender, EventArgs e)
        {
            if (SCSGUIConstants.sCSMainFrame.ConnectionStatus == ConnectionStatusType.CONNECTED)
            {
                MessageBox.Show("Please disconnect from device before changing the device address");
                return;
            }

            string deviceAddress = changedToAddresstextBox.Text.Trim();
            int intResult;
            try
            {
                intResult = int.Parse(deviceAddress, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid address. Please enter different address in Hex value without 0x prefix");
                changedToAddresstextBox.Text = "";
                return;
            }

            // An address equal to the current one, as trimmed text, is rejected here together with
            // the format cases.
            if (deviceAddress == String.Empty || deviceAddress.StartsWith("x") || currentAddresstextBox.Text.Trim().Equals(deviceAddress))
            {
                MessageBox.Show("Please enter different address in Hex value without 0x prefix");
                return;
            }

            DialogResult result = MessageBox.Show("Are you sure you want to change the device address?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
            {
                return;
            }

            bool isAddressChanged = false;
            isAddressChanged = writeDeviceAddressToFile(deviceAddress);

            if (isAddressChanged)
            {
                SCSGUIConstants.i2c = SCSGUIConstants.CreateI2CInstance();
                currentAddresstextBox.Text = getCurrentAddress();
                if (SCSGUIConstants.sCSMainFrame.connectButton.Text == "Connect")
                {
                    SCSGUIConstants.sCSMainFrame.deviceAddresslabel.Text = "from Dev Addr:" + getCurrentAddress();
                }
                else
                {
                    SCSGUIConstants.sCSMainFrame.deviceAddresslabel.Text = "to Dev Addr:" + getCurrentAddress();
                }
                changedToAddresstextBox.Text = "";
                MessageBox.Show("Device Address is changed successfuly");
            }
            else
            {
                MessageBox.Show("Device Address set failed. Please set System Environment variable " + SCSGUIConstants.PPSI2C + " from control panel");
            }
        }

        /// <summary>
        /// Static, so other code can read the address without an instance of this form. When the
        /// file read returns null or "", the PPSI2C environment variable is used instead, and that
        /// value may itself be null.
        /// </summary>
        public static string getCurrentAddress()
        {
            string deviceAddress = "";

            deviceAddress = SCSGUIConstants.i2c.readingFromTextFile(SCSGUIConstants.i2c.deviceAddressConfigFileName);

            if (deviceAddress == null || deviceAddress == "")
            {
                deviceAddress = Environment.GetEnvironmentVariable("PPSI2C"); 
            }
            return deviceAddress;
        }

        /// <summary>
        /// Rewrites the file as two fixed header lines followed by the address, with no newline
        /// after the address. Any exception from the three writes is logged and turns the result
        /// into false instead of propagating.
        /// </summary>
        public bool writeDeviceAddressToFile(string deviceAddress)
        {
            bool isSucceeded = true;
            try
            {
                // WriteToFile starts the file with the first header line, and the two appends
                // after it add the second header line and the address.
                SDS_FileUtils.WriteToFile(SCSGUIConstants.i2c.deviceAddressConfigFileName, "#this is device address in Hex. Please don't write 0x infront of the number" + Environment.NewLine);
                SDS_FileUtils.AppendToFile(SCSGUIConstants.i2c.deviceAddressConfigFileName, "!!! Please read the above line" + Environment.NewLine);
                SDS_FileUtils.AppendToFile(SCSGUIConstants.i2c.deviceAddressConfigFileName, deviceAddress);
                SCSGUIConstants.writeToLogFile("Device address is set to " + deviceAddress);
            }
            catch (Exception)
            {
                SCSGUIConstants.writeToLogFile("Problem writing " + SCSGUIConstants.i2c.deviceAddressConfigFileName + " file");
                isSucceeded = false;
            }
            return isSucceeded;
        }

        /// <summary>
        /// Closing only dismisses the dialog; a change already written to the file and the rebuilt
        /// I2C instance stay in effect.
        /// </summary>
        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
