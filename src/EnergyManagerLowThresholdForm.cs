using System;
using System.Globalization;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Low thresholds of the energy manager in dB: satellite (0xBC) and sub (0xBE). Opened, saved
    /// and loaded by EnergyManagerForm.
    /// </summary>
    public partial class EnergyManagerLowThresholdForm : SCSFormBase
    {
        public EnergyManagerLowThresholdForm()
        {
            InitializeComponent();
            InitializeModule();
        }

        public override void InitializeModule()
        {
            try
            {
                EnergyManagerDataModel model = SCSGUIConstants.getEnergyManagerDataModel();
                satellitenumericUpDown.Value = decimal.Parse(model.propNameValuePair[SCSGUIConstants.EnergyManagerSatelliteLowThreshold]);
                subnumericUpDown.Value = decimal.Parse(model.propNameValuePair[SCSGUIConstants.EnergyManagerSubLowThreshold]);
            }
            catch (Exception ex)
            {
                SCSGUIConstants.writeToLogFile("EnergyManagerLowThresholdForm InitializeModule " + ex.Message);
            }
            satellitenumericUpDown.ValueChanged += new EventHandler(numericUpDown_ValueChanged);
            subnumericUpDown.ValueChanged += new EventHandler(numericUpDown_ValueChanged);
        }

        /// <summary>
        /// Reads the LowThreshold element that SaveConfiguration writes, inside the
        /// EnergyManagerSettings element, after the parent's own elements.
        /// </summary>
        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.LowThreshold);
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.SatteliteChannelFilters);
            SetValue(satellitenumericUpDown, config.GetValidatedAttribute<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.threshold));
            config.FindElementStrict(SCSGUIConstants.EnergyManagerSettingsConstants.SubChannelFilters);
            SetValue(subnumericUpDown, config.GetValidatedAttribute<decimal>(SCSGUIConstants.EnergyManagerSettingsConstants.threshold));
            isConfigLoaded = true;
        }

        /// <summary>
        /// Sets the box as a user would. A value the box already shows is still written, since
        /// the model may have been changed elsewhere.
        /// </summary>
        private void SetValue(NumericUpDown box, decimal value)
        {
            if (box.Value == value)
                numericUpDown_ValueChanged(box, EventArgs.Empty);
            else
                box.Value = value;
        }

        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            config.WriteStartElement(SCSGUIConstants.EnergyManagerSettingsConstants.LowThreshold, XmlLite.ElementScope.Sibling);
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.SatteliteChannelFilters, XmlLite.ElementScope.StartDescendant,
                SCSGUIConstants.EnergyManagerSettingsConstants.threshold, ModelValue(SCSGUIConstants.EnergyManagerSatelliteLowThreshold));
            config.WriteElement(SCSGUIConstants.EnergyManagerSettingsConstants.SubChannelFilters, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.EnergyManagerSettingsConstants.threshold, ModelValue(SCSGUIConstants.EnergyManagerSubLowThreshold));
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        /// <summary>The model's value in dB, written culture-independent.</summary>
        private static string ModelValue(string name)
        {
            return decimal.Parse(SCSGUIConstants.getEnergyManagerDataModel().propNameValuePair[name]).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores the box's value under the property name in its Tag and writes the register.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown box = (NumericUpDown)sender;
                string name = (string)box.Tag;
                EnergyManagerDataModel model = SCSGUIConstants.getEnergyManagerDataModel();
                model.propNameValuePair[name] = box.Value + "";
                model.propNameValuePair[SCSGUIConstants.changedProperty] = name;
                model.OnPropertyChanged();
            }
            catch (Exception ex)
            {
                SCSGUIConstants.writeToLogFile("EnergyManagerLowThresholdForm " + ex.Message);
            }
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
