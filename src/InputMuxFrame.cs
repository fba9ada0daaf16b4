/*
 * Lets the user pick, for each of the eight channels, one of eight serial input sources, and keeps
 * the boxes and the input mux model in step. A pick stores the box's index as text under the box's
 * Tag and names that key as the changed property before calling the model. Loading a configuration
 * goes through the same boxes and handler, while saving reads the model's values rather than the
 * boxes.
 */
using System;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Input Mux registers (0x30-0x33): the source of each of the eight channels. The model keeps
    /// the source's index ("0".."7") under Ch1_Source..Ch8_Source.
    /// </summary>
    public partial class InputMuxFrame : SCSFormBase
    {
        /// <summary>XML element of each channel, in box order.</summary>
        private static readonly string[] xmlNames = {
            SCSGUIConstants.InputMuxConstants.Ch1_Source, SCSGUIConstants.InputMuxConstants.Ch2_Source,
            SCSGUIConstants.InputMuxConstants.Ch3_Source, SCSGUIConstants.InputMuxConstants.Ch4_Source,
            SCSGUIConstants.InputMuxConstants.Ch5_Source, SCSGUIConstants.InputMuxConstants.Ch6_Source,
            SCSGUIConstants.InputMuxConstants.Ch7_Source, SCSGUIConstants.InputMuxConstants.Ch8_Source };

        public InputMuxFrame()
        {
            InitializeComponent();
            InitializeModule();
        }

        public override void InitializeModule()
        {
            // The boxes are filled without handlers, so the fill writes nothing back.
            foreach (ComboBox box in sourcecomboBoxes)
            {
                // Removing a handler that is not attached does nothing, and the re-attach below
                // adds it back, so each box keeps a single subscription however often this runs.
                box.SelectedIndexChanged -= new EventHandler(comboBox_SelectedIndexChanged);
            }
            // A missing key, text that is not a number or an index above 7 ends the fill there;
            // boxes not yet reached keep their old selection.
            try
            {
                InputMuxDataModel model = SCSGUIConstants.getInputMuxDataModel();
                if (model != null)
                {
                    foreach (ComboBox box in sourcecomboBoxes)
                    {
                        // Example: a stored "3" selects the fourth item, SDIN2_R.
                        box.SelectedIndex = Int32.Parse(model.propNameValuePair[(string)box.Tag]);
                    }
                }
            }
            catch (Exception)
            {
            }
            foreach (ComboBox box in sourcecomboBoxes)
            {
                box.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
            }
        }

        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            config.FindElementStrict(SCSGUIConstants.Module.InputMux);
            config.FindElementStrict(SCSGUIConstants.InputMuxConstants.ChannelSources);
            // The handlers are attached, so each new index reaches the model and the device.
            for (int i = 0; i < 8; i++)
            {
                // An index equal to the current one raises no change event, so that channel is not
                // sent again; if a read throws, earlier channels stay applied and isConfigLoaded
                // stays false.
                sourcecomboBoxes[i].SelectedIndex = config.ReadValidatedElementValue<int>(xmlNames[i]);
            }
            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes InputMux / ChannelSources / Ch1_Source..Ch8_Source, each holding the model's
        /// source index.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            InputMuxDataModel model = SCSGUIConstants.getInputMuxDataModel();
            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.InputMux, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.InputMuxConstants.ChannelSources, XmlLite.ElementScope.StartDescendant);
            for (int i = 0; i < 8; i++)
            {
                // Values come from the model, not the boxes.
                config.WriteElement(xmlNames[i], model.propNameValuePair[(string)sourcecomboBoxes[i].Tag],
                    i == 0 ? XmlLite.ElementScope.StartDescendant : XmlLite.ElementScope.Sibling);
            }
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            InputMuxDataModel model = SCSGUIConstants.getInputMuxDataModel();
            // SelectedIndex is -1 when the box has no selection; nothing is stored then.
            if (model == null || box.SelectedIndex < 0)
            {
                return;
            }
            string key = (string)box.Tag;
            // Example: picking SDIN3_L in the Ch5 box stores "4" under Ch5_Source and "Ch5_Source"
            // as the changed property.
            model.propNameValuePair[key] = box.SelectedIndex.ToString();
            model.propNameValuePair[SCSGUIConstants.changedProperty] = key;
            model.OnPropertyChanged();
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
