using System;
using System.Globalization;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// I2S output mixing gains (0xE3-0xE8), decimals written as 5.23 words. The L-R gain and the C
    /// gain are one register for both outputs, so the L_OUT and R_OUT boxes of those two follow
    /// each other.
    /// </summary>
    public partial class I2sForm : SCSFormBase
    {
        /// <summary>Attribute names, in the order of the four boxes of each output.</summary>
        static readonly string[] names = { SCSGUIConstants.I2SOutConstants.l_r, SCSGUIConstants.I2SOutConstants.c,
            SCSGUIConstants.I2SOutConstants.ls, SCSGUIConstants.I2SOutConstants.rs };

        public I2sForm()
        {
            InitializeComponent();
            InitializeModule();
        }

        public override void InitializeModule()
        {
            try
            {
                I2SDataModel model = SCSGUIConstants.getI2SDataModel();
                foreach (NumericUpDown gain in gains)
                    gain.Value = decimal.Parse(model.propNameValuePair[(string)gain.Tag], CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
            }
            foreach (NumericUpDown gain in gains)
                gain.ValueChanged += new EventHandler(gain_ValueChanged);
        }

        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            config.FindElementStrict(SCSGUIConstants.Module.I2SOut);
            for (int i = 0; i < 8; i++)
            {
                if (i % 4 == 0)
                    config.FindElementStrict(i == 0 ? SCSGUIConstants.I2SOutConstants.L_OUTCoefficients : SCSGUIConstants.I2SOutConstants.R_OUTCoefficients);
                gains[i].Value = config.GetValidatedAttribute<decimal>(names[i % 4]);
            }
            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes I2S_Out with L_OUT_Coefficients and R_OUT_Coefficients, each holding the model's
        /// l_r, c, ls and rs values as attributes.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            I2SDataModel model = SCSGUIConstants.getI2SDataModel();
            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.I2SOut, XmlLite.ElementScope.Sibling);
            for (int i = 0; i < 8; i += 4)
            {
                string[] attributes = new string[8];
                for (int j = 0; j < 4; j++)
                {
                    attributes[2 * j] = names[j];
                    attributes[2 * j + 1] = model.propNameValuePair[(string)gains[i + j].Tag];
                }
                config.WriteElement(i == 0 ? SCSGUIConstants.I2SOutConstants.L_OUTCoefficients : SCSGUIConstants.I2SOutConstants.R_OUTCoefficients,
                    i == 0 ? XmlLite.ElementScope.StartDescendant : XmlLite.ElementScope.Sibling, attributes);
            }
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        private void gain_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown gain = (NumericUpDown)sender;
            I2SDataModel model = SCSGUIConstants.getI2SDataModel();
            string key = (string)gain.Tag;
            string value = gain.Value.ToString(CultureInfo.InvariantCulture);
            if (model == null || model.propNameValuePair[key] == value)
                return;
            model.propNameValuePair[key] = value;
            model.propNameValuePair[SCSGUIConstants.changedProperty] = key;
            model.OnPropertyChanged();
            // L-R and C: the other output's box shares the register.
            int i = Array.IndexOf(gains, gain);
            if (i % 4 < 2)
                gains[(i + 4) % 8].Value = gain.Value;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
