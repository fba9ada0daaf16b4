/*
 * Edits and stores eight channel groups of seven biquad filter instances each. Each instance lives
 * in a shared data model looked up through SCSGUIConstants.getBiquadDataModel with a key of the
 * form Ch{channel}_BQ|{CurrentRate}|Inst{instance}, so loading, saving and the enable checkboxes
 * act only on the models for the current rate. LoadConfiguration and SaveConfiguration walk the
 * channels and instances in the same order, moving seven filter settings between XML attributes
 * and each model's propNameValuePair. A channel's checkbox writes an on/off flag into that
 * channel's seven models and enables or disables its button. The button opens a modal biquad
 * editor for the channel named by the button's Tag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BiQuad;
#region Using Directive
#endregion

namespace CalteZa.Gde
{
    /// <summary>
    /// Summary description for BiquadFrame.
    /// </summary>
    public partial class BiquadFrame : SCSFormBase
    {
        /// <summary>
        /// Set by DisplayWaitDialog, then closed and disposed in the finally block of
        /// bq_button_Click; the field keeps its last, disposed instance until the next click
        /// replaces it.
        /// </summary>
        WaitDialog waitDialog;

        /// <summary>
        /// Held for the whole of bq_button_Click, including the time the modal editor is open. A C#
        /// lock can be re-entered by the thread that holds it, so it orders clicks across threads
        /// but not nested handling on the same UI thread.
        /// </summary>
        private readonly object _locker = new object();

        /// <summary>
        /// Builds a new wait dialog on every call, shows it without blocking and overwrites the
        /// field. The caller must close it, as bq_button_Click does in its finally block.
        /// </summary>
        void DisplayWaitDialog()
        {
            waitDialog = new WaitDialog();
            waitDialog.Show();
        }

        /// <summary>
        /// InitializeModule must run after InitializeComponent, because it wires up controls
        /// created there. The designer marks every checkbox as Checked before any handler is
        /// attached, so that starting state does not fire ch_bqcheckBox_CheckedChanged or touch any
        /// data model.
        /// </summary>
        public BiquadFrame()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitializeModule();
        }

        /// <summary>
        /// All eight buttons share one Click handler and all eight checkboxes share one
        /// CheckedChanged handler. Both handlers find the channel from the sender's Tag, so a new
        /// channel needs its Tag set in the designer as well as its lines here.
        /// </summary>
        public override void InitializeModule()
        {
            ch1_bq_button.Click += new EventHandler(bq_button_Click);
            ch2_bq_button.Click += new EventHandler(bq_button_Click);
            ch3_bq_button.Click += new EventHandler(bq_button_Click);
            ch4_bq_button.Click += new EventHandler(bq_button_Click);
            ch5_bq_button.Click += new EventHandler(bq_button_Click);
            ch6_bq_button.Click += new EventHandler(bq_button_Click);
            ch7_bq_button.Click += new EventHandler(bq_button_Click);
            ch8_bq_button.Click += new EventHandler(bq_button_Click);
            ch1_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
            ch2_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
            ch3_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
            ch4_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
            ch5_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
            ch6_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
            ch7_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
            ch8_bqcheckBox.CheckedChanged += new EventHandler(ch_bqcheckBox_CheckedChanged);
        }

        /// <summary>
        /// Loads one filter instance. It builds the model key from the channel, the current rate
        /// and the instance (channel 2, instance 5 gives Ch2_BQ|{rate}|Inst5), picks the element
        /// name for the instance, finds that element and copies its seven attributes into the
        /// model. The keys written here (On, FilterType, FilterSubType, CornerFrequency, Gain,
        /// Bandwidth, Q) must match the ones SaveBiQuadFilter reads back.
        /// </summary>
        private void LoadBiQuadFilter(XmlLite config, int chNumber, int instNumber)
        {
            I2CInterface biqCoeffModel;
            string bqFilter;
            biqCoeffModel = SCSGUIConstants.getBiquadDataModel("Ch" + chNumber + "_BQ|" + SCSGUIConstants.CurrentRate + "|Inst" + instNumber).dModel;
            bqFilter = "";
            // Only instance numbers 1 to 7 have an element name, and every caller in this class
            // passes 1 to 7.
            switch (instNumber)
            {
                case 1:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter1;
                    break;
                case 2:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter2;
                    break;
                case 3:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter3;
                    break;
                case 4:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter4;
                    break;
                case 5:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter5;
                    break;
                case 6:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter6;
                    break;
                case 7:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter7;
                    break;
            }

            // Each attribute value is cast to string and stored without further conversion, so the
            // model holds the attribute text as it is.
            config.FindElementStrict(bqFilter);
            biqCoeffModel.propNameValuePair["On"] = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.graph);
            biqCoeffModel.propNameValuePair["FilterType"] = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.type);
            biqCoeffModel.propNameValuePair["FilterSubType"] = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.subType);
            biqCoeffModel.propNameValuePair["CornerFrequency"] = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.frequency);
            biqCoeffModel.propNameValuePair["Gain"] = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.gain);
            biqCoeffModel.propNameValuePair["Bandwidth"] = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.bandwidth);
            biqCoeffModel.propNameValuePair["Q"] = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.q);
        }

        /// <summary>
        /// Writes one filter instance as a single element whose attributes are the seven model
        /// values, under the same attribute constants LoadBiQuadFilter reads. The scope argument
        /// places the element relative to the writer's position: callers pass StartDescendant for
        /// instance 1, to open it as the first child of the channel element, and Sibling for
        /// instances 2 to 7.
        /// </summary>
        private void SaveBiQuadFilter(XmlLite config, XmlLite.ElementScope scope, int chNumber, int instNumber)
        {
            I2CInterface biqCoeffModel = SCSGUIConstants.getBiquadDataModel("Ch" + chNumber + "_BQ|" + SCSGUIConstants.CurrentRate + "|Inst" + instNumber).dModel;
            string bqFilter = "";
            switch (instNumber)
            {
                case 1:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter1;
                    break;
                case 2:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter2;
                    break;
                case 3:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter3;
                    break;
                case 4:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter4;
                    break;
                case 5:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter5;
                    break;
                case 6:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter6;
                    break;
                case 7:
                    bqFilter = SCSGUIConstants.BiQuadConstants.Filter7;
                    break;
            }
            config.WriteElement(bqFilter, scope, SCSGUIConstants.BiQuadConstants.graph, biqCoeffModel.propNameValuePair["On"], SCSGUIConstants.BiQuadConstants.type, biqCoeffModel.propNameValuePair["FilterType"],
            SCSGUIConstants.BiQuadConstants.subType, biqCoeffModel.propNameValuePair["FilterSubType"],
            SCSGUIConstants.BiQuadConstants.frequency, biqCoeffModel.propNameValuePair["CornerFrequency"],
            SCSGUIConstants.BiQuadConstants.gain, biqCoeffModel.propNameValuePair["Gain"],
            SCSGUIConstants.BiQuadConstants.bandwidth, biqCoeffModel.propNameValuePair["Bandwidth"],
            SCSGUIConstants.BiQuadConstants.q, biqCoeffModel.propNameValuePair["Q"]);
        }

        /// <summary>
        /// Reads the module element, then for each channel its element, its enabled attribute and
        /// its seven filter instances, in the same order SaveConfiguration writes them.
        /// isConfigLoaded is cleared first and set only after all eight channels have been read, so
        /// an exception partway through leaves it false.
        /// </summary>
        public override void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;

            config.FindElementStrict(SCSGUIConstants.Module.BiQuad);
            //BiQuadGroup1
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch1_BQ);
            // Setting Checked raises CheckedChanged only when the value changes. Example: the
            // checkbox starts checked and the file holds False, so the handler writes 0 as the
            // BiquadControl flag in all seven Ch1 models for the current rate and disables
            // ch1_bq_button. If the file holds True, no event fires and the flag in the models
            // stays as it was.
            ch1_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 1, 1);
            LoadBiQuadFilter(config, 1, 2);
            LoadBiQuadFilter(config, 1, 3);
            LoadBiQuadFilter(config, 1, 4);
            LoadBiQuadFilter(config, 1, 5);
            LoadBiQuadFilter(config, 1, 6);
            LoadBiQuadFilter(config, 1, 7);
            //BiQuadGroup1 - end
            //BiQuadGroup2
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch2_BQ);
            // Channels 2 to 8 repeat the channel 1 steps; each group first finds its own channel
            // element and then reads that channel's enabled attribute and filters.
            ch2_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 2, 1);
            LoadBiQuadFilter(config, 2, 2);
            LoadBiQuadFilter(config, 2, 3);
            LoadBiQuadFilter(config, 2, 4);
            LoadBiQuadFilter(config, 2, 5);
            LoadBiQuadFilter(config, 2, 6);
            LoadBiQuadFilter(config, 2, 7);
            //BiQuadGroup2 - end
            //BiQuadGroup3
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch3_BQ);
            ch3_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 3, 1);
            LoadBiQuadFilter(config, 3, 2);
            LoadBiQuadFilter(config, 3, 3);
            LoadBiQuadFilter(config, 3, 4);
            LoadBiQuadFilter(config, 3, 5);
            LoadBiQuadFilter(config, 3, 6);
            LoadBiQuadFilter(config, 3, 7);
            //BiQuadGroup3 - end
            //BiQuadGroup4
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch4_BQ);
            ch4_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 4, 1);
            LoadBiQuadFilter(config, 4, 2);
            LoadBiQuadFilter(config, 4, 3);
            LoadBiQuadFilter(config, 4, 4);
            LoadBiQuadFilter(config, 4, 5);
            LoadBiQuadFilter(config, 4, 6);
            LoadBiQuadFilter(config, 4, 7);
            //BiQuadGroup4 - end
            //BiQuadGroup5
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch5_BQ);
            ch5_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 5, 1);
            LoadBiQuadFilter(config, 5, 2);
            LoadBiQuadFilter(config, 5, 3);
            LoadBiQuadFilter(config, 5, 4);
            LoadBiQuadFilter(config, 5, 5);
            LoadBiQuadFilter(config, 5, 6);
            LoadBiQuadFilter(config, 5, 7);
            //BiQuadGroup5 - end
            //BiQuadGroup6
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch6_BQ);
            ch6_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 6, 1);
            LoadBiQuadFilter(config, 6, 2);
            LoadBiQuadFilter(config, 6, 3);
            LoadBiQuadFilter(config, 6, 4);
            LoadBiQuadFilter(config, 6, 5);
            LoadBiQuadFilter(config, 6, 6);
            LoadBiQuadFilter(config, 6, 7);
            //BiQuadGroup6 - end
            //BiQuadGroup7
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch7_BQ);
            ch7_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 7, 1);
            LoadBiQuadFilter(config, 7, 2);
            LoadBiQuadFilter(config, 7, 3);
            LoadBiQuadFilter(config, 7, 4);
            LoadBiQuadFilter(config, 7, 5);
            LoadBiQuadFilter(config, 7, 6);
            LoadBiQuadFilter(config, 7, 7);
            //BiQuadGroup7 - end
            //BiQuadGroup8
            config.FindElementStrict(SCSGUIConstants.BiQuadConstants.Ch8_BQ);
            ch8_bqcheckBox.Checked = (bool)config.GetValidatedAttribute<bool>("enabled");
            LoadBiQuadFilter(config, 8, 1);
            LoadBiQuadFilter(config, 8, 2);
            LoadBiQuadFilter(config, 8, 3);
            LoadBiQuadFilter(config, 8, 4);
            LoadBiQuadFilter(config, 8, 5);
            LoadBiQuadFilter(config, 8, 6);
            LoadBiQuadFilter(config, 8, 7);
            //BiQuadGroup8 - end

            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes the module element as a sibling of whatever the writer produced last, nests each
        /// channel element inside it and nests each channel's seven filters inside that channel.
        /// isConfigSaved is cleared first and set true only after the final end element, so a
        /// failure partway through leaves it false.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.BiQuad, XmlLite.ElementScope.Sibling);
            //BiQuadGroup1
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch1_BQ, XmlLite.ElementScope.StartDescendant);
            // Checked.ToString() writes True or False, which LoadConfiguration reads back as a
            // bool through GetValidatedAttribute<bool>.
            config.WriteAttributeString("enabled", ch1_bqcheckBox.Checked.ToString());
            // Instance 1 opens the level below the channel element and instances 2 to 7 follow as
            // its siblings. The WriteEndElement(EndDescendant) after instance 7 closes that level.
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 1, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 1, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 1, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 1, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 1, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 1, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 1, 7);
            //BiQuadGroup1
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            // Each later channel element is written with Sibling scope straight after the previous
            // channel's EndDescendant. Keep that pairing when adding or removing a channel so that
            // the nesting stays balanced and matches the order LoadConfiguration reads.
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch2_BQ, XmlLite.ElementScope.Sibling);
            //BiQuadGroup2
            config.WriteAttributeString("enabled", ch2_bqcheckBox.Checked.ToString());
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 2, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 2, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 2, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 2, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 2, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 2, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 2, 7);
            //BiQuadGroup2
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch3_BQ, XmlLite.ElementScope.Sibling);
            //BiQuadGroup3
            config.WriteAttributeString("enabled", ch3_bqcheckBox.Checked.ToString());
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 3, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 3, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 3, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 3, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 3, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 3, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 3, 7);
            //BiQuadGroup3
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch4_BQ, XmlLite.ElementScope.Sibling);
            //BiQuadGroup4
            config.WriteAttributeString("enabled", ch4_bqcheckBox.Checked.ToString());
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 4, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 4, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 4, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 4, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 4, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 4, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 4, 7);
            //BiQuadGroup4
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch5_BQ, XmlLite.ElementScope.Sibling);
            //BiQuadGroup5
            config.WriteAttributeString("enabled", ch5_bqcheckBox.Checked.ToString());
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 5, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 5, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 5, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 5, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 5, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 5, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 5, 7);
            //BiQuadGroup5
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch6_BQ, XmlLite.ElementScope.Sibling);
            //BiQuadGroup6
            config.WriteAttributeString("enabled", ch6_bqcheckBox.Checked.ToString());
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 6, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 6, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 6, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 6, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 6, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 6, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 6, 7);
            //BiQuadGroup6
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch7_BQ, XmlLite.ElementScope.Sibling);
            //BiQuadGroup7
            config.WriteAttributeString("enabled", ch7_bqcheckBox.Checked.ToString());
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 7, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 7, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 7, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 7, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 7, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 7, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 7, 7);
            //BiQuadGroup7
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BiQuadConstants.Ch8_BQ, XmlLite.ElementScope.Sibling);
            //BiQuadGroup8
            config.WriteAttributeString("enabled", ch8_bqcheckBox.Checked.ToString());
            SaveBiQuadFilter(config, XmlLite.ElementScope.StartDescendant, 8, 1);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 8, 2);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 8, 3);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 8, 4);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 8, 5);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 8, 6);
            SaveBiQuadFilter(config, XmlLite.ElementScope.Sibling, 8, 7);
            //BiQuadGroup8
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            //BiQuadGroup - end
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }

        /// <summary>
        /// Opens the modal biquad editor for the channel named by the clicked button's Tag. The
        /// button is disabled and a wait dialog is shown before the editor is built. The finally
        /// block re-enables the button and closes and disposes the wait dialog, whether the editor
        /// ran normally or threw.
        /// </summary>
        private void bq_button_Click(object sender, EventArgs e)
        {
            lock (_locker)
            {
                Button b = ((Button)sender);
                try
                {
                    b.Enabled = false;
                    DisplayWaitDialog();
                    waitDialog.SetValue("Wait for biquad window...");

                    BiQuad.BiQuadSCSMainForm_1 biQuadFilter = new BiQuad.BiQuadSCSMainForm_1(7);

                    // The Tag, such as Ch3_BQ, is the same text that starts the data model keys
                    // for that channel. It is also added to the editor's title, used as its group
                    // box caption and stored as its ComponentName.
                    biQuadFilter.LabelText = ((Button)sender).Tag.ToString();

                    biQuadFilter.Text = biQuadFilter.Text + "(" + biQuadFilter.LabelText + ")";
                    biQuadFilter.filterDatagroupBox.Text = "Filter: " + (((Button)sender).Tag).ToString();
                    biQuadFilter.ComponentName = biQuadFilter.LabelText;
                    biQuadFilter.StartPosition = FormStartPosition.CenterParent;
                    biQuadFilter.BackColor = BackColor;
                    // ShowDialog blocks this handler, and keeps the lock held, until the editor
                    // closes. The editor is disposed on the next line because a form shown with
                    // ShowDialog is not disposed when it closes.
                    biQuadFilter.ShowDialog(this);
                    biQuadFilter.Dispose();
                    
                }
                catch (Exception x)
                {
                    // Only the message is logged and the exception is not rethrown, so the handler
                    // returns normally after a failure and the finally block still restores the
                    // button.
                    SCSGUIConstants.writeToLogFile("exception bq_button_Click " + x.Message);
                }
                finally
                {
                    b.Enabled = true;
                    // waitDialog is null only if no click has created one yet.
                    if (waitDialog != null)
                    {
                        waitDialog.Close();
                        waitDialog.Dispose();
                    }
                }
            }
        }
        #region DataBindings

        /// <summary>
        /// Shared handler for all eight enable checkboxes. The checkbox Tag (for example ch3_bq) is
        /// compared, ignoring case, as a prefix of every key from Ch1 to Ch8 and Inst1 to Inst7 for
        /// the current rate. Only that channel's seven keys match: ch3_bq matches
        /// Ch3_BQ|{rate}|Inst1 through Inst7 and no key of another channel.
        /// </summary>
        private void ch_bqcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ch_bqcheckBox = (CheckBox)sender;
            string controlTag = ((string)ch_bqcheckBox.Tag);
            for (int i = 1; i <= 8; i++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    string keyStr = "Ch" + i + "_BQ|" + SCSGUIConstants.CurrentRate + "|Inst" + j;
                    if (keyStr.ToLower().StartsWith(controlTag.ToLower()))
                    {
                        BiquadDataModel bqDataModel = SCSGUIConstants.getBiquadDataModel(keyStr);
                        // The flag is stored as the string 1 or 0 under the BiquadControl key, and
                        // the channel button's Enabled follows Checked. The button update runs
                        // once for each matching instance and gives the same result each time.
                        if (ch_bqcheckBox.Checked)
                        {
                            bqDataModel.dModel.propNameValuePair[SCSGUIConstants.BiquadControl] = "1";
                            enableDisableBiquad(controlTag, ch_bqcheckBox.Checked);
                        }
                        else
                        {
                            bqDataModel.dModel.propNameValuePair[SCSGUIConstants.BiquadControl] = "0";
                            enableDisableBiquad(controlTag, ch_bqcheckBox.Checked);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets Enabled on the button whose channel prefix starts the given string, compared in
        /// lower case. Both a checkbox Tag such as ch5_bq and a button Tag such as Ch5_BQ therefore
        /// reach ch5_bq_button. The eight prefixes are distinct and of equal length, so a string
        /// can start with at most one of them; a string that matches none changes nothing.
        /// </summary>
        public void enableDisableBiquad(string sender, bool enable)
        {
            if (sender.ToLower().StartsWith("ch1_bq"))
            {
                ch1_bq_button.Enabled = enable;
            }
            if (sender.ToLower().StartsWith("ch2_bq"))
            {
                ch2_bq_button.Enabled = enable;
            }
            if (sender.ToLower().StartsWith("ch3_bq"))
            {
                ch3_bq_button.Enabled = enable;
            }
            if (sender.ToLower().StartsWith("ch4_bq"))
            {
                ch4_bq_button.Enabled = enable;
            }
            if (sender.ToLower().StartsWith("ch5_bq"))
            {
                ch5_bq_button.Enabled = enable;
            }
            if (sender.ToLower().StartsWith("ch6_bq"))
            {
                ch6_bq_button.Enabled = enable;
            }
            if (sender.ToLower().StartsWith("ch7_bq"))
            {
                ch7_bq_button.Enabled = enable;
            }
            if (sender.ToLower().StartsWith("ch8_bq"))
            {
                ch8_bq_button.Enabled = enable;
            }
        }
        #endregion
#region Helper Function
        /// <summary>
        /// Closes the form through Form.Close, which raises the usual FormClosing and FormClosed
        /// events.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
#endregion
    }
}
