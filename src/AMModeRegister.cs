using System;
using System.Collections.Generic;
using System.Windows.Forms;
using A = CalteZa.Gde.SCSGUIConstants.AMModeRegisterConstants;

namespace CalteZa.Gde
{
    /// <summary>
    /// AM mode register 0xDE. Each choice of the upper four combos stores its own bits of the
    /// mode byte (D23-D16), the index times its step: AM mode D20 (0/16), sequence D19-D18
    /// (0/4/8/12), IF frequency D17 (0/2), tuning D16 (BCD 0, binary 1). The two group selectors
    /// store their index and only enable the D0..D15 boxes of the chosen group; D0..D15 store
    /// "0" or "1".
    /// </summary>
    public partial class AMModeRegister : SCSFormBase
    {
        static readonly int[] steps = { 16, 4, 2, 1, 1, 1 };
        static readonly string[] upperNames = { A.amMode, A.sequence, A.frequency, A.bcdBinaryFrequency };

        public AMModeRegister()
        {
            InitializeComponent();
            InitializeModule();
        }

        public override void InitializeModule()
        {
            try
            {
                Dictionary<string, string> values = SCSGUIConstants.getAMModeRegisterDataModel().propNameValuePair;
                for (int i = 0; i < combos.Length; i++)
                    combos[i].SelectedIndex = int.Parse(values[(string)combos[i].Tag]) / steps[i];
                foreach (CheckBox box in bitBoxes)
                    box.Checked = values[(string)box.Tag] != "0";
                EnableBits();
            }
            catch (Exception)
            {
            }
            foreach (ComboBox combo in combos)
                combo.SelectedIndexChanged += new EventHandler(combo_SelectedIndexChanged);
            foreach (CheckBox box in bitBoxes)
                box.CheckedChanged += new EventHandler(bit_CheckedChanged);
        }

        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            config.FindElementStrict(SCSGUIConstants.Module.AMModeRegister);
            config.FindElementStrict(A.AMModeRegisterFormat);
            config.FindElementStrict(A.Setting_UPPER_2_BytesOf_0xDE);
            for (int i = 0; i < 4; i++)
                combos[i].SelectedIndex = config.GetValidatedAttribute<int>(upperNames[i]) / steps[i];
            config.FindElementStrict(A.AMTunedFrequency);
            Selector().SelectedIndex = config.GetValidatedAttribute<int>(A.tunedFrequency);
            for (int n = 15; n >= 0; n--)
                bitBoxes[n].Checked = config.GetValidatedAttribute<int>("d" + n) != 0;
            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes AM_ModeRegister / AM_ModeRegisterFormat with Setting_UPPER_2_BytesOf_0xDE (amMode,
        /// sequence, frequency, bcdBinaryFrequency) and AM_TunedFrequency (tunedFrequency: the
        /// active group selector, d15..d0), the model's values as attributes.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            Dictionary<string, string> values = SCSGUIConstants.getAMModeRegisterDataModel().propNameValuePair;
            string[] upper = new string[8];
            for (int i = 0; i < 4; i++)
            {
                upper[2 * i] = upperNames[i];
                upper[2 * i + 1] = values[(string)combos[i].Tag];
            }
            string[] tuned = new string[34];
            tuned[0] = A.tunedFrequency;
            tuned[1] = values[(string)Selector().Tag];
            for (int n = 15; n >= 0; n--)
            {
                tuned[32 - 2 * n] = "d" + n;
                tuned[33 - 2 * n] = values[(string)bitBoxes[n].Tag];
            }
            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.AMModeRegister, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(A.AMModeRegisterFormat, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(A.Setting_UPPER_2_BytesOf_0xDE, XmlLite.ElementScope.StartDescendant, upper);
            config.WriteElement(A.AMTunedFrequency, XmlLite.ElementScope.Sibling, tuned);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        /// <summary>The group selector of the tuning chosen: binary or BCD.</summary>
        private ComboBox Selector()
        {
            return combos[3].SelectedIndex == 1 ? combos[5] : combos[4];
        }

        /// <summary>
        /// Enables the active selector and the boxes of its group: BCD 1000s D15-D12, 100s D11-D8,
        /// 10s D7-D4, 1s D3-D0; binary upper D10-D8, lower D7-D0; none for the default item.
        /// </summary>
        private void EnableBits()
        {
            bool binary = combos[3].SelectedIndex == 1;
            int pick = Selector().SelectedIndex, low = 16, high = -1;
            combos[4].Enabled = !binary;
            combos[5].Enabled = binary;
            if (pick > 0)
            {
                low = binary ? (pick == 1 ? 8 : 0) : 16 - 4 * pick;
                high = binary ? (pick == 1 ? 10 : 7) : low + 3;
            }
            for (int n = 0; n < 16; n++)
                bitBoxes[n].Enabled = n >= low && n <= high;
        }

        /// <summary>The model writes all of 0xDE on each change; it reads no changedProperty.</summary>
        private void Store(string key, string value)
        {
            AMModeRegisterDataModel model = SCSGUIConstants.getAMModeRegisterDataModel();
            if (model == null || model.propNameValuePair[key] == value)
                return;
            model.propNameValuePair[key] = value;
            model.OnPropertyChanged();
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            int i = Array.IndexOf(combos, combo);
            Store((string)combo.Tag, (combo.SelectedIndex * steps[i]).ToString());
            // A change of tuning puts the other tuning's selector back to its default item.
            if (i == 3)
                (combo.SelectedIndex == 1 ? combos[4] : combos[5]).SelectedIndex = 0;
            EnableBits();
        }

        private void bit_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            Store((string)box.Tag, box.Checked ? "1" : "0");
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
