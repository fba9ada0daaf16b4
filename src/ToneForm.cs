/*
 * Binds a four-group bass and treble tone editor to shared data models held in
 * SCSGUIConstants.dataModelList. Each group has a slider and a numeric box kept in step, plus a
 * bass and a treble filter-set list, and the form also offers a bypass or inline choice. On
 * construction InitializeModule copies the stored model values into the controls with their change
 * handlers detached, so loading writes nothing back. After that, each user change runs a handler
 * that updates the paired control and rewrites the whole four-entry model: display text into
 * currentGUIControlValue in tone1-to-tone4 order, a four-byte currentData array in tone4-to-tone1
 * order, then OnPropertyChanged. LoadConfiguration and SaveConfiguration move the same settings to
 * and from an XmlLite document, and loading runs with handlers attached, so it updates the models
 * as well.
 */
using System;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    public partial class ToneForm : SCSFormBase
    {
        /// <summary>
        /// InitializeComponent builds the controls and attaches every change handler.
        /// InitializeModule must come after it, because it detaches and reattaches exactly those
        /// handlers while it fills the controls from the shared models.
        /// </summary>
        public ToneForm()
        {
            InitializeComponent();
            InitializeModule();
        }

        /// <summary>
        /// Restores the whole form from shared state in three stages: filter-set lists, then slider
        /// and box pairs, then the bypass choice. Each stage detaches the handlers of the controls
        /// it sets and reattaches them afterwards, so restoring stored values never writes them
        /// back to a model or to the registers.
        /// </summary>
        public override void InitializeModule()
        {
            // At the Rate192 rate the Tone 2 and Tone 3 groups are disabled. They are still filled
            // below, and SaveConfiguration still reads their controls, so their stored values stay
            // shown and saved.
            if( SCSGUIConstants.CurrentRate.Equals("Rate192") ) 
            {
                tone2Groupbox.Enabled = false;
                tone3Groupbox.Enabled = false;
            }
                
            //1. Update Filter-Sets 
            this.tone1BassFiltersetComboBox.SelectedIndexChanged -= new System.EventHandler(this.tone1BassFiltersetComboBox_SelectedIndexChanged);
            // The list handlers must be off while the lists are filled. On the first call no list
            // has a selection yet, so a handler fired by setting tone1's item would reach
            // writeBassFilterSetsValues, call ToString on the still-empty SelectedItem of tone2 to
            // tone4, and throw before the rest were set.
            this.tone1TrebelFiltersetcomboBox.SelectedIndexChanged -= new System.EventHandler(this.tone1TrebelFiltersetcomboBox_SelectedIndexChanged);
            this.tone2BassFiltersetComboBox.SelectedIndexChanged -= new System.EventHandler(this.tone2BassFiltersetComboBox_SelectedIndexChanged);
            this.tone2TrebelFiltersetcomboBox.SelectedIndexChanged -= new System.EventHandler(this.tone2TrebelFiltersetcomboBox_SelectedIndexChanged);
            this.tone3BassFiltersetComboBox.SelectedIndexChanged -= new System.EventHandler(this.tone3BassFiltersetComboBox_SelectedIndexChanged);
            this.tone3TrebelFiltersetcomboBox.SelectedIndexChanged -= new System.EventHandler(this.tone3TrebelFiltersetcomboBox_SelectedIndexChanged);
            this.tone4BassFilterSetcomboBox.SelectedIndexChanged -= new System.EventHandler(this.tone4BassFilterSetcomboBox_SelectedIndexChanged);
            this.tone4TrebelFilterSetcomboBox.SelectedIndexChanged -= new System.EventHandler(this.tone4TrebelFilterSetcomboBox_SelectedIndexChanged);

            // Entries 0 to 3 of this model's currentGUIControlValue are read as the list text for
            // tone1 to tone4. writeBassFilterSetsValues stores them in the same order.
            ToneDataModel dataModelBassFilterSet = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneBassFilterSets]);

            // Setting SelectedItem to text that is one of the list's items selects it. Because the
            // handler is detached, the model is not rewritten here.
            tone1BassFiltersetComboBox.SelectedItem = (string)dataModelBassFilterSet.dModel.currentGUIControlValue[0];
            tone2BassFiltersetComboBox.SelectedItem = (string)dataModelBassFilterSet.dModel.currentGUIControlValue[1];
            tone3BassFiltersetComboBox.SelectedItem = (string)dataModelBassFilterSet.dModel.currentGUIControlValue[2];
            tone4BassFilterSetcomboBox.SelectedItem = (string)dataModelBassFilterSet.dModel.currentGUIControlValue[3];

            // The treble filter-set model is a separate dataModelList entry, with the same
            // tone1-to-tone4 order as the bass one.
            ToneDataModel dataModelTrebelFilterSet = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneTrebleFilterSets]);
                
            tone1TrebelFiltersetcomboBox.SelectedItem = (string)dataModelTrebelFilterSet.dModel.currentGUIControlValue[0];
            tone2TrebelFiltersetcomboBox.SelectedItem = (string)dataModelTrebelFilterSet.dModel.currentGUIControlValue[1];
            tone3TrebelFiltersetcomboBox.SelectedItem = (string)dataModelTrebelFilterSet.dModel.currentGUIControlValue[2];

            tone4TrebelFilterSetcomboBox.SelectedItem = tone4TrebelFilterSetcomboBox.Items[3];
            tone4TrebelFilterSetcomboBox.SelectedItem = (string)dataModelTrebelFilterSet.dModel.currentGUIControlValue[3];
                
            // The list handlers are reattached only after all eight lists are set, so later user
            // changes reach the models.
            this.tone1BassFiltersetComboBox.SelectedIndexChanged += new System.EventHandler(this.tone1BassFiltersetComboBox_SelectedIndexChanged);
            this.tone1TrebelFiltersetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone1TrebelFiltersetcomboBox_SelectedIndexChanged);
            this.tone2BassFiltersetComboBox.SelectedIndexChanged += new System.EventHandler(this.tone2BassFiltersetComboBox_SelectedIndexChanged);
            this.tone2TrebelFiltersetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone2TrebelFiltersetcomboBox_SelectedIndexChanged);
            this.tone3BassFiltersetComboBox.SelectedIndexChanged += new System.EventHandler(this.tone3BassFiltersetComboBox_SelectedIndexChanged);
            this.tone3TrebelFiltersetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone3TrebelFiltersetcomboBox_SelectedIndexChanged);
            this.tone4BassFilterSetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone4BassFilterSetcomboBox_SelectedIndexChanged);
            this.tone4TrebelFilterSetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone4TrebelFilterSetcomboBox_SelectedIndexChanged);


            //2. Set Trackbar and Indexed-Values
            this.tone1BassTrackBar.ValueChanged -= new System.EventHandler(this.tone1BassTrackBar_ValueChanged);
            this.tone2BassTrackBar.ValueChanged -= new System.EventHandler(this.tone2BassTrackBar_ValueChanged);
            this.tone3BassTrackBar.ValueChanged -= new System.EventHandler(this.tone3BassTrackBar_ValueChanged);
            this.tone4BasstrackBar.ValueChanged -= new System.EventHandler(this.tone4BasstrackBar_ValueChanged);
            this.tone1TrebletrackBar.ValueChanged -= new System.EventHandler(this.tone1TrebletrackBar_ValueChanged);
            this.tone2TrebletrackBar.ValueChanged -= new System.EventHandler(this.tone2TrebletrackBar_ValueChanged);
            this.tone3TrebletrackBar.ValueChanged -= new System.EventHandler(this.tone3TrebletrackBar_ValueChanged);
            this.tone4TrebeltrackBar.ValueChanged -= new System.EventHandler(this.tone4TrebeltrackBar_ValueChanged);
            this.tone1BasstextBox.ValueChanged -= new System.EventHandler(this.tone1BasstextBox_ValueChanged);
            this.tone2BasstextBox.ValueChanged -= new System.EventHandler(this.tone2BasstextBox_ValueChanged);
            this.tone3BasstextBox.ValueChanged -= new System.EventHandler(this.tone3BasstextBox_ValueChanged);
            this.tone4BasstextBox.ValueChanged -= new System.EventHandler(this.tone4BasstextBox_ValueChanged);
            this.tone1TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone1TrebeltextBox_ValueChanged);
            this.tone2TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone2TrebeltextBox_ValueChanged);
            this.tone3TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone3TrebeltextBox_ValueChanged);
            this.tone4TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone4TrebeltextBox_ValueChanged);
                     
            // The handlers stay detached through this call. Setting tone1's bass slider with them
            // attached would run writeBassIndexedValues. That method copies the tone2 to tone4
            // boxes, still holding their old values (0 on the first call), into the model and so
            // overwrites the very entries initializeTrackBar reads next.
            initializeTrackBar();                
                                            
            // Slider and box handlers are reattached together, once both members of every pair
            // hold their restored values.
            this.tone1BassTrackBar.ValueChanged += new System.EventHandler(this.tone1BassTrackBar_ValueChanged);
            this.tone2BassTrackBar.ValueChanged += new System.EventHandler(this.tone2BassTrackBar_ValueChanged);
            this.tone3BassTrackBar.ValueChanged += new System.EventHandler(this.tone3BassTrackBar_ValueChanged);
            this.tone4BasstrackBar.ValueChanged += new System.EventHandler(this.tone4BasstrackBar_ValueChanged);
            this.tone1TrebletrackBar.ValueChanged += new System.EventHandler(this.tone1TrebletrackBar_ValueChanged);
            this.tone2TrebletrackBar.ValueChanged += new System.EventHandler(this.tone2TrebletrackBar_ValueChanged);
            this.tone3TrebletrackBar.ValueChanged += new System.EventHandler(this.tone3TrebletrackBar_ValueChanged);
            this.tone4TrebeltrackBar.ValueChanged += new System.EventHandler(this.tone4TrebeltrackBar_ValueChanged);

            this.tone1BasstextBox.ValueChanged += new System.EventHandler(this.tone1BasstextBox_ValueChanged);
            this.tone2BasstextBox.ValueChanged += new System.EventHandler(this.tone2BasstextBox_ValueChanged);
            this.tone3BasstextBox.ValueChanged += new System.EventHandler(this.tone3BasstextBox_ValueChanged);
            this.tone4BasstextBox.ValueChanged += new System.EventHandler(this.tone4BasstextBox_ValueChanged);
            this.tone1TrebeltextBox.ValueChanged += new System.EventHandler(this.tone1TrebeltextBox_ValueChanged);
            this.tone2TrebeltextBox.ValueChanged += new System.EventHandler(this.tone2TrebeltextBox_ValueChanged);
            this.tone3TrebeltextBox.ValueChanged += new System.EventHandler(this.tone3TrebeltextBox_ValueChanged);
            this.tone4TrebeltextBox.ValueChanged += new System.EventHandler(this.tone4TrebeltextBox_ValueChanged);

            //3. Update Tone-Control/Bypass Position            
            this.bypassradioButton.CheckedChanged -= new System.EventHandler(this.bypassradioButton_CheckedChanged);
            this.inlineradioButton.CheckedChanged -= new System.EventHandler(this.inlineradioButton_CheckedChanged);

            // With the radio handlers detached, restoring the choice from the shared
            // toneControlSelection makes no ToneControlRegistersDataModel write. Any value other
            // than bypass is shown as Inline.
            if ( SCSGUIConstants.toneControlSelection == SCSGUIConstants.bypass)
            {
                this.bypassradioButton.Checked = true;
            }
            else
            {
                this.inlineradioButton.Checked = true;
            }
            
            this.bypassradioButton.CheckedChanged += new System.EventHandler(this.bypassradioButton_CheckedChanged);
            this.inlineradioButton.CheckedChanged += new System.EventHandler(this.inlineradioButton_CheckedChanged);

            enableDisableFilterSets();
        }

        /// <summary>
        /// Reads the Tone element and its Tone1 to Tone4 children, as SaveConfiguration writes
        /// them, back into the controls. The handlers stay attached, so each assignment that
        /// changes a control also runs its handler. Radio changes set toneControlSelection and make
        /// the bypass register writes. Box changes move the sliders and rewrite the indexed models.
        /// List changes rewrite the filter-set models.
        /// </summary>
        public override void LoadConfiguration(XmlLite config)
        {
            // Cleared first and set only at the end. If any lookup, parse or out-of-range
            // assignment throws, isConfigLoaded stays false.
            this.isConfigLoaded = false;

            config.FindElementStrict(SCSGUIConstants.Module.Tone);

            // Only the exact text Inline, with that case, selects inline, and every other value
            // selects bypass. Checking one radio button clears the other in the same group box, so
            // both CheckedChanged handlers run.
            if ((string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.toneControl) == "Inline")
            {
                this.inlineradioButton.Checked = true;
            }
            else
            {
                this.bypassradioButton.Checked = true;
            }

            // The bass, treble and filter-set attribute names are the same for all four groups.
            // Which group a read applies to therefore depends on the FindElementStrict call just
            // before it, and each block must keep this find-then-read order.
            config.FindElementStrict(SCSGUIConstants.ToneConstants.Tone1);
            // A value outside the box's -18 to 18 range makes the assignment throw. A changed
            // value runs tone1BasstextBox_ValueChanged, which moves the slider and rewrites all
            // four bass entries of the indexed model.
            this.tone1BasstextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.bass);
            this.tone1TrebeltextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.treble);

            // A changed selection runs writeBassFilterSetsValues. That method calls ToString on
            // the selection of all four bass lists, so those lists must already have a selection.
            this.tone1BassFiltersetComboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.bassFilterSet);
            this.tone1TrebelFiltersetcomboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.trebleFilterSet);
            
            
            // Tone2 and Tone3 are read and applied even when InitializeModule has disabled their
            // groups, because disabling a group blocks only user input, not assignments from code.
            config.FindElementStrict(SCSGUIConstants.ToneConstants.Tone2);
            this.tone2BasstextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.bass);
            this.tone2TrebeltextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.treble);
            this.tone2BassFiltersetComboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.bassFilterSet);
            this.tone2TrebelFiltersetcomboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.trebleFilterSet);
            
            config.FindElementStrict(SCSGUIConstants.ToneConstants.Tone3);
            this.tone3BasstextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.bass);
            this.tone3TrebeltextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.treble);
            this.tone3BassFiltersetComboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.bassFilterSet);
            this.tone3TrebelFiltersetcomboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.trebleFilterSet);
            
            config.FindElementStrict(SCSGUIConstants.ToneConstants.Tone4);
            this.tone4BasstextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.bass);
            this.tone4TrebeltextBox.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ToneConstants.treble);
            this.tone4BassFilterSetcomboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.bassFilterSet);
            this.tone4TrebelFilterSetcomboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.ToneConstants.trebleFilterSet);    
                        
            // Reached only after every group has been read and applied without an exception.
            this.isConfigLoaded = true;
        }

        /// <summary>
        /// Writes one Tone element holding the toneControl attribute. Tone1 is its first child, and
        /// Tone2 to Tone4 are siblings of Tone1. Each carries bass, treble and both filter-set
        /// names. A combo box with no selection is written as empty text.
        /// </summary>
        public override void SaveConfiguration(XmlLite config)
        {
            // Cleared first and set only after the end element is written, so a failure partway
            // leaves isConfigSaved false.
            this.isConfigSaved = false;

            config.NewLine();

            config.WriteStartElement(SCSGUIConstants.Module.Tone, XmlLite.ElementScope.Sibling);

            

            // Written as Inline or Bypass. LoadConfiguration treats anything other than Inline as
            // bypass, so the pair reads back as it was written.
            config.WriteAttributeString(SCSGUIConstants.ToneConstants.toneControl, (this.inlineradioButton.Checked == true) ? "Inline" : "Bypass");

            // The lists go through Convert.ToString rather than SelectedItem.ToString, so a list
            // with no selection does not throw here.
            config.WriteElement(SCSGUIConstants.ToneConstants.Tone1, XmlLite.ElementScope.Child,
                                                                  new string[] { SCSGUIConstants.ToneConstants.bass, this.tone1BasstextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.treble, this.tone1TrebeltextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.bassFilterSet, Convert.ToString(this.tone1BassFiltersetComboBox.SelectedItem)
                                                                               , SCSGUIConstants.ToneConstants.trebleFilterSet, Convert.ToString(this.tone1TrebelFiltersetcomboBox.SelectedItem)
                                                                }
                                               );

            config.WriteElement(SCSGUIConstants.ToneConstants.Tone2, XmlLite.ElementScope.Sibling,
                                                                  new string[] { SCSGUIConstants.ToneConstants.bass, this.tone2BasstextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.treble, this.tone2TrebeltextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.bassFilterSet, Convert.ToString(this.tone2BassFiltersetComboBox.SelectedItem)
                                                                               , SCSGUIConstants.ToneConstants.trebleFilterSet, Convert.ToString(this.tone2TrebelFiltersetcomboBox.SelectedItem)
                                                                }
                                               );
            
            config.WriteElement(SCSGUIConstants.ToneConstants.Tone3, XmlLite.ElementScope.Sibling,
                                                                  new string[] { SCSGUIConstants.ToneConstants.bass, this.tone3BasstextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.treble, this.tone3TrebeltextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.bassFilterSet, Convert.ToString(this.tone3BassFiltersetComboBox.SelectedItem)
                                                                               , SCSGUIConstants.ToneConstants.trebleFilterSet, Convert.ToString(this.tone3TrebelFiltersetcomboBox.SelectedItem)
                                                                }
                                               );
            
            config.WriteElement(SCSGUIConstants.ToneConstants.Tone4, XmlLite.ElementScope.Sibling,
                                                                  new string[] { SCSGUIConstants.ToneConstants.bass, this.tone4BasstextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.treble, this.tone4TrebeltextBox.Value.ToString()
                                                                               , SCSGUIConstants.ToneConstants.bassFilterSet, Convert.ToString(this.tone4BassFilterSetcomboBox.SelectedItem)
                                                                               , SCSGUIConstants.ToneConstants.trebleFilterSet, Convert.ToString(this.tone4TrebelFilterSetcomboBox.SelectedItem)
                                                                }
                                               );
                                                

            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            this.isConfigSaved = true;
        }

        /// <summary>
        /// Sets each slider's range and tick spacing from the SCSGUIConstants bass or treble
        /// limits. It then places the slider and its box at the value stored as text in the
        /// matching indexed model. It must run with both handlers of every pair detached, so the
        /// two assignments per pair neither trigger each other nor write to the models.
        /// </summary>
        private void initializeTrackBar()
        {
            // 1. Bass Values

            this.tone1BassTrackBar.Minimum = 0;
            // Gives the number of steps across the range as (|min| + |max|) / |increment|,
            // truncated by decimal.ToInt16, which throws if the quotient falls outside the short
            // range. For example, limits of -18 and 18 with an increment of 0.5 give 72, so slider
            // values run 0 to 72. This equals max minus min as long as min is not above zero and
            // max is not below it.
            this.tone1BassTrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneBassMin) + Math.Abs(SCSGUIConstants.ToneBassMax)) / Math.Abs(SCSGUIConstants.ToneBassIncrement));
            // Minimum is 0, so this is Maximum divided by the tick constant. TickFrequency is an
            // int, so the division is integer and truncates: 72 / 8 gives a tick every 9 steps,
            // and 72 / 10 gives every 7.
            this.tone1BassTrackBar.TickFrequency = Math.Abs((this.tone1BassTrackBar.Minimum + this.tone1BassTrackBar.Maximum) / SCSGUIConstants.ToneBassTrackBarTickFrequency);

            // Entries 0 to 3 hold the tone1 to tone4 bass levels as decimal text, as written by
            // writeBassIndexedValues. Decimal.Parse throws on text it cannot read, and that
            // exception leaves this method and InitializeModule.
            ToneDataModel dataModelBassFilterIndex = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneBassFilterIndex]);

            string tone1BassValue = (string)dataModelBassFilterIndex.dModel.currentGUIControlValue[0];
            decimal tone1BassValueDecimal = Decimal.Parse(tone1BassValue);

            // The inverse of the slider handlers' min + step * increment, computed as (value -
            // min) / increment and truncated toward zero. With min -18 and increment 0.5, a stored
            // 3.3 gives 42.6 and so step 42, which maps back to 3.0. Maximum is already set above,
            // and a step outside 0 to Maximum throws.
            this.tone1BassTrackBar.Value = (int)decimal.ToInt16(((tone1BassValueDecimal - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement));
            // The box gets the exact stored value, not the value implied by the truncated step, so
            // box and slider can differ by less than one increment. The value must lie within the
            // box's -18 to 18 range or the assignment throws.
            this.tone1BasstextBox.Value = tone1BassValueDecimal;
            
            // Tone2 to tone4 repeat the same steps, reading entries 1 to 3 of the bass indexed
            // model.
            this.tone2BassTrackBar.Minimum = 0;
            this.tone2BassTrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneBassMin) + Math.Abs(SCSGUIConstants.ToneBassMax)) / Math.Abs(SCSGUIConstants.ToneBassIncrement));
            this.tone2BassTrackBar.TickFrequency = Math.Abs((this.tone2BassTrackBar.Minimum + this.tone2BassTrackBar.Maximum) / SCSGUIConstants.ToneBassTrackBarTickFrequency);

            string tone2BassValue = (string)dataModelBassFilterIndex.dModel.currentGUIControlValue[1];
            decimal tone2BassValueDecimal = Decimal.Parse(tone2BassValue);

            this.tone2BassTrackBar.Value = (int)decimal.ToInt16(((tone2BassValueDecimal - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement));
            this.tone2BasstextBox.Value = tone2BassValueDecimal;

            this.tone3BassTrackBar.Minimum = 0;
            this.tone3BassTrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneBassMin) + Math.Abs(SCSGUIConstants.ToneBassMax)) / Math.Abs(SCSGUIConstants.ToneBassIncrement));
            this.tone3BassTrackBar.TickFrequency = Math.Abs((this.tone3BassTrackBar.Minimum + this.tone3BassTrackBar.Maximum) / SCSGUIConstants.ToneBassTrackBarTickFrequency);

            string tone3BassValue = (string)dataModelBassFilterIndex.dModel.currentGUIControlValue[2];
            decimal tone3BassValueDecimal = Decimal.Parse(tone3BassValue);

            this.tone3BassTrackBar.Value = (int)decimal.ToInt16(((tone3BassValueDecimal - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement));
            this.tone3BasstextBox.Value = tone3BassValueDecimal;

            this.tone4BasstrackBar.Minimum = 0;
            this.tone4BasstrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneBassMin) + Math.Abs(SCSGUIConstants.ToneBassMax)) / Math.Abs(SCSGUIConstants.ToneBassIncrement));
            this.tone4BasstrackBar.TickFrequency = Math.Abs((this.tone4BasstrackBar.Minimum + this.tone4BasstrackBar.Maximum) / SCSGUIConstants.ToneBassTrackBarTickFrequency);

            string tone4BassValue = (string)dataModelBassFilterIndex.dModel.currentGUIControlValue[3];
            decimal tone4BassValueDecimal = Decimal.Parse(tone4BassValue);

            this.tone4BasstrackBar.Value = (int)decimal.ToInt16(((tone4BassValueDecimal - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement));
            this.tone4BasstextBox.Value = tone4BassValueDecimal;

            // 2. Treble Values

            this.tone1TrebletrackBar.Minimum = 0;
            // The treble sliders take their range from the ToneTreble constants instead of the
            // bass ones, with the same step formula.
            this.tone1TrebletrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneTrebleMin) + Math.Abs(SCSGUIConstants.ToneTrebleMax)) / Math.Abs(SCSGUIConstants.ToneTrebleIncrement));
            this.tone1TrebletrackBar.TickFrequency = Math.Abs((this.tone1TrebletrackBar.Minimum + this.tone1TrebletrackBar.Maximum) / SCSGUIConstants.ToneTrebleTrackBarTickFrequency);

            // The treble indexed model is a separate dataModelList entry. writeTrebleIndexedValues
            // writes it in the same tone1-to-tone4 text order.
            ToneDataModel dataModelTrebleFilterIndex = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneTrebleFilterIndex]);

            string tone1TrebleValue = (string)dataModelTrebleFilterIndex.dModel.currentGUIControlValue[0];
            decimal tone1TrebleValueDecimal = Decimal.Parse(tone1TrebleValue);

            // The same truncating inverse as the bass sliders, using the treble minimum and
            // increment.
            this.tone1TrebletrackBar.Value = (int)decimal.ToInt16(((tone1TrebleValueDecimal - SCSGUIConstants.ToneTrebleMin) / SCSGUIConstants.ToneTrebleIncrement));
            this.tone1TrebeltextBox.Value = tone1TrebleValueDecimal;

            // Tone2 to tone4 repeat the same treble steps with entries 1 to 3.
            this.tone2TrebletrackBar.Minimum = 0;
            this.tone2TrebletrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneTrebleMin) + Math.Abs(SCSGUIConstants.ToneTrebleMax)) / Math.Abs(SCSGUIConstants.ToneTrebleIncrement));
            this.tone2TrebletrackBar.TickFrequency = Math.Abs((this.tone2TrebletrackBar.Minimum + this.tone2TrebletrackBar.Maximum) / SCSGUIConstants.ToneTrebleTrackBarTickFrequency);

            string tone2TrebleValue = (string)dataModelTrebleFilterIndex.dModel.currentGUIControlValue[1];
            decimal tone2TrebleValueDecimal = Decimal.Parse(tone2TrebleValue);

            this.tone2TrebletrackBar.Value = (int)decimal.ToInt16(((tone2TrebleValueDecimal - SCSGUIConstants.ToneTrebleMin) / SCSGUIConstants.ToneTrebleIncrement));
            this.tone2TrebeltextBox.Value = tone2TrebleValueDecimal;

            this.tone3TrebletrackBar.Minimum = 0;
            this.tone3TrebletrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneTrebleMin) + Math.Abs(SCSGUIConstants.ToneTrebleMax)) / Math.Abs(SCSGUIConstants.ToneTrebleIncrement));
            this.tone3TrebletrackBar.TickFrequency = Math.Abs((this.tone3TrebletrackBar.Minimum + this.tone3TrebletrackBar.Maximum) / SCSGUIConstants.ToneTrebleTrackBarTickFrequency);

            string tone3TrebleValue = (string)dataModelTrebleFilterIndex.dModel.currentGUIControlValue[2];
            decimal tone3TrebleValueDecimal = Decimal.Parse(tone3TrebleValue);

            this.tone3TrebletrackBar.Value = (int)decimal.ToInt16(((tone3TrebleValueDecimal - SCSGUIConstants.ToneTrebleMin) / SCSGUIConstants.ToneTrebleIncrement));
            this.tone3TrebeltextBox.Value = tone3TrebleValueDecimal;

            this.tone4TrebeltrackBar.Minimum = 0;
            this.tone4TrebeltrackBar.Maximum = (int)decimal.ToInt16((Math.Abs(SCSGUIConstants.ToneTrebleMin) + Math.Abs(SCSGUIConstants.ToneTrebleMax)) / Math.Abs(SCSGUIConstants.ToneTrebleIncrement));
            this.tone4TrebeltrackBar.TickFrequency = Math.Abs((this.tone4TrebeltrackBar.Minimum + this.tone4TrebeltrackBar.Maximum) / SCSGUIConstants.ToneTrebleTrackBarTickFrequency);

            string tone4TrebleValue = (string)dataModelTrebleFilterIndex.dModel.currentGUIControlValue[3];
            decimal tone4TrebleValueDecimal = Decimal.Parse(tone4TrebleValue);

            this.tone4TrebeltrackBar.Value = (int)decimal.ToInt16(((tone4TrebleValueDecimal - SCSGUIConstants.ToneTrebleMin) / SCSGUIConstants.ToneTrebleIncrement));
            this.tone4TrebeltextBox.Value = tone4TrebleValueDecimal;
        }

        private void tone1BassTrackBar_Scroll(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Turns the slider step back into a level as min + step * increment, shows it in the box
        /// and rewrites the bass indexed model. For example, with min -18 and increment 0.5, step
        /// 42 gives -18 + 21 = 3.0.
        /// </summary>
        private void tone1BassTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // The box handler is detached so that setting the box here does not run it. If it ran,
            // it would set this slider again and write the model a second time. The finally block
            // reattaches it whatever happens.
            this.tone1BasstextBox.ValueChanged -= new System.EventHandler(this.tone1BasstextBox_ValueChanged);

            // Any exception from the box assignment or the model write is caught and discarded. If
            // the box assignment throws, the model write is skipped and the model keeps its
            // previous values.
            try
            {
                decimal tone1BassValue = (SCSGUIConstants.ToneBassMin + (decimal)this.tone1BassTrackBar.Value * SCSGUIConstants.ToneBassIncrement);
                this.tone1BasstextBox.Value = tone1BassValue;   
                // Writes all four bass entries from the current box values, not only tone1's.
                writeBassIndexedValues();
                
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                this.tone1BasstextBox.ValueChanged += new System.EventHandler(this.tone1BasstextBox_ValueChanged);
            }
        }

        /// <summary>
        /// Same steps as the tone1 bass slider handler, using the treble constants, the treble box
        /// and the treble indexed model.
        /// </summary>
        private void tone1TrebletrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.tone1TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone1TrebeltextBox_ValueChanged);

            try
            {
                decimal tone1TrebleValue = (SCSGUIConstants.ToneTrebleMin + (decimal)this.tone1TrebletrackBar.Value * SCSGUIConstants.ToneTrebleIncrement);
                this.tone1TrebeltextBox.Value = tone1TrebleValue;
                writeTrebleIndexedValues();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.tone1TrebeltextBox.ValueChanged += new System.EventHandler(this.tone1TrebeltextBox_ValueChanged);
            }
        }

        /// <summary>
        /// Tone4 counterpart of tone1BassTrackBar_ValueChanged: step to level, box update with its
        /// handler detached, then all four bass entries rewritten.
        /// </summary>
        private void tone4BasstrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.tone4BasstextBox.ValueChanged -= new System.EventHandler(this.tone4BasstextBox_ValueChanged);
            
            try
            {
                decimal tone4BassValue = (SCSGUIConstants.ToneBassMin + (decimal)this.tone4BasstrackBar.Value * SCSGUIConstants.ToneBassIncrement);
                this.tone4BasstextBox.Value = tone4BassValue;

                writeBassIndexedValues();
                
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.tone4BasstextBox.ValueChanged += new System.EventHandler(this.tone4BasstextBox_ValueChanged);
            }
        }

        /// <summary>
        /// Tone4 counterpart of tone1TrebletrackBar_ValueChanged, rewriting all four treble
        /// entries.
        /// </summary>
        private void tone4TrebeltrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.tone4TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone4TrebeltextBox_ValueChanged);

            try
            {
                decimal tone4TrebelValue = (SCSGUIConstants.ToneTrebleMin + (decimal)this.tone4TrebeltrackBar.Value * SCSGUIConstants.ToneTrebleIncrement);
                this.tone4TrebeltextBox.Value = tone4TrebelValue;
                writeTrebleIndexedValues();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.tone4TrebeltextBox.ValueChanged += new System.EventHandler(this.tone4TrebeltextBox_ValueChanged);
            }
        }

        /// <summary>
        /// A change in any of the four bass lists rewrites the whole bass filter-set model, so all
        /// four list handlers share writeBassFilterSetsValues.
        /// </summary>
        private void tone1BassFiltersetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeBassFilterSetsValues();
        }

        /// <summary>
        /// A change in any treble list rewrites the whole treble filter-set model.
        /// </summary>
        private void tone1TrebelFiltersetcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeTrebleFilterSetsValues();
        }

        private void tone4BassFilterSetcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeBassFilterSetsValues();
        }

        private void tone4TrebelFilterSetcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeTrebleFilterSetsValues();
        }

        /// <summary>
        /// Publishes the four bass box values to the shared bass indexed model. It stores text
        /// copies in currentGUIControlValue, which initializeTrackBar parses on the next
        /// InitializeModule, and one code byte per group in currentData. It then calls
        /// OnPropertyChanged so listeners see the new data.
        /// </summary>
        private void writeBassIndexedValues()
        {
            ToneDataModel tderived = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneBassFilterIndex]);

            // A decimal joined to an empty string becomes its ToString text in the current
            // culture, so 3.5 becomes "3.5". Decimal.Parse in initializeTrackBar reads it back
            // under the same culture.
            tderived.dModel.currentGUIControlValue[0] = this.tone1BasstextBox.Value + "";
            tderived.dModel.currentGUIControlValue[1] = this.tone2BasstextBox.Value + "";
            tderived.dModel.currentGUIControlValue[2] = this.tone3BasstextBox.Value + "";
            tderived.dModel.currentGUIControlValue[3] = this.tone4BasstextBox.Value + "";


            // The byte order is the reverse of the text order: currentData[0] is tone4 and
            // currentData[3] is tone1, while currentGUIControlValue[0] is tone1.
            int size = 4;
            byte[] temp = new byte[size];
            // computeBassIndexedValue reads the boxes again rather than the strings just stored,
            // so the bytes and the text come from the same box values.
            temp[0] = computeBassIndexedValue("tone4");
            temp[1] = computeBassIndexedValue("tone3");
            temp[2] = computeBassIndexedValue("tone2");
            temp[3] = computeBassIndexedValue("tone1");

            // A new array replaces currentData on every write, so anything holding the previous
            // array keeps the old bytes.
            tderived.dModel.currentData = temp;

            // Called only after both the text and the bytes are updated, so a listener reading
            // either one sees the same four values.
            tderived.OnPropertyChanged();
        }

        /// <summary>
        /// Treble counterpart of writeBassIndexedValues. It writes the treble indexed model with
        /// the same tone1-first text order and tone4-first byte order.
        /// </summary>
        private void writeTrebleIndexedValues()
        {
            ToneDataModel tderived = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneTrebleFilterIndex]);

            tderived.dModel.currentGUIControlValue[0] = this.tone1TrebeltextBox.Value + "";
            tderived.dModel.currentGUIControlValue[1] = this.tone2TrebeltextBox.Value + "";
            tderived.dModel.currentGUIControlValue[2] = this.tone3TrebeltextBox.Value + "";
            tderived.dModel.currentGUIControlValue[3] = this.tone4TrebeltextBox.Value + "";

            int size = 4;
            byte[] temp = new byte[size];
            temp[0] = computeTrebelIndexedValue("tone4");
            temp[1] = computeTrebelIndexedValue("tone3");
            temp[2] = computeTrebelIndexedValue("tone2");
            temp[3] = computeTrebelIndexedValue("tone1");

            tderived.dModel.currentData = temp;

            tderived.OnPropertyChanged();
        }


        /// <summary>
        /// Publishes the four bass list selections to the bass filter-set model. It stores the item
        /// text in tone1-to-tone4 order, then one byte from 0 to 5 per group from
        /// computeFilterSetsValue in tone4-to-tone1 order, then calls OnPropertyChanged. All four
        /// lists must have a selection, because ToString is called on each SelectedItem.
        /// </summary>
        private void writeBassFilterSetsValues()
        {
            ToneDataModel tderived = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneBassFilterSets]);

            tderived.dModel.currentGUIControlValue[0] = this.tone1BassFiltersetComboBox.SelectedItem.ToString();
            tderived.dModel.currentGUIControlValue[1] = this.tone2BassFiltersetComboBox.SelectedItem.ToString();
            tderived.dModel.currentGUIControlValue[2] = this.tone3BassFiltersetComboBox.SelectedItem.ToString();
            tderived.dModel.currentGUIControlValue[3] = this.tone4BassFilterSetcomboBox.SelectedItem.ToString();

            int size = 4;
            byte[] temp = new byte[size];
            // For example, with tone4 on NoChange and tone1 on the item equal to
            // SCSGUIConstants.BassFilterSet2, this gives currentData[0] = 0 and currentData[3] =
            // 2.
            temp[0] = computeFilterSetsValue("tone4", "bass");
            temp[1] = computeFilterSetsValue("tone3", "bass");
            temp[2] = computeFilterSetsValue("tone2", "bass");
            temp[3] = computeFilterSetsValue("tone1", "bass");

            tderived.dModel.currentData = temp;

            tderived.OnPropertyChanged();
        }

        /// <summary>
        /// Treble counterpart of writeBassFilterSetsValues. "Treble" only has to differ from
        /// "bass", because computeFilterSetsValue picks the treble list for any argument other than
        /// exactly "bass".
        /// </summary>
        private void writeTrebleFilterSetsValues()
        {
            ToneDataModel tderived = (ToneDataModel)(SCSGUIConstants.dataModelList[SCSGUIConstants.ToneTrebleFilterSets]);

            tderived.dModel.currentGUIControlValue[0] = this.tone1TrebelFiltersetcomboBox.SelectedItem.ToString();
            tderived.dModel.currentGUIControlValue[1] = this.tone2TrebelFiltersetcomboBox.SelectedItem.ToString();
            tderived.dModel.currentGUIControlValue[2] = this.tone3TrebelFiltersetcomboBox.SelectedItem.ToString();
            tderived.dModel.currentGUIControlValue[3] = this.tone4TrebelFilterSetcomboBox.SelectedItem.ToString();

            int size = 4;
            byte[] temp = new byte[size];
            temp[0] = computeFilterSetsValue("tone4", "Treble");
            temp[1] = computeFilterSetsValue("tone3", "Treble");
            temp[2] = computeFilterSetsValue("tone2", "Treble");
            temp[3] = computeFilterSetsValue("tone1", "Treble");

            tderived.dModel.currentData = temp;

            tderived.OnPropertyChanged();
        }

        /// <summary>
        /// Encodes one group's bass level as 18 minus the level rounded to a whole number, so 18
        /// maps to 0, 0 to 18 and -18 to 36. The level passes through text and float first: 3.4
        /// becomes "3.4", then 3.4f, rounds to 3 and gives 15. Math.Round sends halves to the even
        /// neighbour, so 2.5 gives 2 and then 16, while 3.5 gives 4 and then 14. A toneName other
        /// than tone1 to tone4 gives 0, the same code as a level of 18.
        /// </summary>
        private byte computeBassIndexedValue(string toneName)
        {

            if (toneName == "tone1")
            {
                string stone1BassachValue = this.tone1BasstextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int bassValue = (int)Math.Round(fBassValue);
                // The cast to byte keeps the low 8 bits. Within the box's -18 to 18 range the
                // result stays between 0 and 36.
                return (byte)(18 - bassValue);
            }
            else if (toneName == "tone2")
            {
                string stone1BassachValue = this.tone2BasstextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int bassValue = (int)Math.Round(fBassValue);
                return (byte)(18 - bassValue);
            }
            else if (toneName == "tone3")
            {
                string stone1BassachValue = this.tone3BasstextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int bassValue = (int)Math.Round(fBassValue);
                return (byte)(18 - bassValue);
            }
            else if (toneName == "tone4")
            {
                string stone1BassachValue = this.tone4BasstextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int bassValue = (int)Math.Round(fBassValue);
                return (byte)(18 - bassValue);
            }

            return (byte)0;
        }

        /// <summary>
        /// Same encoding for the treble boxes, 18 minus the rounded level: for example, -7.6 rounds
        /// to -8 and gives 26.
        /// </summary>
        private byte computeTrebelIndexedValue(string toneName)
        {

            if (toneName == "tone1")
            {
                string stone1BassachValue = this.tone1TrebeltextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int BassValue = (int)Math.Round(fBassValue);
                return (byte)(18 - BassValue);
            }
            else if (toneName == "tone2")
            {
                string stone1BassachValue = this.tone2TrebeltextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int BassValue = (int)Math.Round(fBassValue);
                return (byte)(18 - BassValue);
            }
            else if (toneName == "tone3")
            {
                string stone1BassachValue = this.tone3TrebeltextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int BassValue = (int)Math.Round(fBassValue);
                return (byte)(18 - BassValue);
            }
            else if (toneName == "tone4")
            {
                string stone1BassachValue = this.tone4TrebeltextBox.Value + "";
                Single fBassValue = Single.Parse(stone1BassachValue);
                int BassValue = (int)Math.Round(fBassValue);
                return (byte)(18 - BassValue);
            }

            return (byte)0;
        }

        /// <summary>
        /// Maps one group's selected list item to a code: NoChange gives 0, and filter set N gives
        /// N for N from 1 to 5. Each value is checked against both the BassFilterSet and the
        /// TrebleFilterSet constants, whichever list was read. bassOrTreble only chooses the list:
        /// exactly "bass" reads the bass list, and anything else reads the treble list. Text that
        /// matches none of the constants also gives 0.
        /// </summary>
        private byte computeFilterSetsValue(string toneName, string bassOrTreble)
        {
            string Value = "";

            if (toneName == "tone1")
            {
                if (bassOrTreble == "bass")
                {
                    // ToString on SelectedItem throws NullReferenceException if the list has no
                    // selection.
                    Value = this.tone1BassFiltersetComboBox.SelectedItem.ToString();
                }
                else
                {
                    Value = this.tone1TrebelFiltersetcomboBox.SelectedItem.ToString();
                }
            }
            else if (toneName == "tone2")
            {
                if (bassOrTreble == "bass")
                {
                    Value = this.tone2BassFiltersetComboBox.SelectedItem.ToString();
                }
                else
                {
                    Value = this.tone2TrebelFiltersetcomboBox.SelectedItem.ToString();
                }
            }
            else if (toneName == "tone3")
            {
                if (bassOrTreble == "bass")
                {
                    Value = this.tone3BassFiltersetComboBox.SelectedItem.ToString();
                }
                else
                {
                    Value = this.tone3TrebelFiltersetcomboBox.SelectedItem.ToString();
                }
            }
            else if (toneName == "tone4")
            {
                if (bassOrTreble == "bass")
                {
                    Value = this.tone4BassFilterSetcomboBox.SelectedItem.ToString();
                }
                else
                {
                    Value = this.tone4TrebelFilterSetcomboBox.SelectedItem.ToString();
                }
            }

            // String == compares ordinally and is case-sensitive, so the item text must match the
            // constants exactly.
            if (Value == SCSGUIConstants.NoChange)
            {
                return (byte)0;
            }
            else if ((Value == SCSGUIConstants.BassFilterSet1) || (Value == SCSGUIConstants.TrebleFilterSet1))
            {
                return (byte)1;
            }
            else if ((Value == SCSGUIConstants.BassFilterSet2) || (Value == SCSGUIConstants.TrebleFilterSet2))
            {
                return (byte)2;
            }
            else if ((Value == SCSGUIConstants.BassFilterSet3) || (Value == SCSGUIConstants.TrebleFilterSet3))
            {
                return (byte)3;
            }
            else if ((Value == SCSGUIConstants.BassFilterSet4) || (Value == SCSGUIConstants.TrebleFilterSet4))
            {
                return (byte)4;
            }
            else if ((Value == SCSGUIConstants.BassFilterSet5) || (Value == SCSGUIConstants.TrebleFilterSet5))
            {
                return (byte)5;
            }

            return (byte)0;
        }

        private void toneControlgroupBox_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the shared toneControlSelection in step with the radio pair and makes the matching
        /// ToneControlRegistersDataModel write. Clicking one button also unchecks the other in the
        /// same group box, so this handler and inlineradioButton_CheckedChanged both run for one
        /// click. Both reach the same state, and each makes the same register write.
        /// </summary>
        private void bypassradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bypassradioButton.Checked == true)
            {
                // InitializeModule reads toneControlSelection to restore the radio buttons the
                // next time it runs.
                SCSGUIConstants.toneControlSelection = SCSGUIConstants.bypass;
                ToneControlRegistersDataModel.writeByPassDisable();
            }
            else
            {
                SCSGUIConstants.toneControlSelection = SCSGUIConstants.inline;
                ToneControlRegistersDataModel.writeByPassEnable();
            }

            enableDisableFilterSets();
        }

        /// <summary>
        /// Mirror of bypassradioButton_CheckedChanged, driven from the Inline button. Either
        /// handler alone leaves the same state for a given choice.
        /// </summary>
        private void inlineradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.inlineradioButton.Checked == true)
            {
                SCSGUIConstants.toneControlSelection = SCSGUIConstants.inline;
                ToneControlRegistersDataModel.writeByPassEnable();
            }
            else
            {
                SCSGUIConstants.toneControlSelection = SCSGUIConstants.bypass;
                ToneControlRegistersDataModel.writeByPassDisable();
            }

            enableDisableFilterSets();
        }


        private void enableDisableFilterSets()
        {
        }

        /// <summary>
        /// Closes the form without saving or writing anything more, because each control change has
        /// already been written to its model by its own handler.
        /// </summary>
        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Tone2 counterpart of tone1BassTrackBar_ValueChanged: step to level, box update with its
        /// handler detached, then all four bass entries rewritten.
        /// </summary>
        private void tone2BassTrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.tone2BasstextBox.ValueChanged -= new System.EventHandler(this.tone2BasstextBox_ValueChanged);

            try
            {
                decimal tone2BassValue = (SCSGUIConstants.ToneBassMin + (decimal)this.tone2BassTrackBar.Value * SCSGUIConstants.ToneBassIncrement);
                this.tone2BasstextBox.Value = tone2BassValue;
                writeBassIndexedValues();

            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.tone2BasstextBox.ValueChanged += new System.EventHandler(this.tone2BasstextBox_ValueChanged);
            }
        }

        /// <summary>
        /// Tone2 treble counterpart; the treble box handler is detached while the box is set.
        /// </summary>
        private void tone2TrebletrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.tone2TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone2TrebeltextBox_ValueChanged);

            try
            {
                decimal tone2TrebleValue = (SCSGUIConstants.ToneTrebleMin + (decimal)this.tone2TrebletrackBar.Value * SCSGUIConstants.ToneTrebleIncrement);
                this.tone2TrebeltextBox.Value = tone2TrebleValue;
                writeTrebleIndexedValues();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.tone2TrebeltextBox.ValueChanged += new System.EventHandler(this.tone2TrebeltextBox_ValueChanged);
            }
        }

        /// <summary>
        /// Tone3 counterpart of tone1BassTrackBar_ValueChanged.
        /// </summary>
        private void tone3BassTrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.tone3BasstextBox.ValueChanged -= new System.EventHandler(this.tone3BasstextBox_ValueChanged);

            try
            {
                decimal tone3BassValue = (SCSGUIConstants.ToneBassMin + (decimal)this.tone3BassTrackBar.Value * SCSGUIConstants.ToneBassIncrement);
                this.tone3BasstextBox.Value = tone3BassValue;

                writeBassIndexedValues();

            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.tone3BasstextBox.ValueChanged += new System.EventHandler(this.tone3BasstextBox_ValueChanged);
            }
        }

        /// <summary>
        /// Tone3 treble counterpart, rewriting all four treble entries.
        /// </summary>
        private void tone3TrebletrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.tone3TrebeltextBox.ValueChanged -= new System.EventHandler(this.tone3TrebeltextBox_ValueChanged);

            try
            {
                decimal tone3TrebelValue = (SCSGUIConstants.ToneTrebleMin + (decimal)this.tone3TrebletrackBar.Value * SCSGUIConstants.ToneTrebleIncrement);
                this.tone3TrebeltextBox.Value = tone3TrebelValue;
                writeTrebleIndexedValues();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this.tone3TrebeltextBox.ValueChanged += new System.EventHandler(this.tone3TrebeltextBox_ValueChanged);
            }
        }

        /// <summary>
        /// Like the tone1 list handlers, the tone2 and tone3 list handlers rewrite all four entries
        /// of their filter-set model.
        /// </summary>
        private void tone2BassFiltersetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeBassFilterSetsValues();
        }

        private void tone2TrebelFiltersetcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeTrebleFilterSetsValues();
        }

        private void tone3BassFiltersetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeBassFilterSetsValues();
        }

        private void tone3TrebelFiltersetcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            writeTrebleFilterSetsValues();
        }


        /// <summary>
        /// Moves the slider to the step for the typed level, computed as (value - min) / increment
        /// and cast to int, which truncates toward zero, then rewrites the bass indexed model. With
        /// min -18 and increment 0.5, 3.3 gives 42.6 and step 42. The box keeps 3.3, so the model
        /// gets the box's value rather than the step's, and the code byte rounds it separately.
        /// </summary>
        private void tone1BasstextBox_ValueChanged(object sender, EventArgs e)
        {
            // The slider handler is detached so that moving the slider does not set this box back
            // to the step's value and overwrite what was typed.
            this.tone1BassTrackBar.ValueChanged -= new System.EventHandler(this.tone1BassTrackBar_ValueChanged);

            try
            {           
                decimal tone1BassValue = (this.tone1BasstextBox.Value - SCSGUIConstants.ToneBassMin)/SCSGUIConstants.ToneBassIncrement;
                // A step outside the slider's 0 to Maximum range makes this assignment throw. The
                // catch discards the exception, writeBassIndexedValues is skipped, and the model
                // keeps its previous values.
                this.tone1BassTrackBar.Value = (int)tone1BassValue;
                writeBassIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone1BassTrackBar.ValueChanged += new System.EventHandler(this.tone1BassTrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Moves tone1's treble slider to the step computed from the box and rewrites the treble
        /// indexed model. The slider handler is detached meanwhile and reattached in finally.
        /// </summary>
        private void tone1TrebeltextBox_ValueChanged(object sender, EventArgs e)
        {
            this.tone1TrebletrackBar.ValueChanged -= new System.EventHandler(this.tone1TrebletrackBar_ValueChanged);

            try
            {
                decimal tone1TrebelValue = (this.tone1TrebeltextBox.Value - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement;
                this.tone1TrebletrackBar.Value = (int)tone1TrebelValue;
                writeTrebleIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone1TrebletrackBar.ValueChanged += new System.EventHandler(this.tone1TrebletrackBar_ValueChanged);
            }
          
        }

        /// <summary>
        /// Tone2 counterpart of tone1BasstextBox_ValueChanged: slider moved with its handler
        /// detached, then all four bass entries rewritten.
        /// </summary>
        private void tone2BasstextBox_ValueChanged(object sender, EventArgs e)
        {
            this.tone2BassTrackBar.ValueChanged -= new System.EventHandler(this.tone2BassTrackBar_ValueChanged);

            try
            {
                decimal tone2BassValue = (this.tone2BasstextBox.Value - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement;
                this.tone2BassTrackBar.Value = (int)tone2BassValue;
                writeBassIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone2BassTrackBar.ValueChanged += new System.EventHandler(this.tone2BassTrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Moves tone2's treble slider from the box and rewrites the treble indexed model, with the
        /// slider handler detached meanwhile.
        /// </summary>
        private void tone2TrebeltextBox_ValueChanged(object sender, EventArgs e)
        {
            this.tone2TrebletrackBar.ValueChanged -= new System.EventHandler(this.tone2TrebletrackBar_ValueChanged);

            try
            {
                decimal tone2TrebelValue = (this.tone2TrebeltextBox.Value - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement;
                this.tone2TrebletrackBar.Value = (int)tone2TrebelValue;
                writeTrebleIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone2TrebletrackBar.ValueChanged += new System.EventHandler(this.tone2TrebletrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Tone3 counterpart of tone1BasstextBox_ValueChanged.
        /// </summary>
        private void tone3BasstextBox_ValueChanged(object sender, EventArgs e)
        {
            this.tone3BassTrackBar.ValueChanged -= new System.EventHandler(this.tone3BassTrackBar_ValueChanged);

            try
            {
                decimal tone3BassValue = (this.tone3BasstextBox.Value - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement;
                this.tone3BassTrackBar.Value = (int)tone3BassValue;
                writeBassIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone3BassTrackBar.ValueChanged += new System.EventHandler(this.tone3BassTrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Moves tone3's treble slider from the box and rewrites the treble indexed model, with the
        /// slider handler detached meanwhile.
        /// </summary>
        private void tone3TrebeltextBox_ValueChanged(object sender, EventArgs e)
        {
            this.tone3TrebletrackBar.ValueChanged -= new System.EventHandler(this.tone3TrebletrackBar_ValueChanged);

            try
            {
                decimal tone3TrebelValue = (this.tone3TrebeltextBox.Value - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement;
                this.tone3TrebletrackBar.Value = (int)tone3TrebelValue;
                writeTrebleIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone3TrebletrackBar.ValueChanged += new System.EventHandler(this.tone3TrebletrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Tone4 counterpart of tone1BasstextBox_ValueChanged.
        /// </summary>
        private void tone4BasstextBox_ValueChanged(object sender, EventArgs e)
        {
            this.tone4BasstrackBar.ValueChanged -= new System.EventHandler(this.tone4BasstrackBar_ValueChanged);

            try
            {
                decimal tone4BassValue = (this.tone4BasstextBox.Value - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement;
                this.tone4BasstrackBar.Value = (int)tone4BassValue;
                writeBassIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone4BasstrackBar.ValueChanged += new System.EventHandler(this.tone4BasstrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Moves tone4's treble slider from the box and rewrites the treble indexed model, with the
        /// slider handler detached meanwhile.
        /// </summary>
        private void tone4TrebeltextBox_ValueChanged(object sender, EventArgs e)
        {
            this.tone4TrebeltrackBar.ValueChanged -= new System.EventHandler(this.tone4TrebeltrackBar_ValueChanged);

            try
            {
                decimal tone4TrebelValue = (this.tone4TrebeltextBox.Value - SCSGUIConstants.ToneBassMin) / SCSGUIConstants.ToneBassIncrement;
                this.tone4TrebeltrackBar.Value = (int)tone4TrebelValue;
                writeTrebleIndexedValues();
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                this.tone4TrebeltrackBar.ValueChanged += new System.EventHandler(this.tone4TrebeltrackBar_ValueChanged);
            }
        }

        /// <summary>
        /// Shows the filter-set help dialog modally, centred on this form and in its background
        /// colour. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void filtersethelpbutton_Click(object sender, EventArgs e)
        {
            ToneFilterSetHelpForm toneFilterSetHelpForm = new ToneFilterSetHelpForm();
            toneFilterSetHelpForm.StartPosition = FormStartPosition.CenterParent;
            toneFilterSetHelpForm.BackColor = this.BackColor;
            toneFilterSetHelpForm.ShowDialog(this);
            
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
        }
    }

        
}
