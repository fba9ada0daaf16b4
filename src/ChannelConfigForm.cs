/*
 * Lets the user view and edit bits D7..D1 of eight channels through a shared data model, and loads
 * and saves them as XML. Only one channel is shown at a time. Picking a channel copies its stored
 * values into the seven bit boxes while the syncing guard is on. Changing a bit box writes that
 * bit into the model, names the key as changed and notifies the model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using R = CalteZa.Gde.SCSGUIConstants.ChannelConfigurationRegistersConstants;

namespace CalteZa.Gde
{
    /// <summary>
    /// Channel configuration registers 0x05-0x0C, one a channel. The model keeps each bit of D7..D1
    /// under "&lt;channel 0-7&gt;_BitD&lt;n&gt;" as the bit's weight (128 for D7 .. 2 for D1) or "0".
    /// </summary>
    public partial class ChannelConfigForm : SCSFormBase
    {
        /// <summary>
        /// True while ShowChannel sets the bit boxes, so bit_SelectedIndexChanged ignores those
        /// changes made by code instead of writing them back.
        /// </summary>
        private bool syncing;

        public ChannelConfigForm()
        {
            InitializeComponent();
            InitializeModule();
        }

        public override void InitializeModule()
        {
            // Handlers are attached only after this first display, so setting the initial
            // selection writes nothing; any exception here is swallowed and the boxes may stay
            // unselected.
            try
            {
                channelComboBox.SelectedIndex = 0;
                ShowChannel();
            }
            catch (Exception)
            {
            }
            channelComboBox.SelectedIndexChanged += new EventHandler(channelComboBox_SelectedIndexChanged);
            foreach (ComboBox bit in bits)
                bit.SelectedIndexChanged += new EventHandler(bit_SelectedIndexChanged);
        }

        /// <summary>
        /// Reads every channel into the model, then has the model write all eight registers (-2).
        /// </summary>
        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            ChannelConfigDataModel model = SCSGUIConstants.getChannelConfigDataModel();
            config.FindElementStrict(SCSGUIConstants.Module.ChannelConfigurationRegisters);
            config.FindElementStrict(R.ConfigurationRegistersFormat);
            int selected = config.GetValidatedAttribute<int>(R.selectedChannel);
            for (int ch = 0; ch < 8; ch++)
            {
                // Channel1..Channel8, with attributes bitD7..bitD1
                config.FindElementStrict("Channel" + (ch + 1));
                // Any nonzero attribute stores the bit's weight, e.g. bitD5=1 gives 1 << 5 = 32;
                // zero stores 0.
                for (int n = 7; n > 0; n--)
                    model.propNameValuePair[ch + "_BitD" + n] = (config.GetValidatedAttribute<int>("bitD" + n) == 0 ? 0 : 1 << n).ToString();
            }
            // UpdateAll as the changed key makes this one notification cover all eight channels
            // rather than a single bit.
            model.propNameValuePair[SCSGUIConstants.changedProperty] = ChannelConfigDataModel.UpdateAll.ToString();
            model.OnPropertyChanged();
            // ShowChannel is called again because setting an unchanged index raises no change
            // event, and the loaded bits must still be shown.
            channelComboBox.SelectedIndex = selected;
            ShowChannel();
            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes ChannelConfigurationRegisters / ConfigurationRegistersFormat (selectedChannel 0-7)
        /// with Channel1..Channel8, each holding the model's bitD7..bitD1 values as attributes.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            Dictionary<string, string> values = SCSGUIConstants.getChannelConfigDataModel().propNameValuePair;
            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.ChannelConfigurationRegisters, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(R.ConfigurationRegistersFormat, XmlLite.ElementScope.StartDescendant);
            config.WriteAttributeString(R.selectedChannel, channelComboBox.SelectedIndex.ToString());
            for (int ch = 0; ch < 8; ch++)
            {
                // Holds name/value pairs, bitD7 first: n=7 fills indices 0 and 1, and n=1 fills 12
                // and 13.
                string[] attributes = new string[14];
                for (int n = 7; n > 0; n--)
                {
                    attributes[14 - 2 * n] = "bitD" + n;
                    attributes[15 - 2 * n] = values[ch + "_BitD" + n];
                }
                // The first channel opens inside the format element and the rest follow as its
                // siblings.
                config.WriteElement("Channel" + (ch + 1), ch == 0 ? XmlLite.ElementScope.StartDescendant : XmlLite.ElementScope.Sibling, attributes);
            }
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        /// <summary>Shows the selected channel's bits without writing them back.</summary>
        private void ShowChannel()
        {
            Dictionary<string, string> values = SCSGUIConstants.getChannelConfigDataModel().propNameValuePair;
            syncing = true;
            for (int i = 0; i < 7; i++)
                bits[i].SelectedIndex = values[channelComboBox.SelectedIndex + "_BitD" + (7 - i)] == "0" ? 0 : 1;
            syncing = false;
        }

        private void channelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowChannel();
        }

        private void bit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing)
                return;
            ChannelConfigDataModel model = SCSGUIConstants.getChannelConfigDataModel();
            // The index of the sender box gives the bit, so box 2 is D5.
            int i = Array.IndexOf(bits, sender);
            string key = channelComboBox.SelectedIndex + "_BitD" + (7 - i);
            // The selected item, 0 or 1, shifted by the bit number stores 0 or the weight, e.g. D5
            // set to 1 stores 32. Only the shown channel's key changes.
            model.propNameValuePair[key] = (bits[i].SelectedIndex << (7 - i)).ToString();
            model.propNameValuePair[SCSGUIConstants.changedProperty] = key;
            model.OnPropertyChanged();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
