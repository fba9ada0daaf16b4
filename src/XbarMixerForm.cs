/*
 * Edits the crossbar mixer gains held by the shared XbarMix8x8DataModel and stores them in the
 * configuration file. Each box's ValueChanged writes its value as invariant text under its "Xij"
 * tag, records that tag as the changed property, and asks the model to rewrite the row.
 * InitializeModule copies the model's texts back into the boxes with the handlers detached, so the
 * refresh itself sends nothing. LoadConfiguration sets the boxes, which through the handler
 * updates the model. SaveConfiguration writes the model's texts, not the box values.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// 8 x 8 input crossbar mixer: the linear gain of each input into each DAP channel, kept as
    /// text under "X{input}{channel}". Rows (channels) not written at the current rate are
    /// disabled.
    /// </summary>
    public partial class XbarMixerForm : SCSFormBase
    {
        /// <summary>
        /// Entry j is the configuration element of channel j+1, in the same order as the first
        /// index of gains.
        /// </summary>
        private static readonly string[] dapNames = {
            SCSGUIConstants.InputMixerConstants.DAPChannel1, SCSGUIConstants.InputMixerConstants.DAPChannel2,
            SCSGUIConstants.InputMixerConstants.DAPChannel3, SCSGUIConstants.InputMixerConstants.DAPChannel4,
            SCSGUIConstants.InputMixerConstants.DAPChannel5, SCSGUIConstants.InputMixerConstants.DAPChannel6,
            SCSGUIConstants.InputMixerConstants.DAPChannel7, SCSGUIConstants.InputMixerConstants.DAPChannel8 };
        /// <summary>
        /// Entry i is the configuration element of input i+1, in the same order as the second index
        /// of gains.
        /// </summary>
        private static readonly string[] inputNames = {
            SCSGUIConstants.InputMixerConstants.Ch1, SCSGUIConstants.InputMixerConstants.Ch2,
            SCSGUIConstants.InputMixerConstants.Ch3, SCSGUIConstants.InputMixerConstants.Ch4,
            SCSGUIConstants.InputMixerConstants.Ch5, SCSGUIConstants.InputMixerConstants.Ch6,
            SCSGUIConstants.InputMixerConstants.Ch7, SCSGUIConstants.InputMixerConstants.Ch8 };

        public XbarMixerForm()
        {
            InitializeComponent();
            InitializeModule();
        }

        /// <summary>
        /// Fills the boxes from the model and enables the rows active at the current rate. Run
        /// again whenever the window is shown, since the rate may have changed.
        /// </summary>
        public override void InitializeModule()
        {
            foreach (NumericUpDown box in gains)
            {
                // Handlers are detached first so that setting Value here sends no writes.
                // Detaching then reattaching also keeps repeated calls from subscribing twice.
                box.ValueChanged -= new EventHandler(gain_ValueChanged);
            }
            // Any failure, such as a missing key, a list shorter than eight or a value outside
            // -4..4, silently stops the fill. Later boxes keep their old values, and the handlers
            // are still reattached below.
            try
            {
                XbarMix8x8DataModel model = SCSGUIConstants.getXbarMix8x8DataModel();
                if (model != null)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            gains[j, i].Enabled = model.dModelList[j].active;
                            // Parsing uses the invariant culture to match the text that
                            // gain_ValueChanged stores.
                            gains[j, i].Value = decimal.Parse(model.inputMixerPropNameValuePair[(string)gains[j, i].Tag], CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            foreach (NumericUpDown box in gains)
            {
                box.ValueChanged += new EventHandler(gain_ValueChanged);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // The boxes are refreshed each time the window becomes visible, so they reflect
                // the current rate and the model.
                InitializeModule();
            }
        }

        public override void LoadConfiguration(XmlLite config)
        {
            // The flag stays false if any read throws, so it is true only after all 64 values are
            // set.
            isConfigLoaded = false;
            config.FindElementStrict(SCSGUIConstants.Module.InputMixer);
            for (int j = 0; j < 8; j++)
            {
                config.FindElementStrict(dapNames[j]);
                for (int i = 0; i < 8; i++)
                {
                    // Out of -4..4 the setter throws and loading stops.
                    gains[j, i].Value = config.ReadValidatedElementValue<decimal>(inputNames[i]);
                }
            }
            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes InputMixer / DAP_Channel{j} / Ch{i}, each Ch holding the model's gain "Xij".
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            XbarMix8x8DataModel model = SCSGUIConstants.getXbarMix8x8DataModel();
            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.InputMixer, XmlLite.ElementScope.Sibling);
            for (int j = 0; j < 8; j++)
            {
                // The first channel element opens a level beneath InputMixer and the rest follow
                // as siblings. The Ch elements within each channel nest the same way.
                config.WriteStartElement(dapNames[j], j == 0 ? XmlLite.ElementScope.StartDescendant : XmlLite.ElementScope.Sibling);
                for (int i = 0; i < 8; i++)
                {
                    // The saved text comes from the model, so a gain is saved as last stored
                    // there.
                    config.WriteElement(inputNames[i], model.inputMixerPropNameValuePair[(string)gains[j, i].Tag],
                        i == 0 ? XmlLite.ElementScope.StartDescendant : XmlLite.ElementScope.Sibling);
                }
                // Closes the level of Ch elements under this channel.
                config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            }
            // Closes the level of channel elements under InputMixer.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        private void gain_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown box = (NumericUpDown)sender;
            XbarMix8x8DataModel model = SCSGUIConstants.getXbarMix8x8DataModel();
            // Without a model the edit stays only in the box and is neither recorded nor sent.
            if (model == null)
            {
                return;
            }
            string key = (string)box.Tag;
            // A value of 0.125 is stored as "0.125". The decimal point is always '.', which
            // DapShortFixed parses with the invariant culture.
            model.inputMixerPropNameValuePair[key] = box.Value.ToString(CultureInfo.InvariantCulture);
            // The changed tag is stored under changedProperty in the model's own dictionary, where
            // OnPropertyChanged reads it to choose the row.
            model.inputMixerPropNameValuePair[SCSGUIConstants.changedProperty] = key;
            model.OnPropertyChanged();
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
