/*
 * Runs a dialog that edits bank switching for three banks. Each bank has one main rate from four
 * choices and up to seven additional rates, and a mode either uses all three banks (auto) or a
 * single one (manual). The settings live in the shared SCSGUIConstants.bankSet: InitializeModule
 * fills the controls from it through populateBankSet with the handlers detached, and
 * saveRateToProperties, reached from Apply or at the end of LoadConfiguration, validates the banks
 * the mode uses and writes them back. LoadConfiguration and SaveConfiguration move the control
 * values to and from an XmlLite configuration in one fixed order, with the handlers attached.
 * While attached, a main-rate change resets the banks after it and pre-checks a companion rate,
 * and each checkbox handler refuses a rate already checked in another bank.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    public partial class frmBankSet : SCSFormBase
    {
        #region Variables
        /// <summary>
        /// Mirrors the item list of cmbB1, cmbB2 and cmbB3 in the same order, so
        /// bankRates[SelectedIndex] gives the selected text; index 0 is the placeholder that means
        /// no main rate. getIndex and validateBankRateValue hard-code the same four rates, so the
        /// three must change together.
        /// </summary>
        string[] bankRates = new string[] { "(Select A Rate)", "32khz", "48khz", "96khz", "192khz" };
        /// <summary>
        /// The seven rate prefixes used to build checkbox names in clearBankCheckBoxes as "ck" +
        /// rates[i] + "B" + bank, e.g. rates[5] with bank 2 gives "ck176B2". They must match the
        /// Name values the designer gives the checkboxes, or those boxes are skipped without
        /// notice.
        /// </summary>
        string[] rates = new string[] { "32", "44", "48", "88", "96", "176", "192" };
        /// <summary>
        /// Working table rebuilt by setRateFromPropertyAccess: the key is a rate text such as
        /// "44khz" and the value is the bank label getBankValue returned for it. A rate held by no
        /// bank has no entry. populateBankSet reads it to decide which boxes to check.
        /// </summary>
        Hashtable bankRateMap = new Hashtable();
        /// <summary>
        /// Backing field for ComponentName; only that property reads or writes it.
        /// </summary>
        private String componentName;
        #endregion Variables

        #region Constructor
        /// <summary>
        /// Builds the controls first and then loads the shared settings into them, because
        /// InitializeModule touches every control and its handlers.
        /// </summary>
        public frmBankSet()
        {
            InitializeComponent();
            // Runs while the designer-attached handlers are in place; InitializeModule detaches
            // them itself before filling the controls.
            InitializeModule();
        }
        #endregion Constructor

        #region Event Handlers
        #endregion Event Handlers

        #region Methods
        #region Interface Methods

        /// <summary>
        /// Initialize the module.
        /// </summary>
        public override void InitializeModule()
        {
            //unregister
            this.cmbBankSelect.SelectedIndexChanged -= new System.EventHandler(this.cmbBankSelect_SelectedIndexChanged);
            // Detaching before populateBankSet matters: setting cmbB1's selection would otherwise
            // run cmbB1_SelectedValueChanged, which resets cmbB2 and cmbB3 to the placeholder and
            // unchecks every bank, and each checkbox set to true would run its duplicate check and
            // could undo the check with a message. Removing with a new delegate works because
            // delegates for the same method on the same object compare equal, and removing one
            // that is not attached does nothing.
            this.cmbB1.SelectedValueChanged -= new System.EventHandler(this.cmbB1_SelectedValueChanged);
            this.cmbB2.SelectedValueChanged -= new System.EventHandler(this.cmbB2_SelectedValueChanged);
            this.cmbB3.SelectedValueChanged -= new System.EventHandler(this.cmbB3_SelectedValueChanged);
            // Every checkbox handler is listed here and again in the register block; one left
            // attached would fire while stored rates are being checked.
            this.ck32B1.CheckedChanged -= new System.EventHandler(this.ck32B1_CheckedChanged);
            this.ck44B1.CheckedChanged -= new System.EventHandler(this.ck44B1_CheckedChanged);
            this.ck48B1.CheckedChanged -= new System.EventHandler(this.ck48B1_CheckedChanged);
            this.ck88B1.CheckedChanged -= new System.EventHandler(this.ck88B1_CheckedChanged);
            this.ck96B1.CheckedChanged -= new System.EventHandler(this.ck96B1_CheckedChanged);
            this.ck176B1.CheckedChanged -= new System.EventHandler(this.ck176B1_CheckedChanged);
            this.ck192B1.CheckedChanged -= new System.EventHandler(this.ck192B1_CheckedChanged);
            this.ck32B2.CheckedChanged -= new System.EventHandler(this.ck32B2_CheckedChanged);
            this.ck44B2.CheckedChanged -= new System.EventHandler(this.ck44B2_CheckedChanged);
            this.ck48B2.CheckedChanged -= new System.EventHandler(this.ck48B2_CheckedChanged);
            this.ck88B2.CheckedChanged -= new System.EventHandler(this.ck88B2_CheckedChanged);
            this.ck96B2.CheckedChanged -= new System.EventHandler(this.ck96B2_CheckedChanged);
            this.ck176B2.CheckedChanged -= new System.EventHandler(this.ck176B2_CheckedChanged);
            this.ck192B2.CheckedChanged -= new System.EventHandler(this.ck192B2_CheckedChanged);
            this.ck32B3.CheckedChanged -= new System.EventHandler(this.ck32B3_CheckedChanged);
            this.ck44B3.CheckedChanged -= new System.EventHandler(this.ck44B3_CheckedChanged);
            this.ck48B3.CheckedChanged -= new System.EventHandler(this.ck48B3_CheckedChanged);
            this.ck88B3.CheckedChanged -= new System.EventHandler(this.ck88B3_CheckedChanged);
            this.ck96B3.CheckedChanged -= new System.EventHandler(this.ck96B3_CheckedChanged);
            this.ck176B3.CheckedChanged -= new System.EventHandler(this.ck176B3_CheckedChanged);
            this.ck192B3.CheckedChanged -= new System.EventHandler(this.ck192B3_CheckedChanged);
            // Fills the controls from SCSGUIConstants.bankSet with no handler reacting, so the
            // stored combination appears as stored, including additional rates that the combo
            // handlers would not choose by themselves.
            populateBankSet();
            //register
            this.cmbBankSelect.SelectedIndexChanged += new System.EventHandler(this.cmbBankSelect_SelectedIndexChanged);
            // Re-attached only after filling, so user edits from here on get the cross-bank
            // checks. Each handler is added once; a second call of InitializeModule first removes
            // one copy and then adds one, so the count stays at one.
            this.cmbB1.SelectedValueChanged += new System.EventHandler(this.cmbB1_SelectedValueChanged);
            this.cmbB2.SelectedValueChanged += new System.EventHandler(this.cmbB2_SelectedValueChanged);
            this.cmbB3.SelectedValueChanged += new System.EventHandler(this.cmbB3_SelectedValueChanged);
            this.ck32B1.CheckedChanged += new System.EventHandler(this.ck32B1_CheckedChanged);
            this.ck44B1.CheckedChanged += new System.EventHandler(this.ck44B1_CheckedChanged);
            this.ck48B1.CheckedChanged += new System.EventHandler(this.ck48B1_CheckedChanged);
            this.ck88B1.CheckedChanged += new System.EventHandler(this.ck88B1_CheckedChanged);
            this.ck96B1.CheckedChanged += new System.EventHandler(this.ck96B1_CheckedChanged);
            this.ck176B1.CheckedChanged += new System.EventHandler(this.ck176B1_CheckedChanged);
            this.ck192B1.CheckedChanged += new System.EventHandler(this.ck192B1_CheckedChanged);
            this.ck32B2.CheckedChanged += new System.EventHandler(this.ck32B2_CheckedChanged);
            this.ck44B2.CheckedChanged += new System.EventHandler(this.ck44B2_CheckedChanged);
            this.ck48B2.CheckedChanged += new System.EventHandler(this.ck48B2_CheckedChanged);
            this.ck88B2.CheckedChanged += new System.EventHandler(this.ck88B2_CheckedChanged);
            this.ck96B2.CheckedChanged += new System.EventHandler(this.ck96B2_CheckedChanged);
            this.ck176B2.CheckedChanged += new System.EventHandler(this.ck176B2_CheckedChanged);
            this.ck192B2.CheckedChanged += new System.EventHandler(this.ck192B2_CheckedChanged);
            this.ck32B3.CheckedChanged += new System.EventHandler(this.ck32B3_CheckedChanged);
            this.ck44B3.CheckedChanged += new System.EventHandler(this.ck44B3_CheckedChanged);
            this.ck48B3.CheckedChanged += new System.EventHandler(this.ck48B3_CheckedChanged);
            this.ck88B3.CheckedChanged += new System.EventHandler(this.ck88B3_CheckedChanged);
            this.ck96B3.CheckedChanged += new System.EventHandler(this.ck96B3_CheckedChanged);
            this.ck176B3.CheckedChanged += new System.EventHandler(this.ck176B3_CheckedChanged);
            this.ck192B3.CheckedChanged += new System.EventHandler(this.ck192B3_CheckedChanged);
        }

        /// <summary>
        /// Loads a configuration.
        /// </summary>
        /// <param name="config">A previously saved configuration.</param>
        public override void LoadConfiguration(XmlLite config)
        {
            // Cleared first so that, if any read below throws, the flag stays false, since the
            // line that sets it true is never reached.
            this.isConfigLoaded = false;
            // Positions the reader on the BankSwitching element; the reads below follow the order
            // SaveConfiguration writes: the selection attribute, then Bank1 and its
            // AdditionalRates, Bank2 and its AdditionalRates, Bank3 and its AdditionalRates.
            config.FindElementStrict(SCSGUIConstants.Module.BankSwitching);
            // The handlers are attached here, so a change of selection runs
            // cmbBankSelect_SelectedIndexChanged, which enables the banks for that mode and, for a
            // manual mode, resets the other banks' main rates and boxes. Doing this first means
            // those resets happen before any bank value is loaded and cannot wipe it.
            cmbBankSelect.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BankSwitchingConstants.bankSelection);
            config.FindElementStrict(SCSGUIConstants.BankSwitchingConstants.Bank1);
            // Setting bank 1's main rate runs cmbB1_SelectedValueChanged when the selection
            // changes, which resets banks 2 and 3 and pre-checks bank 1's default pair, for
            // example 48khz with 44khz. The additional-rate reads that follow overwrite every bank
            // 1 box with the saved values, which is why each main rate is loaded before its own
            // boxes.
            cmbB1.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BankSwitchingConstants.mainRate);
            // Relies on the lookup continuing from the Bank1 element so that it reaches the
            // AdditionalRates written right after Bank1.
            config.FindElementStrict(SCSGUIConstants.BankSwitchingConstants.AdditionalRates);
            // Each assignment runs that box's handler: true for a rate already checked in bank 2
            // or 3 is turned back to false with a message. If the bank 1 combo handler ran just
            // before, banks 2 and 3 are already clear and bank 1's values go in without conflict;
            // if the main rate was unchanged that handler did not run, and existing checks in
            // banks 2 and 3 can still refuse a value here.
            ck32B1.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate32);
            ck44B1.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate44);
            ck48B1.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate48);
            ck88B1.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate88);
            ck96B1.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate96);
            ck176B1.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate176);
            ck192B1.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate192);
            config.FindElementStrict(SCSGUIConstants.BankSwitchingConstants.Bank2);
            // Bank 2's combo handler resets bank 3 and clears banks 2 and 3 but leaves bank 1
            // alone. A main rate equal to bank 1's is refused: the handler puts bank 2 back on the
            // placeholder and shows a message.
            cmbB2.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BankSwitchingConstants.mainRate);
            config.FindElementStrict(SCSGUIConstants.BankSwitchingConstants.AdditionalRates);
            // Bank 2's boxes are tested against bank 1's values loaded above, so a rate already
            // checked in bank 1 stays off in bank 2.
            ck32B2.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate32);
            ck44B2.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate44);
            ck48B2.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate48);
            ck88B2.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate88);
            ck96B2.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate96);
            ck176B2.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate176);
            ck192B2.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate192);
            config.FindElementStrict(SCSGUIConstants.BankSwitchingConstants.Bank3);
            // Refused by the bank 3 handler when it equals bank 1's or bank 2's main rate, leaving
            // the placeholder selected.
            cmbB3.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.BankSwitchingConstants.mainRate);
            config.FindElementStrict(SCSGUIConstants.BankSwitchingConstants.AdditionalRates);
            // Loaded last, so bank 3 is refused any rate that bank 1 or bank 2 already has
            // checked.
            ck32B3.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate32);
            ck44B3.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate44);
            ck48B3.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate48);
            ck88B3.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate88);
            ck96B3.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate96);
            ck176B3.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate176);
            ck192B3.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.BankSwitchingConstants.rate192);
            // The loaded banks take effect as a Submit would make them.
            saveRateToProperties();
            // Also set when saveRateToProperties declined to store because a bank lacks a main
            // rate, since that case only shows a message; the flag marks that reading finished.
            this.isConfigLoaded = true;
        }

        /// <summary>
        /// Saves configuration data and returns a snapshot.
        /// </summary>
        /// <param name="config">An XmlLite configuration object to save to.</param>
        public override void SaveConfiguration(XmlLite config)
        {
            // Set true only at the end, so an exception from any write leaves it false.
            this.isConfigSaved = false;

            //CONFIG START----------
            config.NewLine();
            // The write order from here on must match the read order in LoadConfiguration, which
            // finds the same elements and attributes in this sequence.
            config.WriteStartElement(SCSGUIConstants.Module.BankSwitching, XmlLite.ElementScope.Sibling);
            // SelectedItem.ToString() needs a selection in cmbBankSelect and in each bank combo; a
            // null SelectedItem throws here and isConfigSaved stays false. A bank with no main
            // rate writes the placeholder text, which LoadConfiguration can select again because
            // it is one of the combo's items.
            config.WriteAttributeString(SCSGUIConstants.BankSwitchingConstants.bankSelection, cmbBankSelect.SelectedItem.ToString());
            config.WriteStartElement(SCSGUIConstants.BankSwitchingConstants.Bank1, XmlLite.ElementScope.StartDescendant);
            config.WriteAttributeString(SCSGUIConstants.BankSwitchingConstants.mainRate, cmbB1.SelectedItem.ToString());
            // The seven flags are written as bool.ToString() text, "True" or "False", under the
            // rate names that LoadConfiguration reads back as bool.
            config.WriteElement(SCSGUIConstants.BankSwitchingConstants.AdditionalRates, XmlLite.ElementScope.Sibling,
                                SCSGUIConstants.BankSwitchingConstants.rate32, ck32B1.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate44, ck44B1.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate48, ck48B1.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate88, ck88B1.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate96, ck96B1.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate176, ck176B1.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate192, ck192B1.Checked.ToString());
            // Closes the Bank1 scope before Bank2 is started as its sibling; banks 2 and 3 end the
            // same way.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BankSwitchingConstants.Bank2, XmlLite.ElementScope.Sibling);
            config.WriteAttributeString(SCSGUIConstants.BankSwitchingConstants.mainRate, cmbB2.SelectedItem.ToString());
            config.WriteElement(SCSGUIConstants.BankSwitchingConstants.AdditionalRates, XmlLite.ElementScope.Sibling,
                                SCSGUIConstants.BankSwitchingConstants.rate32, ck32B2.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate44, ck44B2.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate48, ck48B2.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate88, ck88B2.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate96, ck96B2.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate176, ck176B2.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate192, ck192B2.Checked.ToString());
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteStartElement(SCSGUIConstants.BankSwitchingConstants.Bank3, XmlLite.ElementScope.Sibling);
            config.WriteAttributeString(SCSGUIConstants.BankSwitchingConstants.mainRate, cmbB3.SelectedItem.ToString());
            config.WriteElement(SCSGUIConstants.BankSwitchingConstants.AdditionalRates, XmlLite.ElementScope.Sibling,
                                SCSGUIConstants.BankSwitchingConstants.rate32, ck32B3.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate44, ck44B3.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate48, ck48B3.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate88, ck88B3.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate96, ck96B3.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate176, ck176B3.Checked.ToString(),
                                SCSGUIConstants.BankSwitchingConstants.rate192, ck192B3.Checked.ToString());
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            // The extra end call closes the BankSwitching element opened at the top, so the end
            // calls pair up with the start calls.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            // Only reached when every write above completed.
            isConfigSaved = true;
            //CONFIG END-----------------

        }


        #endregion Interface Methods

        #region Private Methods
        /// <summary>
        /// Copies the shared settings in SCSGUIConstants.bankSet into the controls: the mode first,
        /// then which groups are enabled, then each bank's main rate, then its additional rates. It
        /// only selects values and checks boxes, never unchecks or resets, so it relies on the
        /// controls starting clear, as they are after InitializeComponent. Called through
        /// populateGui the handlers stay attached, and the combo and checkbox handlers run as
        /// values are set.
        /// </summary>
        void populateBankSet()
        {
            //********** Set latest register config state. ********
            this.cmbBankSelect.SelectedItem = getBankSelectValue();
            // Needs bankSet.bankSelected to hold one of the four item texts. A null value leaves
            // no selection, which reads as empty text. That and any other text disable all three
            // banks through the final else.
            if (Convert.ToString(cmbBankSelect.SelectedItem).Equals(SCSGUIConstants.AutoBankON))
            {
                // Auto mode uses all three banks, so all three groups are editable; each manual
                // branch below enables only its own bank, the same split
                // cmbBankSelect_SelectedIndexChanged applies.
                this.grpBank1.Enabled = true;
                this.grpBank2.Enabled = true;
                this.grpBank3.Enabled = true;
            }
            else if (Convert.ToString(cmbBankSelect.SelectedItem).Equals(SCSGUIConstants.ManualBank1))
            {
                this.grpBank1.Enabled = true;
                this.grpBank2.Enabled = false;
                this.grpBank3.Enabled = false;
            }
            else if (Convert.ToString(cmbBankSelect.SelectedItem).Equals(SCSGUIConstants.ManualBank2))
            {
                this.grpBank1.Enabled = false;
                this.grpBank2.Enabled = true;
                this.grpBank3.Enabled = false;
            }
            else if (Convert.ToString(cmbBankSelect.SelectedItem).Equals(SCSGUIConstants.ManualBank3))
            {
                this.grpBank1.Enabled = false;
                this.grpBank2.Enabled = false;
                this.grpBank3.Enabled = true;
            }
            else
            {
                this.grpBank1.Enabled = false;
                this.grpBank2.Enabled = false;
                this.grpBank3.Enabled = false;
            }
            //**************** Set stored values *********
            setRateFromPropertyAccess();
            // bankRateMap now maps each rate text to the bank holding it; these lists regroup it
            // per bank, e.g. {"44khz": "Bank1", "96khz": "Bank2"} gives brt1 = ["44khz"] and brt2
            // = ["96khz"].
            ArrayList brt1 = new ArrayList();
            ArrayList brt2 = new ArrayList();
            ArrayList brt3 = new ArrayList();
            foreach (DictionaryEntry dict in bankRateMap)
            {
                // Labels are compared with the literal texts "Bank1", "Bank2" and "Bank3"; an
                // entry whose label is any other text lands in no list and its box stays
                // unchecked.
                string value = (string)dict.Value;
                if (value.Equals("Bank1"))
                {
                    brt1.Add((string)dict.Key);
                }
                else if (value.Equals("Bank2"))
                {
                    brt2.Add((string)dict.Key);
                }
                else if (value.Equals("Bank3"))
                {
                    brt3.Add((string)dict.Key);
                }
            }

            //set main rate
            string brate1 = "";
            string brate2 = "";
            string brate3 = "";
          
            // Reads the bare number saved by saveManualBank1, e.g. "96" for 96khz; a bank map
            // without a main rate entry leaves brate1 empty and the combo untouched.
            if (SCSGUIConstants.bankSet.bank1RateMap.ContainsKey(SCSGUIConstants.mainRate))
            {
                brate1 = SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.mainRate];
            }
            if (SCSGUIConstants.bankSet.bank2RateMap.ContainsKey(SCSGUIConstants.mainRate))
            {
                brate2 = SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.mainRate];
            }
            if (SCSGUIConstants.bankSet.bank3RateMap.ContainsKey(SCSGUIConstants.mainRate))
            {
                brate3 = SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.mainRate];
            }

            // The stored number gets its suffix back ("96" becomes "96khz") and getIndex turns it
            // into a combo position. Only the four main-rate choices give an index above 0; any
            // other value, such as "44", leaves the combo as it was instead of selecting the
            // placeholder.
            if (brate1 != "")
            {
                string item1 = brate1+ "khz";
                int index1 = getIndex(item1);
                if (index1 > 0)
                {
                    // With handlers attached this runs cmbB1's handler, which resets banks 2 and
                    // 3; setting the banks in order 1, 2, 3 puts that reset before their own
                    // values.
                    cmbB1.SelectedIndex = getIndex(item1);
                }
            }
            if (brate2 != "")
            {
                string item2 = brate2 + "khz";
                int index2 = getIndex(item2);
                if (index2 > 0)
                {
                    // With handlers attached, bank 2's handler refuses a main rate equal to bank
                    // 1's and resets bank 3, so bank 3 is set after it.
                    cmbB2.SelectedIndex = getIndex(item2);
                }
            }
            if (brate3 != "")
            {
                string item3 = brate3+ "khz";
                int index3 = getIndex(item3);
                if (index3 > 0)
                {
                    cmbB3.SelectedIndex = getIndex(item3);
                }
            }

            //checking checkboxes
            foreach (string rate in brt1)
            {
                // Additional rates are applied after all main rates, so the combo handlers, when
                // attached, cannot clear them afterwards. Only a matching box is checked; a text
                // outside the seven known rates is ignored.
                if (rate.Equals("32khz"))
                {
                    ck32B1.Checked = true;
                }
                else if (rate.Equals("44khz"))
                {
                    ck44B1.Checked = true;
                }
                else if (rate.Equals("48khz"))
                {
                    ck48B1.Checked = true;
                }
                else if (rate.Equals("88khz"))
                {
                    ck88B1.Checked = true;
                }
                else if (rate.Equals("96khz"))
                {
                    ck96B1.Checked = true;
                }
                else if (rate.Equals("176khz"))
                {
                    ck176B1.Checked = true;
                }
                else if (rate.Equals("192khz"))
                {
                    ck192B1.Checked = true;
                }
            }

            // Bank 2 uses its own seven boxes; with handlers attached, a rate already checked in
            // bank 1 is refused here with a message.
            foreach (string rate in brt2)
            {
                if (rate.Equals("32khz"))
                {
                    ck32B2.Checked = true;
                }
                else if (rate.Equals("44khz"))
                {
                    ck44B2.Checked = true;
                }
                else if (rate.Equals("48khz"))
                {
                    ck48B2.Checked = true;
                }
                else if (rate.Equals("88khz"))
                {
                    ck88B2.Checked = true;
                }
                else if (rate.Equals("96khz"))
                {
                    ck96B2.Checked = true;
                }
                else if (rate.Equals("176khz"))
                {
                    ck176B2.Checked = true;
                }
                else if (rate.Equals("192khz"))
                {
                    ck192B2.Checked = true;
                }
            }
            // Bank 3 comes last; with handlers attached it is refused any rate already checked in
            // bank 1 or bank 2.
            foreach (string rate in brt3)
            {
                if (rate.Equals("32khz"))
                {
                    ck32B3.Checked = true;
                }
                else if (rate.Equals("44khz"))
                {
                    ck44B3.Checked = true;
                }
                else if (rate.Equals("48khz"))
                {
                    ck48B3.Checked = true;
                }
                else if (rate.Equals("88khz"))
                {
                    ck88B3.Checked = true;
                }
                else if (rate.Equals("96khz"))
                {
                    ck96B3.Checked = true;
                }
                else if (rate.Equals("176khz"))
                {
                    ck176B3.Checked = true;
                }
                else if (rate.Equals("192khz"))
                {
                    ck192B3.Checked = true;
                }
            }
        }

        /// <summary>
        /// Turns a main-rate text into its position in the bank combos and in bankRates: "32khz"
        /// gives 1, "48khz" 2, "96khz" 3 and "192khz" 4. Any other text, including the three rates
        /// offered only as additional rates, gives 0, the placeholder position, which callers treat
        /// as no match.
        /// </summary>
        private int getIndex(string item)
        {
            int index = 0;
            if (item.Equals("32khz"))
            {
                index = 1;
            }
            else if (item.Equals("48khz"))
            {
                index = 2;
            }
            else if (item.Equals("96khz"))
            {
                index = 3;
            }
            else if (item.Equals("192khz"))
            {
                index = 4;
            }
            return index;
        }

        /// <summary>
        /// Rebuilds bankRateMap by asking getBankValue, for each of the seven rate constants, which
        /// bank holds it. The keys are the display texts ("32khz" and so on), not the constants,
        /// because populateBankSet matches on those texts.
        /// </summary>
        private void setRateFromPropertyAccess()
        {
            // Cleared first: Hashtable.Add throws ArgumentException when the key already exists,
            // so without this a second call would fail on the first rate left over from the
            // previous run.
            bankRateMap.Clear();
            string rate32b = getBankValue(SCSGUIConstants.rate32);
            // An empty result means no bank holds the rate; it gets no entry and no box is checked
            // for it.
            if (rate32b != string.Empty)
                bankRateMap.Add("32khz", rate32b);
            string rate44b = getBankValue(SCSGUIConstants.rate44);
            if (rate44b != string.Empty)
                bankRateMap.Add("44khz", rate44b);
            string rate48b = getBankValue(SCSGUIConstants.rate48);
            if (rate48b != string.Empty)
                bankRateMap.Add("48khz", rate48b);
            string rate88b = getBankValue(SCSGUIConstants.rate88);
            if (rate88b != string.Empty)
                bankRateMap.Add("88khz", rate88b);
            string rate96b = getBankValue(SCSGUIConstants.rate96);
            if (rate96b != string.Empty)
                bankRateMap.Add("96khz", rate96b);
            string rate176b = getBankValue(SCSGUIConstants.rate176);
            if (rate176b != string.Empty)
                bankRateMap.Add("176khz", rate176b);
            string rate192b = getBankValue(SCSGUIConstants.rate192);
            if (rate192b != string.Empty)
                bankRateMap.Add("192khz", rate192b);
        }
        /// <summary>
        /// Returns bankSet.bankSelected as read, null included; the null check only decides whether
        /// it is read a second time, and an exception from that second read is shown in a message
        /// box while the first value is returned.
        /// </summary>
        private string getBankSelectValue()
        {
            String value = SCSGUIConstants.bankSet.bankSelected;
            try
            {
                if (SCSGUIConstants.bankSet.bankSelected != null)
                {
                    value = SCSGUIConstants.bankSet.bankSelected;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return value;
        }

        /// <summary>
        /// Finds the first bank, in the order 1, 2, 3, that holds the given rate constant, either
        /// as a key in its rate map (an additional rate saved by saveManualBankN) or as the value
        /// of its main rate entry. Returns that bank's label, or string.Empty when none matches.
        /// The search stops at the first hit, so a rate held by two banks is reported for the lower
        /// one: bank 1 and bank 3 both holding rate96 gives Bank1.
        /// </summary>
        private string getBankValue(String rate)
        {
            // Assigned only right before a return, so the value returned after a caught exception
            // is always string.Empty.
            string valueStr = string.Empty;
            try
            {
                if (SCSGUIConstants.bankSet.bank1RateMap.ContainsKey(rate))
                {
                    valueStr = SCSGUIConstants.Bank1;
                    return valueStr;
                }
                else
                {
                    // The main rate is stored under mainRate as a number string, so a bank whose
                    // main rate equals the rate constant also counts as holding it, even without a
                    // separate entry for its box.
                    if (SCSGUIConstants.bankSet.bank1RateMap.ContainsKey(SCSGUIConstants.mainRate))
                    {
                        string value1 = SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.mainRate];
                        // String == compares contents, so the match depends on the constant's text
                        // equalling the saved number.
                        if (value1 == rate)
                        {
                            valueStr = SCSGUIConstants.Bank1;
                            return valueStr;
                        }
                    }
                }
                if (SCSGUIConstants.bankSet.bank2RateMap.ContainsKey(rate))
                {
                    valueStr = SCSGUIConstants.Bank2;
                    return valueStr;
                }
                else
                {
                    if (SCSGUIConstants.bankSet.bank2RateMap.ContainsKey(SCSGUIConstants.mainRate))
                    {
                        string value2 = SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.mainRate];
                        if (value2 == rate)
                        {
                            valueStr = SCSGUIConstants.Bank2;
                            return valueStr;
                        }
                    }
                }
                if (SCSGUIConstants.bankSet.bank3RateMap.ContainsKey(rate))
                {
                    valueStr = SCSGUIConstants.Bank3;
                    return valueStr;
                }
                else
                {
                    if (SCSGUIConstants.bankSet.bank3RateMap.ContainsKey(SCSGUIConstants.mainRate))
                    {
                        string value3 = SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.mainRate];
                        if (value3 == rate)
                        {
                            valueStr = SCSGUIConstants.Bank3;
                            return valueStr;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An exception from the shared maps is shown to the user, and the rate is then
                // treated as held by no bank.
                MessageBox.Show(e.Message);
            }
            return valueStr;
        }
        /// <summary>
        /// Public way to refill the controls from the shared settings. Unlike InitializeModule it
        /// does not detach the handlers, so the combo and checkbox handlers run while values are
        /// set.
        /// </summary>
        public void populateGui()
        {
            this.populateBankSet();
        }
        #endregion Private Methods
        #region Accessors
        public String ComponentName
        {
            set { this.componentName = value; }
            get { return this.componentName; }
        }
        #endregion
        #endregion Methods

        /// <summary>
        /// True only for the four main-rate texts; the placeholder "(Select A Rate)" and any
        /// additional-only rate give false. A null argument throws, since Equals is called on it.
        /// </summary>
        private bool validateBankRateValue(string val)
        {
            return (val.Equals("32khz") || val.Equals("48khz")
                    || val.Equals("96khz") || val.Equals("192khz"));
        }

        /// <summary>
        /// Reads the selected text through Items by index. Requires a selection: with SelectedIndex
        /// at -1 the Items indexer throws ArgumentOutOfRangeException. Example: index 3 gives
        /// "96khz", which counts as set.
        /// </summary>
        private bool isBank1Set()
        {
            string val = (string)cmbB1.Items[cmbB1.SelectedIndex];
            return validateBankRateValue(val);
        }

        /// <summary>
        /// Same test on bank 2's combo, with the same need for a selection.
        /// </summary>
        private bool isBank2Set()
        {
            string val = (string)cmbB2.Items[cmbB2.SelectedIndex];
            return validateBankRateValue(val);
        }

        /// <summary>
        /// Same test on bank 3's combo.
        /// </summary>
        private bool isBank3Set()
        {
            string val = (string)cmbB3.Items[cmbB3.SelectedIndex];
            return validateBankRateValue(val);
        }

        /// <summary>
        /// True only when all three banks have a main rate, which is what auto mode needs.
        /// </summary>
        private bool isReadyToSubmit()
        {
            return isBank1Set() && isBank2Set() && isBank3Set();
        }

        /// <summary>
        /// Apply button. Checks that every bank the selected mode uses has a main rate, reporting
        /// the first missing one and stopping; then saveRateToProperties writes the controls into
        /// bankSet. The indexes follow cmbBankSelect's items: 0 is auto, 1 to 3 are manual banks 1
        /// to 3.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {

            // A SelectedIndex outside 0 to 3, such as -1 with nothing selected, matches no case
            // and goes straight to saveRateToProperties, which has no case for it either and
            // stores nothing.
            switch (cmbBankSelect.SelectedIndex)
            {
                // Auto mode needs all three banks; the checks run in bank order, so with banks 1
                // and 3 both empty only the bank 1 message appears.
                case 0:
                    {
                        if (!isBank1Set())
                        {
                            MessageBox.Show("Bank1 Rate is not selected");
                            return;
                        }
                        if (!isBank2Set())
                        {
                            MessageBox.Show("Bank2 Rate is not selected");
                            return;
                        }
                        if (!isBank3Set())
                        {
                            MessageBox.Show("Bank3 Rate is not selected");
                            return;
                        }
                        break;
                    }
                // Manual modes check only the bank they use; the other banks may stay on the
                // placeholder.
                case 1:
                    {
                        if (!isBank1Set())
                        {
                            MessageBox.Show("Bank1 Rate is not selected");
                            return;
                        }
                        break;
                    }
                case 2:
                    {
                        if (!isBank2Set())
                        {
                            MessageBox.Show("Bank2 Rate is not selected");
                            return;
                        }
                        break;
                    }
                case 3:
                    {
                        if (!isBank3Set())
                        {
                            MessageBox.Show("Bank3 Rate is not selected");
                            return;
                        }
                        break;
                    }
            }
            // Runs the same checks again before storing; LoadConfiguration calls it as well.
            saveRateToProperties();
        }

        /// <summary>
        /// Closes without storing; edits since the last Apply or load are not written to bankSet.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Bank 1's main rate drives the other banks: a real rate clears banks 2 and 3 entirely and
        /// pre-checks bank 1's main rate plus one companion rate. The main rate's box is disabled
        /// so it cannot be unchecked while that rate stays selected.
        /// </summary>
        private void cmbB1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder; -1 (no selection) also goes to the else branch.
            if (cmbB1.SelectedIndex > 0)
            {
                // bankRates holds the same texts as the combo, so the index picks the rate text
                // directly, e.g. index 2 gives "48khz".
                string rate = bankRates[cmbB1.SelectedIndex];
                // Banks 2 and 3 are reset so their earlier main rates and boxes cannot clash with
                // bank 1's new choice; each reset runs that combo's handler for the placeholder
                // when the index actually changes.
                cmbB2.SelectedIndex = 0;
                cmbB3.SelectedIndex = 0;
                // All three banks are unchecked and re-enabled before the new checks, so no other
                // bank holds the rate and the duplicate handlers accept them.
                uncheckBank1Rates();
                uncheckBank2Rates();
                uncheckBank3Rates();
                // Each main rate brings a companion: 32khz and 48khz add 44khz, 96khz adds 88khz,
                // 192khz adds 176khz. Only the main rate's box is disabled; the user can still
                // uncheck the companion.
                if (rate.Equals("32khz"))
                {
                    ck32B1.Checked = true;
                    ck32B1.Enabled = false;
                    ck44B1.Checked = true;
                }
                else if (rate.Equals("48khz"))
                {
                    ck44B1.Checked = true;
                    ck48B1.Enabled = false;
                    ck48B1.Checked = true;
                }
                else if (rate.Equals("96khz"))
                {
                    ck88B1.Checked = true;
                    ck96B1.Enabled = false;
                    ck96B1.Checked = true;
                }
                else if (rate.Equals("192khz"))
                {
                    ck176B1.Checked = true;
                    ck192B1.Enabled = false;
                    ck192B1.Checked = true;
                }
            }
            else
            {
                // Placeholder branch: re-enables every bank 1 box, lifting the lock a main rate
                // put on its own box, so additional rates can be set by hand.
                ck32B1.Checked = false;
                ck44B1.Checked = false;
                ck48B1.Checked = false;
                ck96B1.Checked = false;
                ck192B1.Checked = false;
                ck32B1.Enabled = true;
                ck44B1.Enabled = true;
                ck48B1.Enabled = true;
                ck88B1.Enabled = true;
                ck96B1.Enabled = true;
                ck176B1.Enabled = true;
                ck192B1.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecks and re-enables all seven bank 1 boxes. Each uncheck runs that box's handler,
        /// which does nothing for an unchecked box, so no messages appear.
        /// </summary>
        private void uncheckBank1Rates()
        {
            ck32B1.Checked = false;
            ck44B1.Checked = false;
            ck48B1.Checked = false;
            ck88B1.Checked = false;
            ck96B1.Checked = false;
            ck176B1.Checked = false;
            ck192B1.Checked = false;
            ck32B1.Enabled = true;
            ck44B1.Enabled = true;
            ck48B1.Enabled = true;
            ck88B1.Enabled = true;
            ck96B1.Enabled = true;
            ck176B1.Enabled = true;
            ck192B1.Enabled = true;
        }
        /// <summary>
        /// Bank 2 counterpart, called from both the bank 1 and bank 2 combo handlers.
        /// </summary>
        private void uncheckBank2Rates()
        {
            ck32B2.Checked = false;
            ck44B2.Checked = false;
            ck48B2.Checked = false;
            ck88B2.Checked = false;
            ck96B2.Checked = false;
            ck176B2.Checked = false;
            ck192B2.Checked = false;
            ck32B2.Enabled = true;
            ck44B2.Enabled = true;
            ck48B2.Enabled = true;
            ck88B2.Enabled = true;
            ck96B2.Enabled = true;
            ck176B2.Enabled = true;
            ck192B2.Enabled = true;
        }
        /// <summary>
        /// Bank 3 counterpart; all three combo handlers call it because bank 3 follows both earlier
        /// banks.
        /// </summary>
        private void uncheckBank3Rates()
        {
            ck32B3.Checked = false;
            ck44B3.Checked = false;
            ck48B3.Checked = false;
            ck88B3.Checked = false;
            ck96B3.Checked = false;
            ck176B3.Checked = false;
            ck192B3.Checked = false;
            ck32B3.Enabled = true;
            ck44B3.Enabled = true;
            ck48B3.Enabled = true;
            ck88B3.Enabled = true;
            ck96B3.Enabled = true;
            ck176B3.Enabled = true;
            ck192B3.Enabled = true;
        }

        /// <summary>
        /// Bank 2 may not repeat bank 1's main rate, and its companion rate is added only when bank
        /// 1 does not already have it checked. A change here resets bank 3 but leaves bank 1
        /// untouched.
        /// </summary>
        private void cmbB2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbB2.SelectedIndex > 0)
            {
                string rate = bankRates[cmbB2.SelectedIndex];
                // Both combos share one item list, so equal indexes mean the same rate; with bank
                // 1 on 48khz (index 2), choosing 48khz for bank 2 is refused.
                if (cmbB2.SelectedIndex == cmbB1.SelectedIndex)
                {
                    uncheckBank2Rates();
                    uncheckBank3Rates();
                    // Setting the placeholder inside the handler runs this handler again, which
                    // takes the else branch; the message appears after that nested run returns.
                    cmbB2.SelectedIndex = 0;
                    MessageBox.Show("This Rate is used in Bank1");
                    return;
                }
                else
                {
                    // Bank 3 is reset and cleared whenever bank 2 takes a new rate, since its
                    // checks depend on both earlier banks.
                    cmbB3.SelectedIndex = 0;
                    uncheckBank2Rates();
                    uncheckBank3Rates();
                    if (rate.Equals("32khz"))
                    {
                        ck32B2.Checked = true;
                        ck32B2.Enabled = false;
                        // Skipping the companion when bank 1 holds it keeps the duplicate handler
                        // from refusing it with a message. Example: bank 1 on 48khz has 44khz
                        // checked, so bank 2 on 32khz gets only ck32B2 checked.
                        if (!ck44B1.Checked)
                        {
                            ck44B2.Checked = true;
                        }
                    }
                    else if (rate.Equals("48khz"))
                    {
                        ck48B2.Enabled = false;
                        ck48B2.Checked = true;
                        if (!ck44B1.Checked)
                        {
                            ck44B2.Checked = true;
                        }
                    }
                    else if (rate.Equals("96khz"))
                    {
                        ck96B2.Enabled = false;
                        ck96B2.Checked = true;
                        if (!ck88B1.Checked)
                        {
                            ck88B2.Checked = true;
                        }
                    }
                    else if (rate.Equals("192khz"))
                    {
                        ck192B2.Enabled = false;
                        ck192B2.Checked = true;
                        if (!ck176B1.Checked)
                        {
                            ck176B2.Checked = true;
                        }
                    }
                }
            }
            else
            {
                // Placeholder branch: re-enables all bank 2 boxes so additional rates can be
                // chosen by hand.
                ck32B2.Checked = false;
                ck44B2.Checked = false;
                ck48B2.Checked = false;
                ck96B2.Checked = false;
                ck192B2.Checked = false;
                ck32B2.Enabled = true;
                ck44B2.Enabled = true;
                ck48B2.Enabled = true;
                ck88B2.Enabled = true;
                ck96B2.Enabled = true;
                ck176B2.Enabled = true;
                ck192B2.Enabled = true;
            }
        }

        /// <summary>
        /// Bank 3 must differ from both earlier main rates, and its companion rate is added only
        /// when neither bank 1 nor bank 2 has it checked. No other bank is reset, since none
        /// depends on bank 3.
        /// </summary>
        private void cmbB3_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbB3.SelectedIndex > 0)
            {
                // Compared by index with bank 1 first and then bank 2; resetting to the
                // placeholder re-enters this handler, which takes the else branch before the
                // message shows.
                if (cmbB3.SelectedIndex == cmbB1.SelectedIndex)
                {
                    uncheckBank3Rates();
                    cmbB3.SelectedIndex = 0;
                    MessageBox.Show("This Rate is used in Bank1, select a differnt rate");
                    return;
                }

                if (cmbB3.SelectedIndex == cmbB2.SelectedIndex)
                {
                    uncheckBank3Rates();
                    cmbB3.SelectedIndex = 0;
                    MessageBox.Show("This Rate is used in Bank2, select a differnt rate");
                    return;
                }
                // Reached only for a rate neither earlier bank uses as main rate; only bank 3's
                // boxes are cleared, so banks 1 and 2 keep their checks.
                string rate = bankRates[cmbB3.SelectedIndex];
                uncheckBank3Rates();
                if (rate.Equals("32khz"))
                {
                    ck32B3.Checked = true;
                    ck32B3.Enabled = false;
                    // Example: bank 1 on 48khz holds 44khz, so bank 3 on 32khz gets only 32khz
                    // checked.
                    if (!ck44B1.Checked && !ck44B2.Checked)
                    {
                        ck44B3.Checked = true;
                    }
                }
                else if (rate.Equals("48khz"))
                {
                    ck48B3.Enabled = false;
                    ck48B3.Checked = true;
                    if (!ck44B1.Checked && !ck44B2.Checked)
                    {
                        ck44B3.Checked = true;
                    }
                }
                else if (rate.Equals("96khz"))
                {
                    ck96B3.Enabled = false;
                    ck96B3.Checked = true;
                    if (!ck88B1.Checked && !ck88B2.Checked)
                    {
                        ck88B3.Checked = true;
                    }
                }
                else if (rate.Equals("192khz"))
                {
                    ck192B3.Enabled = false;
                    ck192B3.Checked = true;
                    if (!ck176B1.Checked && !ck176B2.Checked)
                    {
                        ck176B3.Checked = true;
                    }
                }
            }
            else
            {
                // Placeholder branch: re-enables all bank 3 boxes so additional rates can be
                // chosen by hand.
                ck32B3.Checked = false;
                ck44B3.Checked = false;
                ck48B3.Checked = false;
                ck96B3.Checked = false;
                ck192B3.Checked = false;
                ck32B3.Enabled = true;
                ck44B3.Enabled = true;
                ck48B3.Enabled = true;
                ck88B3.Enabled = true;
                ck96B3.Enabled = true;
                ck176B3.Enabled = true;
                ck192B3.Enabled = true;
            }
        }

        /// <summary>
        /// Refuses a 32khz check in bank 1 while bank 2 or bank 3 already has 32khz checked.
        /// Unchecking is never refused. Every rate and bank has a handler of this shape, which is
        /// what stops one rate being checked in two banks through the handlers.
        /// </summary>
        private void ck32B1_CheckedChanged(object sender, EventArgs e)
        {
            if (ck32B1.Checked)
            {
                // Bank 2 is tested first, so when both other banks hold the rate the message names
                // Bank2.
                if (ck32B2.Checked)
                {
                    // Setting the box back to false runs this handler again, which exits at once
                    // because the box is now unchecked; the message follows.
                    ck32B1.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
                else if (ck32B3.Checked)
                {
                    ck32B1.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// Bank 2's 32khz box, tested against bank 1 and then bank 3. A main-rate check made in
        /// code by cmbB2's handler passes through here too.
        /// </summary>
        private void ck32B2_CheckedChanged(object sender, EventArgs e)
        {
            if (ck32B2.Checked)
            {
                if (ck32B1.Checked)
                {
                    ck32B2.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck32B3.Checked)
                {
                    ck32B2.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// Bank 3's 32khz box; with ck32B1 checked, clicking ck32B3 leaves it unchecked and shows
        /// "Already selected in Bank1".
        /// </summary>
        private void ck32B3_CheckedChanged(object sender, EventArgs e)
        {
            if (ck32B3.Checked)
            {
                if (ck32B1.Checked)
                {
                    ck32B3.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck32B2.Checked)
                {
                    ck32B3.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
            }
        }

        /// <summary>
        /// 44khz in bank 1. This is the companion cmbB1 checks for 32khz and 48khz, so the handler
        /// also runs during that combo change, after the other banks were cleared.
        /// </summary>
        private void ck44B1_CheckedChanged(object sender, EventArgs e)
        {
            if (ck44B1.Checked)
            {
                if (ck44B2.Checked)
                {
                    ck44B1.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
                else if (ck44B3.Checked)
                {
                    ck44B1.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 44khz in bank 2. cmbB2 checks this box only when ck44B1 is off and after clearing bank
        /// 3, so its own companion check is never refused here.
        /// </summary>
        private void ck44B2_CheckedChanged(object sender, EventArgs e)
        {
            if (ck44B2.Checked)
            {
                if (ck44B1.Checked)
                {
                    ck44B2.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck44B3.Checked)
                {
                    ck44B2.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 44khz in bank 3; cmbB3 checks it only when neither earlier bank has it, so a refusal
        /// here comes from a click or from loading a configuration.
        /// </summary>
        private void ck44B3_CheckedChanged(object sender, EventArgs e)
        {
            if (ck44B3.Checked)
            {
                if (ck44B1.Checked)
                {
                    ck44B3.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck44B2.Checked)
                {
                    ck44B3.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
            }
        }


        /// <summary>
        /// 48khz in bank 1; as a main rate it is checked and disabled by cmbB1 after banks 2 and 3
        /// were cleared.
        /// </summary>
        private void ck48B1_CheckedChanged(object sender, EventArgs e)
        {
            if (ck48B1.Checked)
            {
                if (ck48B2.Checked)
                {
                    ck48B1.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
                else if (ck48B3.Checked)
                {
                    ck48B1.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 48khz in bank 2, tested against bank 1 and then bank 3.
        /// </summary>
        private void ck48B2_CheckedChanged(object sender, EventArgs e)
        {
            if (ck48B2.Checked)
            {
                if (ck48B1.Checked)
                {
                    ck48B2.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck48B3.Checked)
                {
                    ck48B2.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 48khz in bank 3, tested against bank 1 and then bank 2.
        /// </summary>
        private void ck48B3_CheckedChanged(object sender, EventArgs e)
        {
            if (ck48B3.Checked)
            {
                if (ck48B1.Checked)
                {
                    ck48B3.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck48B2.Checked)
                {
                    ck48B3.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
            }
        }


        /// <summary>
        /// 88khz in bank 1, the companion cmbB1 checks for a 96khz main rate.
        /// </summary>
        private void ck88B1_CheckedChanged(object sender, EventArgs e)
        {
            if (ck88B1.Checked)
            {
                if (ck88B2.Checked)
                {
                    ck88B1.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
                else if (ck88B3.Checked)
                {
                    ck88B1.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 88khz in bank 2; cmbB2 adds it for a 96khz main rate only when ck88B1 is off.
        /// </summary>
        private void ck88B2_CheckedChanged(object sender, EventArgs e)
        {
            if (ck88B2.Checked)
            {
                if (ck88B1.Checked)
                {
                    ck88B2.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck88B3.Checked)
                {
                    ck88B2.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 88khz in bank 3; cmbB3 adds it for 96khz only when neither ck88B1 nor ck88B2 is on.
        /// </summary>
        private void ck88B3_CheckedChanged(object sender, EventArgs e)
        {
            if (ck88B3.Checked)
            {
                if (ck88B1.Checked)
                {
                    ck88B3.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck88B2.Checked)
                {
                    ck88B3.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
            }
        }

        /// <summary>
        /// 96khz in bank 1, the box cmbB1 checks and disables for a 96khz main rate.
        /// </summary>
        private void ck96B1_CheckedChanged(object sender, EventArgs e)
        {
            if (ck96B1.Checked)
            {
                if (ck96B2.Checked)
                {
                    ck96B1.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
                else if (ck96B3.Checked)
                {
                    ck96B1.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 96khz in bank 2. While bank 1's main rate is 96khz, ck96B1 stays checked, so a click
        /// here is refused.
        /// </summary>
        private void ck96B2_CheckedChanged(object sender, EventArgs e)
        {
            if (ck96B2.Checked)
            {
                if (ck96B1.Checked)
                {
                    ck96B2.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck96B3.Checked)
                {
                    ck96B2.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 96khz in bank 3, refused while bank 1 or bank 2 holds 96khz as a main or additional
        /// rate.
        /// </summary>
        private void ck96B3_CheckedChanged(object sender, EventArgs e)
        {
            if (ck96B3.Checked)
            {
                if (ck96B1.Checked)
                {
                    ck96B3.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck96B2.Checked)
                {
                    ck96B3.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
            }
        }
        /// <summary>
        /// 176khz in bank 1, the companion cmbB1 checks for a 192khz main rate.
        /// </summary>
        private void ck176B1_CheckedChanged(object sender, EventArgs e)
        {
            if (ck176B1.Checked)
            {
                if (ck176B2.Checked)
                {
                    ck176B1.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
                else if (ck176B3.Checked)
                {
                    ck176B1.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 176khz in bank 2; cmbB2 adds it for 192khz only when ck176B1 is off, so that path never
        /// meets a refusal from bank 1.
        /// </summary>
        private void ck176B2_CheckedChanged(object sender, EventArgs e)
        {
            if (ck176B2.Checked)
            {
                if (ck176B1.Checked)
                {
                    ck176B2.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck176B3.Checked)
                {
                    ck176B2.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 176khz in bank 3, tested against bank 1 before bank 2, so the message names the lower
        /// bank when both hold it.
        /// </summary>
        private void ck176B3_CheckedChanged(object sender, EventArgs e)
        {
            if (ck176B3.Checked)
            {
                if (ck176B1.Checked)
                {
                    ck176B3.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck176B2.Checked)
                {
                    ck176B3.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
            }
        }

        /// <summary>
        /// 192khz in bank 1; as a main rate it is checked and locked by cmbB1 once banks 2 and 3
        /// are cleared.
        /// </summary>
        private void ck192B1_CheckedChanged(object sender, EventArgs e)
        {
            if (ck192B1.Checked)
            {
                if (ck192B2.Checked)
                {
                    ck192B1.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
                else if (ck192B3.Checked)
                {
                    ck192B1.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 192khz in bank 2; the main-rate check from cmbB2 passes through here after bank 3 was
        /// cleared.
        /// </summary>
        private void ck192B2_CheckedChanged(object sender, EventArgs e)
        {
            if (ck192B2.Checked)
            {
                if (ck192B1.Checked)
                {
                    ck192B2.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck192B3.Checked)
                {
                    ck192B2.Checked = false;
                    MessageBox.Show("Already selected in Bank3");
                    return;
                }
            }
        }

        /// <summary>
        /// 192khz in bank 3; while this box is checked, the bank 1 and bank 2 handlers refuse
        /// 192khz in turn.
        /// </summary>
        private void ck192B3_CheckedChanged(object sender, EventArgs e)
        {
            if (ck192B3.Checked)
            {
                if (ck192B1.Checked)
                {
                    ck192B3.Checked = false;
                    MessageBox.Show("Already selected in Bank1");
                    return;
                }
                else if (ck192B2.Checked)
                {
                    ck192B3.Checked = false;
                    MessageBox.Show("Already selected in Bank2");
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the controls into the shared SCSGUIConstants.bankSet for the selected mode: it
        /// checks the banks the mode uses, clears the stored set, stores the mode text, then the
        /// main and additional rates of those banks. A failed check shows a message and stores
        /// nothing; a SelectedIndex outside 0 to 3 matches no case and also stores nothing.
        /// </summary>
        private void saveRateToProperties()
        {
            switch (cmbBankSelect.SelectedIndex)
            {
                case 0:
                    {
                        if (!isBank1Set())
                        {
                            MessageBox.Show("Bank1 Rate is not selected");
                            // break leaves the switch, so nothing below runs and bankSet keeps its
                            // previous contents.
                            break;
                        }
                        if (!isBank2Set())
                        {
                            MessageBox.Show("Bank2 Rate is not selected");
                            break;
                        }
                        if (!isBank3Set())
                        {
                            MessageBox.Show("Bank3 Rate is not selected");
                            break;
                        }
                        // clearAll runs before the new mode is stored, so if the assignment below
                        // throws, the set stays cleared and no rates are saved.
                        SCSGUIConstants.bankSet.clearAll();
                        int index = cmbBankSelect.SelectedIndex;
                        // Stores the item text, "AutoBankON" for index 0, which populateBankSet
                        // later selects again by that same text.
                        string currentValue = (string)cmbBankSelect.Items[index];
                        try
                        {
                            SCSGUIConstants.bankSet.bankSelected = currentValue;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Unable to set BankSelect Value ");
                            break;
                        }
                        // Writes all three banks' maps; the three checks above guarantee each
                        // combo has a real rate to store.
                        saveAutoBank();
                        break;
                    }
                case 1:
                    {
                        if (!isBank1Set())
                        {
                            MessageBox.Show("Bank1 Rate is not selected");
                            break;
                        }
                        // Manual bank 1 needs only bank 1 to have a main rate.
                        SCSGUIConstants.bankSet.clearAll();
                        int index = cmbBankSelect.SelectedIndex;
                        string currentValue = (string)cmbBankSelect.Items[index];
                        try
                        {
                            SCSGUIConstants.bankSet.bankSelected = currentValue;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Unable to set BankSelect Value ");
                            break;
                        }
                        // Only bank 1's map is rewritten here; this case does not touch the other
                        // two maps.
                        saveManualBank1();
                        break;
                    }
                case 2:
                    {
                        if (!isBank2Set())
                        {
                            MessageBox.Show("Bank2 Rate is not selected");
                            break;
                        }
                        // Manual bank 2: only bank 2 is checked and then rewritten through
                        // saveManualBank2.
                        SCSGUIConstants.bankSet.clearAll();
                        int index = cmbBankSelect.SelectedIndex;
                        string currentValue = (string)cmbBankSelect.Items[index];
                        try
                        {
                            SCSGUIConstants.bankSet.bankSelected = currentValue;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Unable to set BankSelect Value ");
                            break;
                        }
                        saveManualBank2();
                        break;
                    }
                case 3:
                    {
                        if (!isBank3Set())
                        {
                            MessageBox.Show("Bank3 Rate is not selected");
                            break;
                        }
                        // Manual bank 3: only bank 3 is checked and then rewritten through
                        // saveManualBank3.
                        SCSGUIConstants.bankSet.clearAll();
                        int index = cmbBankSelect.SelectedIndex;
                        string currentValue = (string)cmbBankSelect.Items[index];
                        try
                        {
                            SCSGUIConstants.bankSet.bankSelected = currentValue;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Unable to set BankSelect Value ");
                            break;
                        }
                        saveManualBank3();
                        break;
                    }
            }
        }
        /// <summary>
        /// Looks a checkbox up by name through the two group boxes that contain it: grpBank{bank},
        /// then grpB{bank}Additional, then ctlName, so bank 2 with "ck96B2" walks grpBank2,
        /// grpB2Additional, ck96B2. ControlCollection's string indexer returns null for an unknown
        /// key, so a missing level yields null instead of throwing.
        /// </summary>
        private Control findCheckBoxControl(int bank, string ctlName)
        {
            Control rtn = null;
            string key = "grpBank" + bank;
            // Searches only the form's direct children, which is where the designer places each
            // grpBank group.
            Control control = (Control)this.Controls[key];
            if (control != null)
            {
                string keyChild = "grpB" + bank + "Additional";
                control = (Control)control.Controls[keyChild];
                if (control != null)
                {
                    rtn = (Control)control.Controls[ctlName];
                }
            }
            return rtn;

        }
        /// <summary>
        /// Resets the form to auto mode with no main rates and no additional rates. Only the
        /// controls change; bankSet keeps its values until Apply.
        /// </summary>
        private void lnkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Auto mode comes first so all groups are enabled; its handler case, unlike the manual
            // ones, clears nothing.
            cmbBankSelect.SelectedIndex = 0;
            // Each reset to the placeholder runs that combo's placeholder branch when the index
            // changes, re-enabling its boxes.
            cmbB1.SelectedIndex = 0;
            cmbB2.SelectedIndex = 0;
            cmbB3.SelectedIndex = 0;
            // Then every box in banks 1 to 3 is unchecked and re-enabled by name, whatever the
            // combo handlers left behind.
            for (int i = 1; i < 4; i++)
            {
                clearBankCheckBoxes(i);
            }
        }

        /// <summary>
        /// Unchecks and re-enables all seven boxes of one bank, found by name through
        /// findCheckBoxControl; a name that does not resolve is skipped.
        /// </summary>
        private void clearBankCheckBoxes(int bank)
        {
            for (int i = 0; i < 7; i++)
            {
                // Example: bank 3 with i = 0 builds "ck32B3". The bound 7 equals the length of
                // rates.
                string name = "ck" + rates[i]+ "B"+ bank ;
                CheckBox ckCheck = (CheckBox)findCheckBoxControl(bank, name);
                if (ckCheck != null)
                {
                    ckCheck.Checked = false;
                    ckCheck.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Applies a mode change to the groups: auto enables all three and keeps their values,
        /// while each manual mode enables only its own bank and resets the other two to the
        /// placeholder with every box cleared, so unused banks are emptied on the form before
        /// Apply.
        /// </summary>
        private void cmbBankSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            string val = (string)cmbBankSelect.Items[cmbBankSelect.SelectedIndex];
            switch (cmbBankSelect.SelectedIndex)
            {
                case 0:
                    this.grpBank1.Enabled = true;
                    this.grpBank2.Enabled = true;
                    this.grpBank3.Enabled = true;
                    break;
                case 1:
                    this.grpBank1.Enabled = true;
                    this.grpBank2.Enabled = false;
                    this.grpBank3.Enabled = false;
                    // Resetting runs cmbB2's placeholder branch, then clearBankCheckBoxes unchecks
                    // every bank 2 box by name; bank 3 is handled the same way.
                    cmbB2.SelectedIndex = 0;
                    clearBankCheckBoxes(2);
                    cmbB3.SelectedIndex = 0;
                    clearBankCheckBoxes(3);
                    break;
                case 2:
                    this.grpBank1.Enabled = false;
                    this.grpBank2.Enabled = true;
                    this.grpBank3.Enabled = false;
                    // Manual bank 2 empties banks 1 and 3; bank 1's reset takes its placeholder
                    // branch, which leaves bank 2's main rate in place.
                    cmbB1.SelectedIndex = 0;
                    clearBankCheckBoxes(1);
                    cmbB3.SelectedIndex = 0;
                    clearBankCheckBoxes(3);
                    break;
                case 3:
                    this.grpBank1.Enabled = false;
                    this.grpBank2.Enabled = false;
                    this.grpBank3.Enabled = true;
                    // Manual bank 3 empties banks 1 and 2; neither reset to the placeholder
                    // changes bank 3's main rate.
                    cmbB1.SelectedIndex = 0;
                    clearBankCheckBoxes(1);
                    cmbB2.SelectedIndex = 0;
                    clearBankCheckBoxes(2);
                    break;
            }


        }

        private void lnkdefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cmbBankSelect.SelectedIndex = 1;
        }

        /// <summary>
        /// Auto mode stores all three banks. Each saveManualBankN reads its combo's SelectedItem,
        /// so all three need a main rate, which saveRateToProperties checks first.
        /// </summary>
        public void saveAutoBank()
        {
            SCSGUIConstants.bankSet.bank1RateMap.Clear();
            SCSGUIConstants.bankSet.bank2RateMap.Clear();
            SCSGUIConstants.bankSet.bank3RateMap.Clear();
            saveManualBank1();
            saveManualBank2();
            saveManualBank3();

        }

        /// <summary>
        /// Rebuilds bank 1's map from its controls: the main rate under mainRate as a bare number,
        /// then one entry per checked box, keyed and valued by the rate constant. Clearing first
        /// means an unchecked rate has no entry, and getBankValue reads a missing entry as not
        /// held.
        /// </summary>
        public void saveManualBank1()
        {
            SCSGUIConstants.bankSet.bank1RateMap.Clear();
            string key = cmbB1.SelectedItem.ToString();
            // Drops the trailing "khz": "192khz" becomes "192" and "32khz" becomes "32". Needs a
            // real rate selected, since ToString on a null SelectedItem throws; callers run
            // isBank1Set first.
            key = key.Substring(0, key.Length - 3);
            SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.mainRate] = key;
            if (ck32B1.Checked)
            {
                // Key and value are both the constant; only the key's presence is read back,
                // through getBankValue's ContainsKey.
                SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.rate32] = SCSGUIConstants.rate32;
            }
            if (ck44B1.Checked)
            {
                SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.rate44] = SCSGUIConstants.rate44;
            }
            if (ck48B1.Checked)
            {
                SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.rate48] = SCSGUIConstants.rate48;
            }
            if (ck88B1.Checked)
            {
                SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.rate88] = SCSGUIConstants.rate88;
            }
            if (ck96B1.Checked)
            {
                SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.rate96] = SCSGUIConstants.rate96;
            }
            if (ck176B1.Checked)
            {
                SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.rate176] = SCSGUIConstants.rate176;
            }
            if (ck192B1.Checked)
            {
                SCSGUIConstants.bankSet.bank1RateMap[SCSGUIConstants.rate192] = SCSGUIConstants.rate192;
            }
        }
        /// <summary>
        /// Same layout as saveManualBank1, built from bank 2's combo and boxes.
        /// </summary>
        public void saveManualBank2()
        {
            SCSGUIConstants.bankSet.bank2RateMap.Clear();
            string value = cmbB2.SelectedItem.ToString();
            // For example "96khz" becomes "96".
            value = value.Substring(0, value.Length - 3);
            SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.mainRate] = value;
            if (ck32B2.Checked)
            {
                SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.rate32] = SCSGUIConstants.rate32;
            }
            if (ck44B2.Checked)
            {
                SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.rate44] = SCSGUIConstants.rate44;
            }
            if (ck48B2.Checked)
            {
                SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.rate48] = SCSGUIConstants.rate48;
            }
            if (ck88B2.Checked)
            {
                SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.rate88] = SCSGUIConstants.rate88;
            }
            if (ck96B2.Checked)
            {
                SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.rate96] = SCSGUIConstants.rate96;
            }
            if (ck176B2.Checked)
            {
                SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.rate176] = SCSGUIConstants.rate176;
            }
            if (ck192B2.Checked)
            {
                SCSGUIConstants.bankSet.bank2RateMap[SCSGUIConstants.rate192] = SCSGUIConstants.rate192;
            }
        }
        /// <summary>
        /// Bank 3 version; 96khz is written before 88khz here, which makes no difference because
        /// each rate has its own key.
        /// </summary>
        public void saveManualBank3()
        {
            SCSGUIConstants.bankSet.bank3RateMap.Clear();
            string value = cmbB3.SelectedItem.ToString();
            value = value.Substring(0, value.Length - 3);
            SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.mainRate] = value;
            if (ck32B3.Checked)
            {
                SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.rate32] = SCSGUIConstants.rate32;
            }
            if (ck44B3.Checked)
            {
                SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.rate44] = SCSGUIConstants.rate44;
            }
            if (ck48B3.Checked)
            {
                SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.rate48] = SCSGUIConstants.rate48;
            }
            if (ck96B3.Checked)
            {
                SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.rate96] = SCSGUIConstants.rate96;
            }
            if (ck88B3.Checked)
            {
                SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.rate88] = SCSGUIConstants.rate88;
            }
            if (ck176B3.Checked)
            {
                SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.rate176] = SCSGUIConstants.rate176;
            }
            if (ck192B3.Checked)
            {
                SCSGUIConstants.bankSet.bank3RateMap[SCSGUIConstants.rate192] = SCSGUIConstants.rate192;
            }
        }


    }
}
