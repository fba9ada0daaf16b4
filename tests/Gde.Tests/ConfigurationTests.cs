/*
 * Drives a save and a load of the whole configuration the way the main window does, and uses
 * reflection to check that every data model comes back. Answered runs Save or Load while a timer
 * closes the message box that each one ends with, and returns that box's caption. A caption equal
 * to the main window's text means success, and one ending in " [Error]" means failure. Settings
 * flattens every model into lines that can be compared, and ChangeEveryModule edits one control
 * per module window. The first test compares snapshots around a round trip; the second cuts one
 * module out of the saved file and checks how far a load gets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BiQuad;
using CalteZa.Gde;
using Xunit;
using static Gde.Tests.TestSupport;

namespace Gde.Tests
{
    /// <summary>Save then Load of a configuration, through SCSGUIConstants as the main window calls it.</summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Built for each test so that the shared SCSGUIConstants state has a main window; its Text
        /// is the caption that the save and load boxes carry.
        /// </summary>
        readonly SCSMainFrame main = new SCSMainFrame();
        /// <summary>
        /// Both tests save here first, so the file each test reads is always the one it saved
        /// moments before.
        /// </summary>
        readonly string path = Path.Combine(Path.GetTempPath(), "configuration.xml");
        /// <summary>
        /// Settings drops entries with these keys, so only the other entries have to match after a
        /// round trip.
        /// </summary>
        static readonly string[] derived = { "changedProperty", "B0", "B1", "B2", "A1", "A2" };

        /// <summary>Runs a step that ends in a message box, answers the box and returns its caption.</summary>
        static string Answered(Action step)
        {
            string caption = null;
            // A Windows Forms timer ticks on the UI thread; the modal box's own message loop keeps
            // it ticking while step is blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    // The first modal form found is taken to be the box: its caption is read and
                    // it is closed, and the return stops the loop over a collection that Close
                    // changes.
                    if (open.Modal)
                    {
                        caption = open.Text;
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // If step shows no box, caption stays null and the comparison with the window text
            // fails.
            step();
            // The timer is stopped at once so that it cannot close a box shown by a later step.
            timer.Stop();
            return caption;
        }

        /// <summary>Every setting of every data model, the rate and the selected bank, one line each.</summary>
        static List<string> Settings()
        {
            // The first two lines hold the sample rate and the selected bank, which are kept
            // outside the models.
            List<string> lines = new List<string> { SCSGUIConstants.CurrentRate, SCSGUIConstants.bankSet.bankSelected };
            foreach (KeyValuePair<string, IDataModel> model in SCSGUIConstants.dataModelList)
            {
                // Every public field is examined; a field that is neither an I2CInterface nor a
                // string dictionary adds no line.
                foreach (FieldInfo field in model.Value.GetType().GetFields())
                {
                    object value = field.GetValue(model.Value);
                    I2CInterface register = value as I2CInterface;
                    // A register field contributes its name/value dictionary; any other field
                    // counts only if it is such a dictionary itself.
                    Dictionary<string, string> settings = register != null ? register.propNameValuePair : value as Dictionary<string, string>;
                    if (register != null)
                        lines.Add(model.Key + " " + string.Join(",", register.currentGUIControlValue));
                    if (settings != null)
                        lines.AddRange(settings.Where(s => !derived.Contains(s.Key)).Select(s => model.Key + " " + s.Key + "=" + s.Value));
                }
            }
            return lines;
        }

        /// <summary>A change in each module's window.</summary>
        static void ChangeEveryModule()
        {
            // Each statement changes one control, reached by its private field name, in a module's
            // window; the control's handlers carry the change into the data model.
            Field<NumericUpDown[]>(Module<I2sForm>(SCSGUIConstants.Module.I2SOut), "gains")[1].Value = 0.25m;
            EnergyManagerForm energy = Module<EnergyManagerForm>(SCSGUIConstants.Module.EnergyManagerSettings);
            Field<NumericUpDown>(energy, "snumericUpDown").Value = -12;
            Field<NumericUpDown>(Field<Form>(energy, "energyManagerLowThresholdForm"), "subnumericUpDown").Value = -30;
            Field<ComboBox[]>(Module<PWMFrame>(SCSGUIConstants.Module.PWM), "combos")[4].SelectedIndex = 3;
            ChannelConfigForm channels = Module<ChannelConfigForm>(SCSGUIConstants.Module.ChannelConfigurationRegisters);
            Field<ComboBox>(channels, "channelComboBox").SelectedIndex = 5;
            Field<ComboBox[]>(channels, "bits")[3].SelectedIndex = 1;
            Field<ComboBox>(Module<GeneralControlRegForm>(SCSGUIConstants.Module.GeneralControlRegister), "cmbSubwoofer").SelectedIndex = 1;
            Field<ComboBox[]>(Module<AMModeRegister>(SCSGUIConstants.Module.AMModeRegister), "combos")[1].SelectedIndex = 2;
            Field<ComboBox[]>(Module<InputMuxFrame>(SCSGUIConstants.Module.InputMux), "sourcecomboBoxes")[5].SelectedIndex = 1;
            Field<NumericUpDown[,]>(Module<XbarMixerForm>(SCSGUIConstants.Module.InputMixer), "gains")[4, 6].Value = -1;
            // The biquad editor is built for one component and is shown, edited and closed, rather
            // than fetched as a module window.
            BiQuadSCSMainForm_1 editor = new BiQuadSCSMainForm_1(7) { ComponentName = SCSGUIConstants.Ch4_BQ };
            editor.Show();
            Field<ComboBox>(Field<Array>(editor, "rows").GetValue(2), "type").SelectedItem = "HighPass";
            editor.Close();
            frmBankSet banks = Module<frmBankSet>(SCSGUIConstants.Module.BankSwitching);
            Field<ComboBox>(banks, "cmbBankSelect").SelectedIndex = 3;
            Field<ComboBox>(banks, "cmbB3").SelectedItem = "192khz";
            // The bank choice takes effect only through the submit handler, not through the combo
            // boxes alone.
            Raise(banks, "btnSubmit_Click");
            Field<NumericUpDown>(Module<ToneForm>(SCSGUIConstants.Module.Tone), "tone3TrebeltextBox").Value = -5;
            BassManagementRegistersForm bass = Module<BassManagementRegistersForm>(SCSGUIConstants.Module.BassManagementRegisters);
            TextBox coefficient = Field<TextBox>(bass, "coeff7textBox");
            // The coefficient box commits its text in its lost-focus handler, so the text is set
            // between a raised GotFocus and a raised LostFocus.
            Raise(bass, "xxxtextBox_GotFocus", coefficient);
            coefficient.Text = "0.75";
            Raise(bass, "xxxtextBox_LostFocus", coefficient);
            Field<NumericUpDown>(Module<ChannelVolumeForm>(SCSGUIConstants.Module.ChannelAndMasterVolume), "ch6numericUpDown").Value = -20;
            Field<NumericUpDown>(Module<LoudnessControlRegistersFrame>(SCSGUIConstants.Module.LoudnessControl), "gainnumericUpDown").Value = 2;
            Field<NumericUpDown>(Module<DRCMainFrame>(SCSGUIConstants.Module.DRC1, SCSGUIConstants.DRC1), "t2numericUpDown").Value = -3;
            Field<NumericUpDown>(Module<DRCMainFrame>(SCSGUIConstants.Module.DRC2, SCSGUIConstants.DRC2), "t1numericUpDown").Value = -40;
            XbarOutputMixerFrame mixer = Module<XbarOutputMixerFrame>(SCSGUIConstants.Module.OutputMixer);
            // The track bar moves the gain of whichever box last had focus, so a gain box is
            // focused first.
            Raise(mixer, "gainTextBox_Focused", Field<TextBox>(mixer, "PWM5X2GaintextBox"));
            Field<TrackBar>(mixer, "outMixertrackBar").Value = -8;
            Field<ComboBox>(Module<OutputMuxFrame>(SCSGUIConstants.Module.OutputMux), "ch7comboBox").SelectedIndex = 0;
            Field<ComboBox>(Module<EVMFrame>(SCSGUIConstants.Module.EVM), "currentRatecomboBox").SelectedItem = "96";
        }

        [Fact]
        public void SaveThenLoadBringsBackEveryModule()
        {
            Assert.Equal(main.Text, Answered(() => SCSGUIConstants.SaveConfiguration(path, new WaitDialog())));
            List<string> saved = Settings();
            ChangeEveryModule();
            // Except is a set difference, so this keeps the lines of the changed state that were
            // absent before, each counted once.
            List<string> changed = Settings().Except(saved).ToList();
            // Load reads the file saved at the start, so it must undo every change made above.
            Assert.Equal(main.Text, Answered(() => SCSGUIConstants.LoadConfiguration(path, new WaitDialog())));

            // More than 20 changed lines shows that ChangeEveryModule reached the models; without
            // this, the empty difference below would prove nothing.
            Assert.True(changed.Count > 20);
            Assert.Empty(Settings().Except(saved));
        }

        [Fact]
        public void LoadStopsAtAModuleWhoseElementIsMissing()
        {
            Assert.Equal(main.Text, Answered(() => SCSGUIConstants.SaveConfiguration(path, new WaitDialog())));
            string broken = Path.Combine(Path.GetTempPath(), "broken.xml");
            // Singleline lets "." match newlines, so everything from the opening PWM tag to the
            // closing one is removed.
            File.WriteAllText(broken, Regex.Replace(File.ReadAllText(path), "<PWM>.*</PWM>", "", RegexOptions.Singleline));
            // One control belongs to a module that the assertions show is loaded before the
            // failure point, and one to a module loaded after it.
            NumericUpDown gain = Field<NumericUpDown[]>(Module<I2sForm>(SCSGUIConstants.Module.I2SOut), "gains")[2];
            ComboBox source = Field<ComboBox[]>(Module<InputMuxFrame>(SCSGUIConstants.Module.InputMux), "sourcecomboBoxes")[7];
            decimal savedGain = gain.Value;
            int savedSource = source.SelectedIndex;
            gain.Value = savedGain + 1;
            // The modulo keeps the new index within 0 to 7 while making it differ from the saved
            // one.
            source.SelectedIndex = (savedSource + 1) % 8;

            // The caption gains " [Error]" when Load meets the missing element.
            Assert.Equal(main.Text + " [Error]", Answered(() => SCSGUIConstants.LoadConfiguration(broken, new WaitDialog())));
            // The I2S gain returns to its saved value, so loading got that far; the input mux
            // source keeps its change, so Load stopped before reaching it.
            Assert.Equal(savedGain, gain.Value);
            Assert.NotEqual(savedSource, source.SelectedIndex);
            // The source is set back by hand because the failed load left the window changed.
            source.SelectedIndex = savedSource;
        }
    }
}
