using System;
using System.Collections.Generic;
using System.Windows.Forms;
using P = CalteZa.Gde.SCSGUIConstants.PWMConstants;

namespace CalteZa.Gde
{
    /// <summary>
    /// Modulation limits (0x16-0x19), modulation scheme and mid-Z ramp (0x25), automute delay and
    /// thresholds (0x14, 0x15) and PWM shutdown (0x27). The model keeps numbers as text: the
    /// limit, delay and back-end period store the choice's index (low nibble), the two thresholds
    /// the index times 16 (high nibble), scheme and ramp the item text, shutdown "0" or "1".
    /// </summary>
    public partial class PWMFrame : SCSFormBase
    {
        /// <summary>
        /// Element name, then its attribute names: one per combo (0-7, 8-9, 10-13), then one per
        /// shutdown box.
        /// </summary>
        static readonly string[][] xmlNames = {
            new string[] { P.ModulationIndex, P.Channel1, P.Channel2, P.Channel3, P.Channel4, P.Channel5, P.Channel6, P.Channel7, P.Channel8 },
            new string[] { P.AutomuteChannelControl, P.modulationScheme, P.midZRamp },
            new string[] { P.AutomuteControlRegister, P.automuteDelay,
                P.automuteThreshold, P.pwmOutputThreshold, P.backEndReset },
            new string[] { P.PWMShutdownCh, P.selectAll, P.Ch1, P.Ch2, P.Ch3, P.Ch4, P.Ch5, P.Ch6, P.Ch7, P.Ch8 } };
        private bool syncing;

        public PWMFrame()
        {
            InitializeComponent();
            InitializeModule();
        }

        public override void InitializeModule()
        {
            try
            {
                Dictionary<string, string> values = SCSGUIConstants.getModulationLimitDataModel().propNameValuePair;
                for (int n = 0; n < 23; n++)
                    Show(Item(n), values[(string)Item(n).Tag]);
            }
            catch (Exception)
            {
            }
            foreach (ComboBox combo in combos)
                combo.SelectedIndexChanged += new EventHandler(combo_SelectedIndexChanged);
            foreach (CheckBox box in shutdown)
                box.CheckedChanged += new EventHandler(shutdown_CheckedChanged);
        }

        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            config.FindElementStrict(SCSGUIConstants.Module.PWM);
            int n = 0;
            foreach (string[] names in xmlNames)
            {
                config.FindElementStrict(names[0]);
                for (int i = 1; i < names.Length; i++)
                    Show(Item(n++), config.GetValidatedAttribute<string>(names[i]));
            }
            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes PWM with ModulationIndex, AutomuteChannelControl, AutomuteControlRegister and
        /// PWM_ShutdownCh, each holding the model's values as attributes.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            Dictionary<string, string> values = SCSGUIConstants.getModulationLimitDataModel().propNameValuePair;
            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.PWM, XmlLite.ElementScope.Sibling);
            int n = 0;
            foreach (string[] names in xmlNames)
            {
                string[] attributes = new string[2 * names.Length - 2];
                for (int i = 1; i < names.Length; i++)
                {
                    attributes[2 * i - 2] = names[i];
                    attributes[2 * i - 1] = values[(string)Item(n++).Tag];
                }
                config.WriteElement(names[0], names == xmlNames[0] ? XmlLite.ElementScope.StartDescendant : XmlLite.ElementScope.Sibling, attributes);
            }
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        /// <summary>The combos, then the shutdown boxes.</summary>
        private Control Item(int n)
        {
            return n < combos.Length ? (Control)combos[n] : shutdown[n - combos.Length];
        }

        private static int Step(ComboBox combo)
        {
            return ((string)combo.Tag).EndsWith("Threshold") ? 16 : 1;
        }

        /// <summary>Sets a control to a model value; its handler stores it if it differs.</summary>
        private void Show(Control control, string value)
        {
            CheckBox box = control as CheckBox;
            if (box != null)
            {
                box.Checked = value != "0";
                return;
            }
            ComboBox combo = (ComboBox)control;
            int index = combo.Items.IndexOf(value);
            combo.SelectedIndex = index >= 0 ? index : int.Parse(value) / Step(combo);
        }

        private void Store(string key, string value)
        {
            ModulationLimitDataModel model = SCSGUIConstants.getModulationLimitDataModel();
            if (model == null || model.propNameValuePair[key] == value)
                return;
            model.propNameValuePair[key] = value;
            model.propNameValuePair[SCSGUIConstants.changedProperty] = key;
            model.OnPropertyChanged();
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            string key = (string)combo.Tag;
            if (key == SCSGUIConstants.ModulationScheme || key == SCSGUIConstants.MidZRamp)
                Store(key, (string)combo.SelectedItem);
            else
                Store(key, (combo.SelectedIndex * Step(combo)).ToString());
        }

        /// <summary>
        /// "All" sets every channel to itself; a channel sets "All" to whether all eight are on.
        /// The model then writes 0x27 from the box that changed.
        /// </summary>
        private void shutdown_CheckedChanged(object sender, EventArgs e)
        {
            if (syncing)
                return;
            CheckBox box = (CheckBox)sender;
            Dictionary<string, string> values = SCSGUIConstants.getModulationLimitDataModel().propNameValuePair;
            bool all = true;
            syncing = true;
            for (int i = 1; i < 9; i++)
            {
                if (box == shutdown[0])
                {
                    shutdown[i].Checked = box.Checked;
                    values[(string)shutdown[i].Tag] = box.Checked ? "1" : "0";
                }
                all &= shutdown[i].Checked;
            }
            if (box != shutdown[0])
            {
                shutdown[0].Checked = all;
                values[SCSGUIConstants.PWMShutdownChAll] = all ? "1" : "0";
            }
            syncing = false;
            Store((string)box.Tag, box.Checked ? "1" : "0");
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
