using System;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// This class defines the EVM settings dialog.
    /// This class inherits from the SCSFormBase
    /// <seealso cref="SCSFormBase"/>
    /// </summary>
    public partial class EVMFrame : SCSFormBase
    {
        #region Constructor

        /// <summary>
        /// Constructor: EVMFrame
        /// This is the constructor of the class: EVMFrame.
        /// </summary>
        public EVMFrame()
        {
            // Must follow InitializeComponent: InitializeModule uses the controls and the event
            // handlers wired there.
            this.InitializeComponent();
            this.InitializeModule();
        }
        #endregion

        #region Override the base class method - InitializeModule

        /// <summary>
        /// Initializes the module.This is an virtual method of the base class:SCSFormBase.This method must be overridden in 
        ///	the derived class.This method is called by the constructor to initialize GUI elements.
        /// <seealso cref="SCSFormBase"/>
        /// </summary>
        public override void InitializeModule()
        {
			// Strips the three-character "TAS" prefix that
			// currentDevicecomboBox_SelectedValueChanged adds, so "TAS5538" becomes "5538" and can
			// match a combo item exactly.
			string currentDevice = SCSGUIConstants.CurrentDevice.Substring(3);
			currentDevicecomboBox.SelectedItem = currentDevice;

			// Strips the four-character "Rate" prefix, so "Rate48" becomes "48".
			string currentRate = SCSGUIConstants.CurrentRate.Substring(4);
			// Selecting an item raises SelectedValueChanged, so opening the dialog also rewrites
			// CurrentRate, relabels the main window and reruns the I2C and biquad updates.
			currentRatecomboBox.SelectedItem = currentRate;

			// Any value other than "0" checks the box.
			if (SCSGUIConstants.toneMode.Equals("0"))
			{
				toneModecheckBox.Checked = false;
			}
			else
			{
				toneModecheckBox.Checked = true; 
			}

			if (SCSGUIConstants.drcMode.Equals("0"))
			{
				drcModecheckBox.Checked = false;
			}
			else
			{
				drcModecheckBox.Checked = true;
			}
        }
        #endregion

        #region Override the base class method - LoadConfiguration
        /// <summary>
        /// Loads the GUI element values from the Configuration XML file. 
        /// This is an virtual method of the base class:SCSFormBase. 
        /// This method must be overridden in the derived class. 
        /// <seealso cref="SCSFormBase"/>  
        /// </summary>
        /// <param name="config">XML config stream</param>
        public override void LoadConfiguration(XmlLite config)
        {
            // Configuration has not been loaded, set flag to false
            this.isConfigLoaded = false;
            //Find leading tag for this module
            config.FindElementStrict(SCSGUIConstants.Module.EVM);
            this.currentDevicecomboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.EVMConstants.currentDevice);//current device
			this.currentRatecomboBox.SelectedItem = config.GetValidatedAttribute<string>(SCSGUIConstants.EVMConstants.currentRate);//current rate
            // Reached only if both selections above complete; if anything above throws, the flag
            // stays false.
            this.isConfigLoaded = true;
        }
        #endregion

        #region Override the base class method - SaveConfiguration
        /// <summary>
        /// Saves the GUI element values to the Configuration XML file.
        /// This is an virtual method of the base class:SCSFormBase. 
        /// This method must be overridden in the derived class. 
        /// <seealso cref="SCSFormBase"/>  
        /// </summary>
        /// <param name="config">XML config stream</param>
        public override void SaveConfiguration(XmlLite config)
        {
            // Configuration has not been saved, set flag to false
            this.isConfigSaved = false;
            config.NewLine();
			// Text of a DropDownList combo is the bare item, such as "48" without the "Rate"
			// prefix, which is the form LoadConfiguration assigns back to SelectedItem.
			config.WriteElement(SCSGUIConstants.Module.EVM, XmlLite.ElementScope.Open,
                                  SCSGUIConstants.EVMConstants.currentDevice, this.currentDevicecomboBox.Text,
                                  SCSGUIConstants.EVMConstants.currentRate, this.currentRatecomboBox.Text);
            
            // flag to true since saving via this method is complete
            this.isConfigSaved = true;
        }
        #endregion

		private void currentDevicecomboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			SCSGUIConstants.CurrentDevice = "TAS" + this.currentDevicecomboBox.SelectedItem.ToString();
		}

		private void toneModecheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (toneModecheckBox.Checked)
			{
				SCSGUIConstants.toneMode = "1"; 
			}
			else
			{
				SCSGUIConstants.toneMode = "0"; 
			}
		}

		private void drcModecheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (drcModecheckBox.Checked)
			{
				SCSGUIConstants.drcMode = "1";
			}
			else
			{
				SCSGUIConstants.drcMode = "0";
			}
		}

		private void currentRatecomboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			SCSGUIConstants.CurrentRate = "Rate" + currentRatecomboBox.SelectedItem.ToString();
			// For item "48" the label reads "Current Rate: 48K".
			SCSGUIConstants.sCSMainFrame.currentRatelabel.Text = "Current Rate: " + currentRatecomboBox.SelectedItem.ToString() + "K";
			SCSGUIConstants.setAciveFlagForI2CInterface();
			SCSGUIConstants.turnOnOffBiquadForCurrentRate();

		}

		private void closebutton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void currentRatecomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

    }
}
