using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Settings of one DRC ("DRC1" or "DRC2"): on/off, thresholds, ratios and time constants of
    /// the current rate's model, plus its per-channel control window.
    /// </summary>
    public partial class DRCMainFrame : SCSFormBase
    {
        private static readonly string[] channelNames = {
            SCSGUIConstants.DRCConstants.ch1, SCSGUIConstants.DRCConstants.ch2, SCSGUIConstants.DRCConstants.ch3,
            SCSGUIConstants.DRCConstants.ch4, SCSGUIConstants.DRCConstants.ch5, SCSGUIConstants.DRCConstants.ch6,
            SCSGUIConstants.DRCConstants.ch7, SCSGUIConstants.DRCConstants.ch8 };
        private readonly string name;
        private NumericUpDown[] boxes;

        public DRCMainFrame(string name)
        {
            this.name = name;
            InitializeComponent();
            boxes = new NumericUpDown[] { t1numericUpDown, expansionnumericUpDown, t2numericUpDown, compressionnumericUpDown,
                energynumericUpDown, attacknumericUpDown, decaynumericUpDown };
            InitializeModule();
        }

        /// <summary>The model of the current rate, looked up at each use since the rate can change.</summary>
        private DRCDataModel Model
        {
            get { return SCSGUIConstants.getDrcDataModel(name + "|" + SCSGUIConstants.CurrentRate); }
        }

        /// <summary>Channels whose controls belong to this DRC: 1-7 for DRC1, 8 for DRC2.</summary>
        private int FirstChannel { get { return name == SCSGUIConstants.DRC2 ? 8 : 1; } }
        private int LastChannel { get { return name == SCSGUIConstants.DRC2 ? 8 : 7; } }

        public override void InitializeModule()
        {
            drcControlcheckBox.CheckedChanged -= new EventHandler(drcControlcheckBox_CheckedChanged);
            foreach (NumericUpDown box in boxes)
            {
                box.ValueChanged -= new EventHandler(numericUpDown_ValueChanged);
            }
            try
            {
                DRCDataModel model = Model;
                if (model != null)
                {
                    drcControlcheckBox.Checked = model.drcPropNameValuePair[SCSGUIConstants.DRCControl] == "1";
                    foreach (NumericUpDown box in boxes)
                    {
                        box.Value = decimal.Parse(model.drcPropNameValuePair[(string)box.Tag], CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (Exception)
            {
            }
            drcControlcheckBox.CheckedChanged += new EventHandler(drcControlcheckBox_CheckedChanged);
            foreach (NumericUpDown box in boxes)
            {
                box.ValueChanged += new EventHandler(numericUpDown_ValueChanged);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                InitializeModule();
            }
        }

        /// <summary>Stores one value in the model and writes the device.</summary>
        private void SetProperty(string key, string value)
        {
            DRCDataModel model = Model;
            if (model == null)
            {
                return;
            }
            model.drcPropNameValuePair[key] = value;
            model.drcPropNameValuePair[SCSGUIConstants.changedProperty] = key;
            model.OnPropertyChanged();
        }

        private void drcControlcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SetProperty(SCSGUIConstants.DRCControl, drcControlcheckBox.Checked ? "1" : "0");
        }

        /// <summary>
        /// Stores the value the user set and what the device gets from it: a threshold in dB
        /// becomes 10^(dB/20); a ratio r becomes the slope k = 1/r - 1 (k0 below T1, k2 above T2);
        /// a time T in ms becomes 1 - e^(-1/(fs*T)) and its complement, as
        /// EnergyManagerForm.getAeTextValue computes it (six decimals).
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown box = (NumericUpDown)sender;
            DRCDataModel model = Model;
            if (model == null)
            {
                return;
            }
            Dictionary<string, string> values = model.drcPropNameValuePair;
            string key = (string)box.Tag;
            double value = (double)box.Value;
            values[key] = box.Value.ToString(CultureInfo.InvariantCulture);
            if (key == SCSGUIConstants.T1_inputGuiValue || key == SCSGUIConstants.T2_inputGuiValue)
            {
                values[key == SCSGUIConstants.T1_inputGuiValue ? SCSGUIConstants.T1_input : SCSGUIConstants.T2_input] =
                    Math.Pow(10, value / 20).ToString(CultureInfo.InvariantCulture);
            }
            else if (key == SCSGUIConstants.k0GuiValue || key == SCSGUIConstants.k2GuiValue)
            {
                values[key == SCSGUIConstants.k0GuiValue ? SCSGUIConstants.k0 : SCSGUIConstants.k2] =
                    (1 / value - 1).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                string coefficient = key == SCSGUIConstants.Energy ? SCSGUIConstants.ae : key == SCSGUIConstants.Attack ? SCSGUIConstants.aa : SCSGUIConstants.ad;
                string complement = key == SCSGUIConstants.Energy ? SCSGUIConstants._1_ae : key == SCSGUIConstants.Attack ? SCSGUIConstants._1_aa : SCSGUIConstants._1_ad;
                // fs is the current rate's sample frequency, T the time in seconds.
                double fs = BiQuad.BiquadFilterDesign.SampleRate(SCSGUIConstants.CurrentRate);
                decimal a = Math.Round((decimal)(1 - 1 / Math.Pow(Math.E, 1 / (fs * value / 1000))), 6, MidpointRounding.AwayFromZero);
                values[coefficient] = a.ToString(CultureInfo.InvariantCulture);
                values[complement] = (1 - a).ToString(CultureInfo.InvariantCulture);
            }
            values[SCSGUIConstants.changedProperty] = key;
            model.OnPropertyChanged();
        }

        /// <summary>
        /// Opens the per-channel control window of this DRC; it edits the same model.
        /// </summary>
        private void channelsbutton_Click(object sender, EventArgs e)
        {
            using (Form frame = name == SCSGUIConstants.DRC2 ? (Form)new DRC2ControlRegistersFrame() : new DRC1ControlRegistersFrame())
            {
                frame.StartPosition = FormStartPosition.CenterParent;
                frame.BackColor = this.BackColor;
                frame.ShowDialog(this);
            }
            // The on/off box may have changed there.
            InitializeModule();
        }

        /// <summary>
        /// Layout, under the element named by the DRC ("DRC1"/"DRC2"):
        /// DRC_ChannelControls allChannel=DRCControl, holding ch{n} DRCChannel{n}Control=.. DRCChannel{n}Gain=..
        /// for this DRC's channels (the values its control window edits);
        /// ExpansionThreshold threshold=T1 dB expansionRatio=..; CompressionThreshold threshold=T2 dB
        /// compresionRatio=..; TimeConstants energy=.. attack=.. decay=.. (ms).
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            Dictionary<string, string> values = Model.drcPropNameValuePair;
            config.NewLine();
            config.WriteStartElement(name, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.DRCConstants.DRCChannelControls, XmlLite.ElementScope.StartDescendant);
            config.WriteAttributes(SCSGUIConstants.DRCConstants.allChannel, values[SCSGUIConstants.DRCControl]);
            for (int n = FirstChannel; n <= LastChannel; n++)
            {
                string control = "DRCChannel" + n + "Control", gain = "DRCChannel" + n + "Gain";
                config.WriteElement(channelNames[n - 1], n == FirstChannel ? XmlLite.ElementScope.StartDescendant : XmlLite.ElementScope.Sibling,
                    control, values[control], gain, values[gain]);
            }
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteElement(SCSGUIConstants.DRCConstants.ExpansionThreshold, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.DRCConstants.threshold, values[SCSGUIConstants.T1_inputGuiValue],
                SCSGUIConstants.DRCConstants.expansionRatio, values[SCSGUIConstants.k0GuiValue]);
            config.WriteElement(SCSGUIConstants.DRCConstants.CompressionThreshold, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.DRCConstants.threshold, values[SCSGUIConstants.T2_inputGuiValue],
                SCSGUIConstants.DRCConstants.compressionRatio, values[SCSGUIConstants.k2GuiValue]);
            config.WriteElement(SCSGUIConstants.DRCConstants.TimeConstants, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.DRCConstants.energy, values[SCSGUIConstants.Energy],
                SCSGUIConstants.DRCConstants.attack, values[SCSGUIConstants.Attack],
                SCSGUIConstants.DRCConstants.decay, values[SCSGUIConstants.Decay]);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            config.FindElementStrict(name);
            config.FindElementStrict(SCSGUIConstants.DRCConstants.DRCChannelControls);
            string drcControl = config.GetValidatedAttribute<string>(SCSGUIConstants.DRCConstants.allChannel);
            for (int n = FirstChannel; n <= LastChannel; n++)
            {
                string control = "DRCChannel" + n + "Control", gain = "DRCChannel" + n + "Gain";
                config.FindElementStrict(channelNames[n - 1]);
                SetProperty(control, config.GetValidatedAttribute<string>(control));
                SetProperty(gain, config.GetValidatedAttribute<string>(gain));
            }
            // After the gains, so that the bypass registers get them.
            SetProperty(SCSGUIConstants.DRCControl, drcControl);
            // Shows the current rate's model; the boxes then only raise a change for a new value.
            InitializeModule();
            config.FindElementStrict(SCSGUIConstants.DRCConstants.ExpansionThreshold);
            t1numericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.DRCConstants.threshold);
            expansionnumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.DRCConstants.expansionRatio);
            config.FindElementStrict(SCSGUIConstants.DRCConstants.CompressionThreshold);
            t2numericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.DRCConstants.threshold);
            compressionnumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.DRCConstants.compressionRatio);
            config.FindElementStrict(SCSGUIConstants.DRCConstants.TimeConstants);
            energynumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.DRCConstants.energy);
            attacknumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.DRCConstants.attack);
            decaynumericUpDown.Value = config.GetValidatedAttribute<decimal>(SCSGUIConstants.DRCConstants.decay);
            isConfigLoaded = true;
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
