/*
 * Binds a Windows Forms dialog to device data models held in SCSGUIConstants.dataModelList: eight
 * channel volumes, each with its own soft-mute box, plus a master volume with its own mute box.
 * The eight channel spinners share one vertical track bar, which drives whichever spinner was last
 * focused or changed; the master has a track bar and spinner of its own. Each user change updates
 * the matching model's string property map, packs a volume index or mute bitmask into currentData,
 * and calls OnPropertyChanged. Handlers are attached only after InitializeModule has loaded the
 * controls from the models, so that loading does not write back. Paired handlers detach each other
 * while they set the other control, so a change does not echo back and forth. LoadConfiguration
 * and SaveConfiguration move the same values to and from an XmlLite file.
 */
namespace CalteZa.Gde
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Common;
	using System.Reflection;
	using Syncfusion.Windows.Forms.Tools;
	/// <summary>
	/// </summary>
	public class ChannelVolumeForm : SCSFormBase
	{
        /// <summary>
        /// The channel spinner that allChannelTrackBar drives and mirrors. It starts as
        /// ch1numericUpDown and is reassigned whenever a channel spinner gains focus or changes
        /// value.
        /// </summary>
        private NumericUpDown currentFocusedSpinner;
        /// <summary>
        /// Unhighlighted spinner background, copied from ch1numericUpDown in InitializeModule
        /// before that spinner is recoloured; setFocusedTextBoxColor restores all eight spinners to
        /// it.
        /// </summary>
        Color spinnerDefaultColor = new Color();
	
        #region Own Methods and Member Variables

		/// <summary>
        /// This is the GUI which manages all the channel and master volumes. 
		/// </summary>
		/// 
		public ChannelVolumeForm()
		{
			// InitializeComponent must run first, because InitializeModule reads and sets
			// properties on the controls it creates.
			InitializeComponent();
            // The designer has already attached the master track bar, master spinner and master
            // mute handlers; InitializeModule attaches everything else, so no channel handler is
            // live until it finishes.
            InitializeModule();

		}
        
        /// <summary>
        /// This function initializes the form by setting the scroll bar and the limits and initializing the spinners with values read from the device. 
        /// </summary>
		/// 
		/// <returns> void</returns>
		///
        public override void InitializeModule()
        {
            initializeMaxMinValues();
            //Set the current focused spinner's color to a different value
            currentFocusedSpinner = this.ch1numericUpDown;
            // Taken before the next line recolours ch1, so the stored default is the plain colour
            // and not the highlight.
            spinnerDefaultColor = ch1numericUpDown.BackColor;
            // Marks ch1 as the spinner the shared track bar controls, with the same colour the
            // GotFocus handler uses later.
            currentFocusedSpinner.BackColor = this.allChannelTrackBar.BackColor;
            //unsubscribe for value changed events
            MasterMuteCheckBox.CheckedChanged -= new EventHandler(MasterMuteCheckBox_CheckedChanged);
            MasterVolumeTrackBar.ValueChanged -= new EventHandler(MasterVolumeTrackBar_ValueChanged);
            // Runs before the spinner is loaded. The track bar's ValueChanged handler is detached,
            // so assigning its Value only positions it.
            initializeMasterTrackBar();
            // Setting the spinner's Value here still raises
            // MasterVolumeNumericUpDown_ValueChanged, which stays attached from the designer. That
            // handler moves the detached track bar and calls writeMasterVolume, which returns
            // early because the value equals the one stored in the model.
            initializeMasterNumericUpDown();
            // No channel spinner or mute box handler is attached yet, so loading their values and
            // Checked states here sends nothing to the models.
            initializeAllChannelNumericUpDown();
            initializeAllChannelTrackBar();
			
            //Subscribe for Value Changed Events
            MasterVolumeTrackBar.ValueChanged += new EventHandler(MasterVolumeTrackBar_ValueChanged);
            MasterMuteCheckBox.CheckedChanged += new EventHandler(MasterMuteCheckBox_CheckedChanged);

            //Adding / Overriding program subscribed Event Handlers to the Numeric Up/Down controls.
            //"LostFocus" Event Handler, is subscribed here, so that when text is entered in Numeric text box, then the updated value reflects only when we press the TAB key or when we move out the focus. 

            ch1numericUpDown.LostFocus += new EventHandler(this.xxxtextBox_LostFocus);
            // Typed text is committed when focus leaves. writeVolume then skips the write if the
            // value equals the one already stored, so tabbing through unchanged spinners sends
            // nothing.
            ch2numericUpDown.LostFocus += new EventHandler(this.xxxtextBox_LostFocus);
            ch3numericUpDown.LostFocus += new EventHandler(this.xxxtextBox_LostFocus);
            ch4numericUpDown.LostFocus += new EventHandler(this.xxxtextBox_LostFocus);
            ch5numericUpDown.LostFocus += new EventHandler(this.xxxtextBox_LostFocus);
            ch6numericUpDown.LostFocus += new EventHandler(this.xxxtextBox_LostFocus);
            ch7numericUpDown.LostFocus += new EventHandler(this.xxxtextBox_LostFocus);
            ch8numericUpDown.LostFocus += new System.EventHandler(this.xxxtextBox_LostFocus);
            
			// "GotFocus" Event handler is used for defining the color of the spinner when it is selected.Because of this, user  will be able to distinguish between one spinner which is in focus and other spinner which is not in focus.This event is useful when one of the spinners from the above list is selected for selecting a value, and then, that particular spinner's value can be changed by using "Up Arrow" or "Down Arrow" key instead of using mouse.

            ch1numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            // GotFocus moves currentFocusedSpinner, the highlight and the shared track bar to the
            // spinner the user enters.
            ch2numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            ch3numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            ch4numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            ch5numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            ch6numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            ch7numericUpDown.GotFocus += new EventHandler(this.xxxtextBox_GotFocus);
            ch8numericUpDown.GotFocus += new System.EventHandler(this.xxxtextBox_GotFocus);

			// "Value Changed" Event handler is used for capturing any change in numeric value of the spinners. This event handler is useful when any of the above spinners's values are changed by using "Up/Down Arrows". The change in these spinners can also be done by using mouse or text entry. 

            ch1numericUpDown.ValueChanged += new EventHandler(this.allChannelsNumericUpDown_ValueChanged);
            // Each spinner's value change moves the shared track bar and writes that channel's
            // volume. allChannelTrackBar_ValueChanged detaches and re-attaches this handler only
            // on currentFocusedSpinner.
            ch2numericUpDown.ValueChanged += new EventHandler(this.allChannelsNumericUpDown_ValueChanged);
            ch3numericUpDown.ValueChanged += new EventHandler(this.allChannelsNumericUpDown_ValueChanged);
            ch4numericUpDown.ValueChanged += new EventHandler(this.allChannelsNumericUpDown_ValueChanged);
            ch5numericUpDown.ValueChanged += new EventHandler(this.allChannelsNumericUpDown_ValueChanged);
            ch6numericUpDown.ValueChanged += new EventHandler(this.allChannelsNumericUpDown_ValueChanged); 
            ch7numericUpDown.ValueChanged += new EventHandler(this.allChannelsNumericUpDown_ValueChanged);
            ch8numericUpDown.ValueChanged += new System.EventHandler(this.allChannelsNumericUpDown_ValueChanged);


            // Attached only here and not in the designer, so the track bar cannot drive a spinner
            // before currentFocusedSpinner is set.
            allChannelTrackBar.ValueChanged += new EventHandler(this.allChannelTrackBar_ValueChanged);

            // Mute related Event handling 
            // "CheckedChanged" Event Handler is subscribed, since the event will be fired whenever there is a change in selection for Soft Mute of an individual channel. 

            muteCh1checkBox.CheckedChanged += new EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
            // All eight boxes share one handler, which rebuilds the whole soft-mute byte each time
            // any of them changes.
            muteCh2checkBox.CheckedChanged += new EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
            muteCh3checkBox.CheckedChanged += new EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
            muteCh4checkBox.CheckedChanged += new EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
            muteCh5checkBox.CheckedChanged += new EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
            muteCh6checkBox.CheckedChanged += new EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
            muteCh7checkBox.CheckedChanged += new EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
            muteCh8checkBox.CheckedChanged += new System.EventHandler(this.allChannelMuteCheckBox_CheckedChanged);
        }
        /// <summary>
        /// This function has been added to load the configuration of the module from the saved file to the GUI
        /// </summary>
        /// <returns> void </returns>
        /// <param name="config"></param>
        /// 
        public override void LoadConfiguration(XmlLite config)
        {
            //Functions for loading module configuration from the user selected file for the required device.
            isConfigLoaded = false;
            // Elements are looked up in the order SaveConfiguration writes them: the module, the
            // channel group, channels 1 to 8, then the master. If any lookup or attribute read
            // throws, the method exits early and isConfigLoaded stays false.
            config.FindElementStrict(SCSGUIConstants.Module.ChannelAndMasterVolume);

            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel1To8);
            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel1);
            // Assigning Value and Checked raises the handlers InitializeModule attached, so each
            // changed channel is written to its model and the soft-mute byte is rebuilt for each
            // changed box. Each spinner whose value changes also becomes currentFocusedSpinner, so
            // after a load the shared track bar drives the last channel that changed. A stored
            // volume outside the spinner's Minimum and Maximum makes the Value assignment throw
            // ArgumentOutOfRangeException.
            ch1numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh1checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);

            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel2);
            ch2numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh2checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);
            
            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel3);
            ch3numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh3checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);
            
            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel4);
            ch4numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh4checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);
            
            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel5);
            ch5numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh5checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);
            
            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel6);
            ch6numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh6checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);
            
            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel7);
            ch7numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh7checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);

            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel8);
            ch8numericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            muteCh8checkBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);

            config.FindElementStrict(SCSGUIConstants.ChannelAndMasterVolumeConstants.MasterVolume);
            // The master volume is set before its mute box. writeMasterVolume therefore still sees
            // the old mute flag, and if Checked then changes, MasterMuteCheckBox_CheckedChanged
            // rewrites the master with the new flag.
            MasterVolumeNumericUpDown.Value = (decimal)config.GetValidatedAttribute<decimal>(SCSGUIConstants.ChannelAndMasterVolumeConstants.volume);
            MasterMuteCheckBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute);



            // Set only after every element and attribute has been read and applied.
            isConfigLoaded = true;
        }

        /// <summary>
        /// This function has been added to save the configuration of the module to a file
        /// --------------------------------------------------
        /// </summary>
        /// <param name="config"></param>
        /// 
        /// <returns> void </returns>
        /// 
        public override void SaveConfiguration(XmlLite config)
        {
            // Add functions for Saving module configuration to the to file.

            isConfigSaved = false;

            config.NewLine();
            config.WriteStartElement(SCSGUIConstants.Module.ChannelAndMasterVolume, XmlLite.ElementScope.Sibling);

            config.WriteStartElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel1To8, XmlLite.ElementScope.StartDescendant);

            // Values are written with ToString, so the decimal uses the current culture's format
            // and the bool is written as "True" or "False". LoadConfiguration reads them back as
            // typed attributes.
            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel1, XmlLite.ElementScope.StartDescendant,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch1numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh1checkBox.Checked.ToString());

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel2, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch2numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh2checkBox.Checked.ToString());

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel3, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch3numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh3checkBox.Checked.ToString());

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel4, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch4numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh4checkBox.Checked.ToString());

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel5, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch5numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh5checkBox.Checked.ToString());

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel6, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch6numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh6checkBox.Checked.ToString());

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel7, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch7numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh7checkBox.Checked.ToString());

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.Channel8, XmlLite.ElementScope.Sibling,
                SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, ch8numericUpDown.Value.ToString(),
                SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, muteCh8checkBox.Checked.ToString());

            // Closes the channel group so that the MasterVolume element that follows sits beside
            // it and not inside it.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteElement(SCSGUIConstants.ChannelAndMasterVolumeConstants.MasterVolume, XmlLite.ElementScope.Sibling
                , SCSGUIConstants.ChannelAndMasterVolumeConstants.volume, MasterVolumeNumericUpDown.Value.ToString(), SCSGUIConstants.ChannelAndMasterVolumeConstants.softMute, MasterMuteCheckBox.Checked.ToString());

            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            // Left false if any write throws before this point.
            isConfigSaved = true;
        }

        /// <Summary> Master Mute Events
        /// Master Mute needs to be defined for Master channel alone, that is, neither individual channel mute not soft mute setting is needed for master mute functioning.
        /// </Summary> 
        private void MasterMuteCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the master's mute flag in its model is changed here; the channel mute boxes and
            // the soft-mute byte are not touched.
            string componentName = SCSGUIConstants.MasterVolumeName; 
            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[componentName];

            if (MasterMuteCheckBox.Checked)
            {
                // Stored as the string "1" or "0". The write methods and the init code compare it
                // with "1", so any other text counts as unmuted.
                knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
            }
            else
            {
                knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
            }
            // Master Volume is written for the volume selected in the NumericUpDown, regardless of the previous value.
            writeVolumeWithoutPreviousValueCheck(SCSGUIConstants.MasterVolumeName, MasterVolumeNumericUpDown.Value);
        }

        /// <Summary> Mute Events
        /// CheckedChangeEvents for mute check boxes of 8 channels, registered with common event handler "allChannelMuteCheckBox_CheckedChanged". Each individual channel has its own event handling, hence has to be subscribed with the common hanlder
        /// </Summary> 
        private void allChannelMuteCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Every mute box's CheckedChanged is routed here, so the sender is the box that
            // changed.
            CheckBox c = (CheckBox)sender;
            string componentName = (string)c.Tag;

            //Individually, depending on the channel the Mute value needs to get updated
            ChannelVolumeDataModel knob = null;
            // The sender is matched by reference against the eight boxes to find which channel
            // model gets the "1" or "0" mute flag. A sender that matches none leaves every flag
            // unchanged but still rebuilds the byte below.
            if (c == muteCh1checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch1VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            else if (c == muteCh2checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch2VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            else if (c == muteCh3checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch3VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            else if (c == muteCh4checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch4VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            else if (c == muteCh5checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch5VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            else if (c == muteCh6checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch6VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            else if (c == muteCh7checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch7VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            else if (c == muteCh8checkBox)
            {
                knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch8VolumeName];
                if (c.Checked)
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "1";
                }
                else
                {
                    knob.dModel.propNameValuePair[SCSGUIConstants.mute] = "0";
                }
            }
            // Soft Mute Register gets updated individual only if any checkbox is chosen
            byte ch1SoftMute = 0;
            byte ch2SoftMute = 0;
            byte ch3SoftMute = 0;
            byte ch4SoftMute = 0;
            byte ch5SoftMute = 0;
            byte ch6SoftMute = 0;
            byte ch7SoftMute = 0;
            byte ch8SoftMute = 0;
            if (muteCh1checkBox.Checked)
            {
                ch1SoftMute = 1;
            }
            if (muteCh2checkBox.Checked)
            {
                ch2SoftMute = 2;
            }
            if (muteCh3checkBox.Checked)
            {
                ch3SoftMute = 4;
            }
            if (muteCh4checkBox.Checked)
            {
                ch4SoftMute = 8;
            }
            if (muteCh5checkBox.Checked)
            {
                ch5SoftMute = 16;
            }
            if (muteCh6checkBox.Checked)
            {
                ch6SoftMute = 32;
            }
            if (muteCh7checkBox.Checked)
            {
                ch7SoftMute = 64;
            }
            if (muteCh8checkBox.Checked)
            {
                ch8SoftMute = 128;
            }

            // The combined byte is built from all eight boxes' current states, not only the one
            // that changed, so it always matches the form as a whole.
            ChannelVolumeDataModel knob1 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.SoftMute];
            knob1.dModel.currentData = new Byte[1] { (byte)(ch1SoftMute | ch2SoftMute | ch3SoftMute | ch4SoftMute | ch5SoftMute | ch6SoftMute | ch7SoftMute | ch8SoftMute) };
            // Called after currentData is replaced, so the single-byte mask is in place when
            // OnPropertyChanged runs.
            knob1.OnPropertyChanged();
        }

        private void ChannelVolumeCloseButton_Click(object sender, System.EventArgs e)
        {
            // Closes the form only; nothing is saved or written here.
            this.Close();
        }

        private void MasterVolumeTrackBar_Scroll(object sender, System.EventArgs e)
        {
        }

        public void initializeMaxMinValues()
        {
        }

        /// <summary>
        /// Writes a channel volume without regard to its mute flag; muting is carried separately by
        /// the soft-mute byte. Values equal to the one already stored are dropped, which breaks the
        /// spinner and track bar loop and skips repeat writes from focus events.
        /// </summary>
        public void writeVolume(string componentName, decimal volumeValue)
        {
            //SoftMute register is not written here, this is done depending on the check status of individual CheckBox for Soft Mute. 

            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[componentName];

            decimal previousValue;
            // The stored volume is a decimal string in the model's property map. Decimal equality
            // ignores trailing zeros, so a stored "1.0" and a new 1.00 count as the same value and
            // nothing is written.
            previousValue = decimal.Parse(knob.dModel.propNameValuePair[SCSGUIConstants.volume]);
            if (volumeValue == previousValue)
            {
                return;
            }

            // The model's string is updated before the bytes are built, so a later call with the
            // same value is treated as unchanged.
            knob.dModel.propNameValuePair[SCSGUIConstants.volume] = volumeValue + "";
            Byte[] byteDataArr = new Byte[4];
            // The decimal goes through its string form to a double for getVolumeIdx. Both parse
            // and format use the current culture, so the round trip agrees.
            int i = SCSGUIConstants.getVolumeIdx(double.Parse(volumeValue + ""));
            byteDataArr[0] = 0x0;
            byteDataArr[1] = 0x0;
            // Only the low 12 bits of the index are kept, packed big-endian into the last two
            // bytes with the first two bytes zero. For example, index 0x2A5 gives {0x00, 0x00,
            // 0x02, 0xA5}.
            byteDataArr[2] = (byte)((i & 0x0F00) >> 8);
            byteDataArr[3] = (byte)((i & 0x00ff));
            knob.dModel.currentData = byteDataArr;
            knob.OnPropertyChanged();
        }

        /// <summary>
        /// Like writeVolume, but if the master's mute flag is "1" the packed index is replaced by
        /// SCSGUIConstants.MUTE. The volume string is still stored, so the real level survives
        /// while muted.
        /// </summary>
        public void writeMasterVolume(string componentName, decimal volumeValue)
        {
            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[componentName];

            decimal previousValue;
            previousValue = decimal.Parse(knob.dModel.propNameValuePair[SCSGUIConstants.volume]);
            // The check runs before the mute flag is read. A call where only the mute flag has
            // changed therefore returns here, which is why the mute handler uses
            // writeVolumeWithoutPreviousValueCheck.
            if (volumeValue == previousValue)
            {
                return;
            }

            knob.dModel.propNameValuePair[SCSGUIConstants.volume] = volumeValue + "";
            Byte[] byteDataArr = new Byte[4];
            int i = SCSGUIConstants.getVolumeIdx(double.Parse(volumeValue + ""));
            //if mute check box is checked, the value written should be the mute value
            string selectedVal = knob.dModel.propNameValuePair[SCSGUIConstants.mute];
            if (selectedVal == "1")
            {
                i = SCSGUIConstants.MUTE;
            }
            byteDataArr[0] = 0x0;
            byteDataArr[1] = 0x0;
            // Same 12-bit big-endian packing as writeVolume; when muted, the MUTE value is what
            // gets packed.
            byteDataArr[2] = (byte)((i & 0x0F00) >> 8);
            byteDataArr[3] = (byte)((i & 0x00ff));
            knob.dModel.currentData = byteDataArr;
            knob.OnPropertyChanged();
        }

        /// <summary>
        /// Always stores the volume string and rewrites currentData, even when the volume is
        /// unchanged. When the mute flag is "1" it packs MUTE, otherwise the index getVolumeIdx
        /// returns for the volume.
        /// </summary>
        public void writeVolumeWithoutPreviousValueCheck(string componentName, decimal volumeValue)
        {
            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[componentName];

            knob.dModel.propNameValuePair[SCSGUIConstants.volume] = volumeValue + "";
            Byte[] byteDataArr = new Byte[4];

            //if mute check box is checked, the value written should be the mute value
            string selectedVal = knob.dModel.propNameValuePair[SCSGUIConstants.mute];
            // Short-circuit choice: getVolumeIdx is not called at all when muted.
            int i = selectedVal == "1" ? SCSGUIConstants.MUTE : SCSGUIConstants.getVolumeIdx(double.Parse(volumeValue + ""));
               
            byteDataArr[0] = 0x0;
            byteDataArr[1] = 0x0;
            byteDataArr[2] = (byte)((i & 0x0F00) >> 8);
            byteDataArr[3] = (byte)((i & 0x00ff));
            knob.dModel.currentData = byteDataArr;
            knob.OnPropertyChanged();
        }
        public void writeSoftMuteReg0x0F(string componentName)
        {
        }
        /// <summary>
        /// Track bar positions count steps up from the minimum volume. For example, with a minimum
        /// of -110 and a step of 0.5, position 200 gives -110 + 200 × 0.5 = -10.
        /// </summary>
        private void MasterVolumeTrackBar_ValueChanged(object sender, System.EventArgs e)
        {
            decimal volume = SCSGUIConstants.MasterVolumeSTrackBarMin + (decimal)MasterVolumeTrackBar.Value * SCSGUIConstants.MasterVolumeSTrackBarStep;
            MasterVolumeNumericUpDown.Value = volume;
            decimal volumeValue = volume;
            string componentName = SCSGUIConstants.MasterVolumeName;
            writeMasterVolume(componentName, volumeValue);
        }

        private void allChannelTrackBar_ValueChanged(object sender, System.EventArgs e)
        {
            //unsubscribe
            currentFocusedSpinner.ValueChanged -= new EventHandler(allChannelsNumericUpDown_ValueChanged);
            // The spinner's handler was detached just above so that setting its Value does not
            // fire allChannelsNumericUpDown_ValueChanged and move this track bar again. The
            // finally block re-attaches it on every path, so the spinner keeps exactly one
            // subscription even after an exception.
            try
            {
                decimal volume = SCSGUIConstants.MasterVolumeSTrackBarMin + (decimal)allChannelTrackBar.Value * SCSGUIConstants.MasterVolumeSTrackBarStep;
                // A volume outside the spinner's Minimum and Maximum throws
                // ArgumentOutOfRangeException here, and the catch below reports it.
                currentFocusedSpinner.Value = volume;
                decimal volumeValue = volume;
                // The spinner's designer Tag is the key of its channel model in dataModelList.
                string componentName = (string)currentFocusedSpinner.Tag.ToString();
                ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[componentName];
                writeVolume(componentName, volumeValue);


            }
            catch (System.Exception exceptionError)
            {
                // Errors are shown to the user and not rethrown, so the track bar stays where it
                // was moved even if the write failed.
                MessageBox.Show("Exception: " + exceptionError.Message);
            }
            finally
            {
                //subscribe
                currentFocusedSpinner.ValueChanged += new EventHandler(allChannelsNumericUpDown_ValueChanged);

            }
        }
        //initialize Master Track Bar
        private void initializeMasterTrackBar()
        {
            MasterVolumeTrackBar.Minimum = 0;
            // The number of steps across the range. This equals (max - min) / step only while the
            // minimum is at most zero and the maximum at least zero. For example, -110 to 17 with
            // step 0.5 gives 127 / 0.5 = 254. decimal.ToInt16 truncates any fraction and throws
            // OverflowException above 32767.
            MasterVolumeTrackBar.Maximum = decimal.ToInt16((Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarMin) + Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarMax)) / Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarStep));
            // Integer division, because Minimum and Maximum are ints and the result is assigned to
            // an int; for example, 254 / 10 gives a tick every 25 positions.
            MasterVolumeTrackBar.TickFrequency = Math.Abs(((MasterVolumeTrackBar.Minimum + MasterVolumeTrackBar.Maximum) / SCSGUIConstants.MasterVolumeSTrackBarTickFrequency));

            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.MasterVolumeName];

            decimal previousValue;
            previousValue = decimal.Parse(knob.dModel.propNameValuePair[SCSGUIConstants.volume]);

            // Converts the stored master volume to a bar position, truncating toward zero. For
            // example, -10 gives (110 + -10) / 0.5 = 200, while an off-grid -10.3 gives 199.4,
            // truncated to 199. A position outside 0..Maximum makes the assignment throw.
            MasterVolumeTrackBar.Value = decimal.ToInt16((Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarMin) + previousValue) / SCSGUIConstants.MasterVolumeSTrackBarStep);
        
        }
        //allChannelTrackBar initialization
        private void initializeAllChannelTrackBar()
        {
            allChannelTrackBar.Minimum = 0;
            // Same scale as the master bar, since the channel spinners use the same minimum,
            // maximum and step constants.
            allChannelTrackBar.Maximum = decimal.ToInt16((Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarMin) + Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarMax)) / Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarStep));
            allChannelTrackBar.TickFrequency = Math.Abs(((allChannelTrackBar.Minimum + allChannelTrackBar.Maximum) / SCSGUIConstants.MasterVolumeSTrackBarTickFrequency));

            // Channel 1's stored volume positions the bar, because ch1 is the initial
            // currentFocusedSpinner.
            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch1VolumeName];

            decimal previousValue;
            previousValue = decimal.Parse(knob.dModel.propNameValuePair[SCSGUIConstants.volume]);
            allChannelTrackBar.Value = decimal.ToInt16((Math.Abs(SCSGUIConstants.MasterVolumeSTrackBarMin) + previousValue) / SCSGUIConstants.MasterVolumeSTrackBarStep);
        }

        public void initializeMasterNumericUpDown()
        {
            // DecimalPlaces only affects how the value is displayed; Increment is one track bar
            // step, so one arrow press moves the spinner by exactly one bar position.
            MasterVolumeNumericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            // Minimum and Maximum are set before Value, because assigning a Value outside the
            // current range throws.
            MasterVolumeNumericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            MasterVolumeNumericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            MasterVolumeNumericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.MasterVolumeName];

            decimal previousValue;
            previousValue = decimal.Parse(knob.dModel.propNameValuePair[SCSGUIConstants.volume]);

            // Raises MasterVolumeNumericUpDown_ValueChanged if the value differs. That handler
            // calls writeMasterVolume, which returns early because it compares against this same
            // stored value.
            MasterVolumeNumericUpDown.Value = previousValue;
            string selectedVal = knob.dModel.propNameValuePair[SCSGUIConstants.mute];
            // Only "1" checks the box. The CheckedChanged handler is detached while this runs, so
            // the box shows the model's state without writing it back.
            if (selectedVal == "1")
            {
                MasterMuteCheckBox.Checked = true;
            }
            else
            {
                MasterMuteCheckBox.Checked = false;
            }
        }

        public void initializeAllChannelNumericUpDown()
        {
            // The same setup is repeated for each channel in turn: range and step before Value,
            // then the mute box from the model's "1"/"0" flag. None of these controls has a
            // handler attached yet, so nothing is written.
            ch1numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch1numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch1numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch1numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch1VolumeName];

            decimal previousValue;
            previousValue = decimal.Parse(knob.dModel.propNameValuePair[SCSGUIConstants.volume]);

            ch1numericUpDown.Value = previousValue;
            string selectedVal = knob.dModel.propNameValuePair[SCSGUIConstants.mute];
            if (selectedVal == "1")
            {
                muteCh1checkBox.Checked = true;
            }
            else
            {
                muteCh1checkBox.Checked = false;
            }

            ch2numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch2numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch2numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch2numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob1 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch2VolumeName];

            // Assigned directly from the parsed string; a string that is not a decimal in the
            // current culture throws FormatException and stops the remaining channels from
            // loading.
            ch2numericUpDown.Value = decimal.Parse(knob1.dModel.propNameValuePair[SCSGUIConstants.volume]);
            string selectedVal1 = knob1.dModel.propNameValuePair[SCSGUIConstants.mute];
            if (selectedVal1 == "1")
            {
                muteCh2checkBox.Checked = true;
            }
            else
            {
                muteCh2checkBox.Checked = false;
            }
            ch3numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch3numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch3numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch3numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob2 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch3VolumeName];

            ch3numericUpDown.Value = decimal.Parse(knob2.dModel.propNameValuePair[SCSGUIConstants.volume]);
            string selectedVal2 = knob2.dModel.propNameValuePair[SCSGUIConstants.mute];
            if (selectedVal2 == "1")
            {
                muteCh3checkBox.Checked = true;
            }
            else
            {
                muteCh3checkBox.Checked = false;
            }

            ch4numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch4numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch4numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch4numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob3 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch4VolumeName];

            ch4numericUpDown.Value = decimal.Parse(knob3.dModel.propNameValuePair[SCSGUIConstants.volume]);
            string selectedVal3 = knob3.dModel.propNameValuePair[SCSGUIConstants.mute];
            if (selectedVal3 == "1")
            {
                muteCh4checkBox.Checked = true;
            }
            else
            {
                muteCh4checkBox.Checked = false;
            }

            ch5numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch5numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch5numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch5numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob4 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch5VolumeName];

            ch5numericUpDown.Value = decimal.Parse(knob4.dModel.propNameValuePair[SCSGUIConstants.volume]);
            string selectedVal4 = knob4.dModel.propNameValuePair[SCSGUIConstants.mute];
            if (selectedVal4 == "1")
            {
                muteCh5checkBox.Checked = true;
            }
            else
            {
                muteCh5checkBox.Checked = false;
            }
            ch6numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch6numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch6numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch6numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob5 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch6VolumeName];

            ch6numericUpDown.Value = decimal.Parse(knob5.dModel.propNameValuePair[SCSGUIConstants.volume]);
            string selectedVal5 = knob5.dModel.propNameValuePair[SCSGUIConstants.mute];

            if (selectedVal5 == "1")
            {
                muteCh6checkBox.Checked = true;
            }
            else
            {
                muteCh6checkBox.Checked = false;
            }

            ch7numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch7numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch7numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch7numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob6 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch7VolumeName];

            ch7numericUpDown.Value = decimal.Parse(knob6.dModel.propNameValuePair[SCSGUIConstants.volume]);
            string selectedVal6 = knob6.dModel.propNameValuePair[SCSGUIConstants.mute];

            if (selectedVal6 == "1")
            {
                muteCh7checkBox.Checked = true;
            }
            else
            {
                muteCh7checkBox.Checked = false;
            }
            ch8numericUpDown.DecimalPlaces = SCSGUIConstants.volumeDecimalPlacesDisplay;

            ch8numericUpDown.Minimum = SCSGUIConstants.MasterVolumeSTrackBarMin;
            ch8numericUpDown.Maximum = SCSGUIConstants.MasterVolumeSTrackBarMax;
            ch8numericUpDown.Increment = SCSGUIConstants.MasterVolumeSTrackBarStep;

            ChannelVolumeDataModel knob7 = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.Ch8VolumeName];

            ch8numericUpDown.Value = decimal.Parse(knob7.dModel.propNameValuePair[SCSGUIConstants.volume]);
            string selectedVal7 = knob7.dModel.propNameValuePair[SCSGUIConstants.mute];

            if (selectedVal7 == "1")
            {
                muteCh8checkBox.Checked = true;
            }
            else
            {
                muteCh8checkBox.Checked = false;
            }
   
        }
        private void MasterVolumeNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // The reverse of the track bar's formula, truncated toward zero. Setting the bar
            // raises MasterVolumeTrackBar_ValueChanged, which sets this spinner back to the bar's
            // value; the loop stops because ValueChanged fires only on an actual change.
            MasterVolumeTrackBar.Value = (int)((MasterVolumeNumericUpDown.Value - SCSGUIConstants.MasterVolumeSTrackBarMin) / SCSGUIConstants.MasterVolumeSTrackBarStep);
            string componentName = SCSGUIConstants.MasterVolumeName;
            // Usually finds the value already stored by the track bar handler's own call and
            // returns early; it writes only when the bar position did not change.
            writeMasterVolume(componentName, MasterVolumeNumericUpDown.Value);
        }

        private void xxxtextBox_LostFocus(object sender, System.EventArgs e)
        {
            // Shared by all eight channel spinners; the sender's Tag selects the model.
            NumericUpDown c = (NumericUpDown)sender;
            string componentName = (string)c.Tag;
            // Commits text typed into the spinner. writeVolume ignores it if the value equals the
            // stored one.
            writeVolume(componentName, c.Value);
        }

        private void xxxtextBox_GotFocus(object sender, System.EventArgs e)
        {
            NumericUpDown c = (NumericUpDown)sender;
            currentFocusedSpinner = c;
            string componentName = (string)c.Tag;
            // Resets all eight spinners to the default colour so that only this spinner is
            // highlighted after the next line.
            setFocusedTextBoxColor();
            //Set the color of the current spinner as track bar color to provide a see-through effect for this control.
            c.BackColor = this.allChannelTrackBar.BackColor;
            // The bar's handler is attached here. If the position changes,
            // allChannelTrackBar_ValueChanged sets this spinner to the bar's value and writes it;
            // an off-grid value such as -10.3 becomes -10.5 when the step is 0.5. If the position
            // does not change, no event fires.
            allChannelTrackBar.Value = (int)((c.Value - SCSGUIConstants.MasterVolumeSTrackBarMin) / SCSGUIConstants.MasterVolumeSTrackBarStep);

            // Usually a no-op, because the value is either already stored or was just written by
            // the track bar handler.
            writeVolume(componentName, c.Value);
        }
        private void setFocusedTextBoxColor()
        {
            // Restores every channel spinner, including the one losing the highlight, without
            // tracking which spinner had it.
            this.ch1numericUpDown.BackColor = spinnerDefaultColor;
            this.ch2numericUpDown.BackColor = spinnerDefaultColor;
            this.ch3numericUpDown.BackColor = spinnerDefaultColor;
            this.ch4numericUpDown.BackColor = spinnerDefaultColor;
            this.ch5numericUpDown.BackColor = spinnerDefaultColor;
            this.ch6numericUpDown.BackColor = spinnerDefaultColor;
            this.ch7numericUpDown.BackColor = spinnerDefaultColor;
            this.ch8numericUpDown.BackColor = spinnerDefaultColor;
        }
        
        private void allChannelsNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            //unsubscribe
            allChannelTrackBar.ValueChanged -= new EventHandler(allChannelTrackBar_ValueChanged);
            // The bar's handler was detached just above so that moving the bar here does not set
            // the spinner back; the finally block re-attaches it on every path.
            try
            {
                NumericUpDown c = (NumericUpDown)sender;
                // A value change, even one made with the arrow keys or the mouse without focus
                // moving, makes this spinner the one the shared track bar controls.
                currentFocusedSpinner = c;
                string componentName = (string)c.Tag;
                // Same truncating conversion as elsewhere; a value outside the bar's range throws,
                // and the catch below shows the message.
                allChannelTrackBar.Value = (int)((c.Value - SCSGUIConstants.MasterVolumeSTrackBarMin) / SCSGUIConstants.MasterVolumeSTrackBarStep);
                string selectedSpinner = componentName;
                getSelectedSpinner(selectedSpinner);
                // Written last, after the bar has moved; the early-return check in writeVolume
                // drops repeats.
                writeVolume(componentName, c.Value);
            }
            catch (Exception exceptionError)
            {
                MessageBox.Show("Exception: " + exceptionError.Message);
            }
            finally
            {
                //subscribe
                allChannelTrackBar.ValueChanged += new EventHandler(allChannelTrackBar_ValueChanged);

            }
        }

        /// <summary>
        /// Maps a channel model name to its spinner by comparing it with the eight SCSGUIConstants
        /// names in order. A name that matches none returns a new, unparented NumericUpDown with an
        /// empty Tag instead of null.
        /// </summary>
        public NumericUpDown getSelectedSpinner(string componentName)
        {
            NumericUpDown spinner = new NumericUpDown();
            spinner.Tag = "";
            if (componentName == SCSGUIConstants.Ch1VolumeName)
            {
                spinner = ch1numericUpDown;
            }
            else if (componentName == SCSGUIConstants.Ch2VolumeName)
            {
                spinner = ch2numericUpDown;
            }
            else if (componentName == SCSGUIConstants.Ch3VolumeName)
            {
                spinner = ch3numericUpDown;
            }
            else if (componentName == SCSGUIConstants.Ch4VolumeName)
            {
                spinner = ch4numericUpDown;
            }
            else if (componentName == SCSGUIConstants.Ch5VolumeName)
            {
                spinner = ch5numericUpDown;
            }
            else if (componentName == SCSGUIConstants.Ch6VolumeName)
            {
                spinner = ch6numericUpDown;
            }
            else if (componentName == SCSGUIConstants.Ch7VolumeName)
            {
                spinner = ch7numericUpDown;
            }
            else if (componentName == SCSGUIConstants.Ch8VolumeName)
            {
                spinner = ch8numericUpDown;
            }
            return spinner;
        }

        private void applyButton_Click(object sender, System.EventArgs e)
        {
        }
        #endregion Own Methods and Member Variables

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.ChannelVolumeCloseButton = new System.Windows.Forms.Button();
            this.MasterVolumeTrackBar = new System.Windows.Forms.TrackBar();
            this.MasterMuteCheckBox = new System.Windows.Forms.CheckBox();
            this.MasterVolumeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MasterVolumeGroupBox = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.channel1_8groupBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.channel8groupBox = new System.Windows.Forms.GroupBox();
            this.ch8numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh8checkBox = new System.Windows.Forms.CheckBox();
            this.channel7groupBox = new System.Windows.Forms.GroupBox();
            this.ch7numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh7checkBox = new System.Windows.Forms.CheckBox();
            this.channel6groupBox = new System.Windows.Forms.GroupBox();
            this.ch6numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh6checkBox = new System.Windows.Forms.CheckBox();
            this.channel5groupBox = new System.Windows.Forms.GroupBox();
            this.ch5numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh5checkBox = new System.Windows.Forms.CheckBox();
            this.channel4groupBox = new System.Windows.Forms.GroupBox();
            this.ch4numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh4checkBox = new System.Windows.Forms.CheckBox();
            this.channel3groupBox = new System.Windows.Forms.GroupBox();
            this.ch3numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh3checkBox = new System.Windows.Forms.CheckBox();
            this.channel2groupBox = new System.Windows.Forms.GroupBox();
            this.ch2numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh2checkBox = new System.Windows.Forms.CheckBox();
            this.channel1groupBox = new System.Windows.Forms.GroupBox();
            this.ch1numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.muteCh1checkBox = new System.Windows.Forms.CheckBox();
            this.allChannelTrackBar = new System.Windows.Forms.TrackBar();
            this.applyButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.MasterVolumeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterVolumeNumericUpDown)).BeginInit();
            this.MasterVolumeGroupBox.SuspendLayout();
            this.channel1_8groupBox.SuspendLayout();
            this.channel8groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch8numericUpDown)).BeginInit();
            this.channel7groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch7numericUpDown)).BeginInit();
            this.channel6groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch6numericUpDown)).BeginInit();
            this.channel5groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch5numericUpDown)).BeginInit();
            this.channel4groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch4numericUpDown)).BeginInit();
            this.channel3groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch3numericUpDown)).BeginInit();
            this.channel2groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch2numericUpDown)).BeginInit();
            this.channel1groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch1numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allChannelTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ChannelVolumeCloseButton
            // 
            this.ChannelVolumeCloseButton.Location = new System.Drawing.Point(298, 487);
            this.ChannelVolumeCloseButton.Name = "ChannelVolumeCloseButton";
            this.ChannelVolumeCloseButton.Size = new System.Drawing.Size(75, 23);
            this.ChannelVolumeCloseButton.TabIndex = 8;
            this.ChannelVolumeCloseButton.Text = "Close";
            this.ChannelVolumeCloseButton.UseVisualStyleBackColor = true;
            this.ChannelVolumeCloseButton.Click += new System.EventHandler(this.ChannelVolumeCloseButton_Click);
            // 
            // MasterVolumeTrackBar
            // 
            this.MasterVolumeTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.MasterVolumeTrackBar.Location = new System.Drawing.Point(16, 37);
            this.MasterVolumeTrackBar.Name = "MasterVolumeTrackBar";
            this.MasterVolumeTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.MasterVolumeTrackBar.Size = new System.Drawing.Size(45, 393);
            this.MasterVolumeTrackBar.TabIndex = 5;
            this.MasterVolumeTrackBar.ValueChanged += new System.EventHandler(this.MasterVolumeTrackBar_ValueChanged);
            this.MasterVolumeTrackBar.Scroll += new System.EventHandler(this.MasterVolumeTrackBar_Scroll);
            // 
            // MasterMuteCheckBox
            // 
            this.MasterMuteCheckBox.AutoSize = true;
            this.MasterMuteCheckBox.Checked = true;
            this.MasterMuteCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MasterMuteCheckBox.Location = new System.Drawing.Point(16, 436);
            this.MasterMuteCheckBox.Name = "MasterMuteCheckBox";
            this.MasterMuteCheckBox.Size = new System.Drawing.Size(107, 17);
            this.MasterMuteCheckBox.TabIndex = 7;
            this.MasterMuteCheckBox.Text = "Master Soft Mute";
            this.MasterMuteCheckBox.UseVisualStyleBackColor = true;
            this.MasterMuteCheckBox.CheckedChanged += new System.EventHandler(this.MasterMuteCheckBox_CheckedChanged);
            // 
            // MasterVolumeNumericUpDown
            // 
            this.MasterVolumeNumericUpDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.MasterVolumeNumericUpDown.Location = new System.Drawing.Point(68, 213);
            this.MasterVolumeNumericUpDown.Name = "MasterVolumeNumericUpDown";
            this.MasterVolumeNumericUpDown.Size = new System.Drawing.Size(71, 20);
            this.MasterVolumeNumericUpDown.TabIndex = 6;
            this.MasterVolumeNumericUpDown.ValueChanged += new System.EventHandler(this.MasterVolumeNumericUpDown_ValueChanged);
            // 
            // MasterVolumeGroupBox
            // 
            this.MasterVolumeGroupBox.Controls.Add(this.label6);
            this.MasterVolumeGroupBox.Controls.Add(this.label5);
            this.MasterVolumeGroupBox.Controls.Add(this.label1);
            this.MasterVolumeGroupBox.Controls.Add(this.MasterVolumeTrackBar);
            this.MasterVolumeGroupBox.Controls.Add(this.MasterVolumeNumericUpDown);
            this.MasterVolumeGroupBox.Controls.Add(this.MasterMuteCheckBox);
            this.MasterVolumeGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.MasterVolumeGroupBox.Location = new System.Drawing.Point(302, 12);
            this.MasterVolumeGroupBox.Name = "MasterVolumeGroupBox";
            this.MasterVolumeGroupBox.Size = new System.Drawing.Size(153, 464);
            this.MasterVolumeGroupBox.TabIndex = 4;
            this.MasterVolumeGroupBox.TabStop = false;
            this.MasterVolumeGroupBox.Text = " Master Volume: ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 410);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "-110 dB";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "17 dB";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "dB";
            // 
            // channel1_8groupBox
            // 
            this.channel1_8groupBox.Controls.Add(this.label4);
            this.channel1_8groupBox.Controls.Add(this.label3);
            this.channel1_8groupBox.Controls.Add(this.label2);
            this.channel1_8groupBox.Controls.Add(this.channel8groupBox);
            this.channel1_8groupBox.Controls.Add(this.channel7groupBox);
            this.channel1_8groupBox.Controls.Add(this.channel6groupBox);
            this.channel1_8groupBox.Controls.Add(this.channel5groupBox);
            this.channel1_8groupBox.Controls.Add(this.channel4groupBox);
            this.channel1_8groupBox.Controls.Add(this.channel3groupBox);
            this.channel1_8groupBox.Controls.Add(this.channel2groupBox);
            this.channel1_8groupBox.Controls.Add(this.channel1groupBox);
            this.channel1_8groupBox.Controls.Add(this.allChannelTrackBar);
            this.channel1_8groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.channel1_8groupBox.Location = new System.Drawing.Point(12, 12);
            this.channel1_8groupBox.Name = "channel1_8groupBox";
            this.channel1_8groupBox.Size = new System.Drawing.Size(278, 464);
            this.channel1_8groupBox.TabIndex = 9;
            this.channel1_8groupBox.TabStop = false;
            this.channel1_8groupBox.Text = " Channel 1 to 8: ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "17 dB";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 410);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "-110 dB";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "dB";
            // 
            // channel8groupBox
            // 
            this.channel8groupBox.Controls.Add(this.ch8numericUpDown);
            this.channel8groupBox.Controls.Add(this.muteCh8checkBox);
            this.channel8groupBox.Location = new System.Drawing.Point(15, 380);
            this.channel8groupBox.Name = "channel8groupBox";
            this.channel8groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel8groupBox.TabIndex = 16;
            this.channel8groupBox.TabStop = false;
            this.channel8groupBox.Text = " Channel 8: ";
            // 
            // ch8numericUpDown
            // 
            this.ch8numericUpDown.Location = new System.Drawing.Point(82, 13);
            this.ch8numericUpDown.Name = "ch8numericUpDown";
            this.ch8numericUpDown.Size = new System.Drawing.Size(58, 20);
            this.ch8numericUpDown.TabIndex = 6;
            this.ch8numericUpDown.Tag = "Ch8Volume";
            // 
            // muteCh8checkBox
            // 
            this.muteCh8checkBox.AutoSize = true;
            this.muteCh8checkBox.Checked = true;
            this.muteCh8checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh8checkBox.Location = new System.Drawing.Point(9, 14);
            this.muteCh8checkBox.Name = "muteCh8checkBox";
            this.muteCh8checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh8checkBox.TabIndex = 7;
            this.muteCh8checkBox.Tag = "Ch8SoftMute";
            this.muteCh8checkBox.Text = "Soft Mute";
            this.muteCh8checkBox.UseVisualStyleBackColor = true;
            // 
            // channel7groupBox
            // 
            this.channel7groupBox.Controls.Add(this.ch7numericUpDown);
            this.channel7groupBox.Controls.Add(this.muteCh7checkBox);
            this.channel7groupBox.Location = new System.Drawing.Point(15, 328);
            this.channel7groupBox.Name = "channel7groupBox";
            this.channel7groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel7groupBox.TabIndex = 15;
            this.channel7groupBox.TabStop = false;
            this.channel7groupBox.Text = " Channel 7: ";
            // 
            // ch7numericUpDown
            // 
            this.ch7numericUpDown.Location = new System.Drawing.Point(82, 13);
            this.ch7numericUpDown.Name = "ch7numericUpDown";
            this.ch7numericUpDown.Size = new System.Drawing.Size(58, 20);
            this.ch7numericUpDown.TabIndex = 6;
            this.ch7numericUpDown.Tag = "Ch7Volume";
            // 
            // muteCh7checkBox
            // 
            this.muteCh7checkBox.AutoSize = true;
            this.muteCh7checkBox.Checked = true;
            this.muteCh7checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh7checkBox.Location = new System.Drawing.Point(9, 14);
            this.muteCh7checkBox.Name = "muteCh7checkBox";
            this.muteCh7checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh7checkBox.TabIndex = 7;
            this.muteCh7checkBox.Tag = "Ch7SoftMute";
            this.muteCh7checkBox.Text = "Soft Mute";
            this.muteCh7checkBox.UseVisualStyleBackColor = true;
            // 
            // channel6groupBox
            // 
            this.channel6groupBox.Controls.Add(this.ch6numericUpDown);
            this.channel6groupBox.Controls.Add(this.muteCh6checkBox);
            this.channel6groupBox.Location = new System.Drawing.Point(15, 275);
            this.channel6groupBox.Name = "channel6groupBox";
            this.channel6groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel6groupBox.TabIndex = 14;
            this.channel6groupBox.TabStop = false;
            this.channel6groupBox.Text = " Channel 6: ";
            // 
            // ch6numericUpDown
            // 
            this.ch6numericUpDown.Location = new System.Drawing.Point(82, 13);
            this.ch6numericUpDown.Name = "ch6numericUpDown";
            this.ch6numericUpDown.Size = new System.Drawing.Size(58, 20);
            this.ch6numericUpDown.TabIndex = 6;
            this.ch6numericUpDown.Tag = "Ch6Volume";
            // 
            // muteCh6checkBox
            // 
            this.muteCh6checkBox.AutoSize = true;
            this.muteCh6checkBox.Checked = true;
            this.muteCh6checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh6checkBox.Location = new System.Drawing.Point(9, 14);
            this.muteCh6checkBox.Name = "muteCh6checkBox";
            this.muteCh6checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh6checkBox.TabIndex = 7;
            this.muteCh6checkBox.Tag = "Ch6SoftMute";
            this.muteCh6checkBox.Text = "Soft Mute";
            this.muteCh6checkBox.UseVisualStyleBackColor = true;
            // 
            // channel5groupBox
            // 
            this.channel5groupBox.Controls.Add(this.ch5numericUpDown);
            this.channel5groupBox.Controls.Add(this.muteCh5checkBox);
            this.channel5groupBox.Location = new System.Drawing.Point(15, 225);
            this.channel5groupBox.Name = "channel5groupBox";
            this.channel5groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel5groupBox.TabIndex = 13;
            this.channel5groupBox.TabStop = false;
            this.channel5groupBox.Text = " Channel 5: ";
            // 
            // ch5numericUpDown
            // 
            this.ch5numericUpDown.Location = new System.Drawing.Point(82, 13);
            this.ch5numericUpDown.Name = "ch5numericUpDown";
            this.ch5numericUpDown.Size = new System.Drawing.Size(58, 20);
            this.ch5numericUpDown.TabIndex = 6;
            this.ch5numericUpDown.Tag = "Ch5Volume";
            // 
            // muteCh5checkBox
            // 
            this.muteCh5checkBox.AutoSize = true;
            this.muteCh5checkBox.Checked = true;
            this.muteCh5checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh5checkBox.Location = new System.Drawing.Point(9, 14);
            this.muteCh5checkBox.Name = "muteCh5checkBox";
            this.muteCh5checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh5checkBox.TabIndex = 7;
            this.muteCh5checkBox.Tag = "Ch5SoftMute";
            this.muteCh5checkBox.Text = "Soft Mute";
            this.muteCh5checkBox.UseVisualStyleBackColor = true;
            // 
            // channel4groupBox
            // 
            this.channel4groupBox.Controls.Add(this.ch4numericUpDown);
            this.channel4groupBox.Controls.Add(this.muteCh4checkBox);
            this.channel4groupBox.Location = new System.Drawing.Point(15, 173);
            this.channel4groupBox.Name = "channel4groupBox";
            this.channel4groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel4groupBox.TabIndex = 12;
            this.channel4groupBox.TabStop = false;
            this.channel4groupBox.Text = " Channel 4: ";
            // 
            // ch4numericUpDown
            // 
            this.ch4numericUpDown.Location = new System.Drawing.Point(82, 13);
            this.ch4numericUpDown.Name = "ch4numericUpDown";
            this.ch4numericUpDown.Size = new System.Drawing.Size(58, 20);
            this.ch4numericUpDown.TabIndex = 6;
            this.ch4numericUpDown.Tag = "Ch4Volume";
            // 
            // muteCh4checkBox
            // 
            this.muteCh4checkBox.AutoSize = true;
            this.muteCh4checkBox.Checked = true;
            this.muteCh4checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh4checkBox.Location = new System.Drawing.Point(9, 14);
            this.muteCh4checkBox.Name = "muteCh4checkBox";
            this.muteCh4checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh4checkBox.TabIndex = 7;
            this.muteCh4checkBox.Tag = "Ch4SoftMute";
            this.muteCh4checkBox.Text = "Soft Mute";
            this.muteCh4checkBox.UseVisualStyleBackColor = true;
            // 
            // channel3groupBox
            // 
            this.channel3groupBox.Controls.Add(this.ch3numericUpDown);
            this.channel3groupBox.Controls.Add(this.muteCh3checkBox);
            this.channel3groupBox.Location = new System.Drawing.Point(15, 120);
            this.channel3groupBox.Name = "channel3groupBox";
            this.channel3groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel3groupBox.TabIndex = 11;
            this.channel3groupBox.TabStop = false;
            this.channel3groupBox.Text = " Channel 3: ";
            // 
            // ch3numericUpDown
            // 
            this.ch3numericUpDown.Location = new System.Drawing.Point(82, 14);
            this.ch3numericUpDown.Name = "ch3numericUpDown";
            this.ch3numericUpDown.Size = new System.Drawing.Size(58, 20);
            this.ch3numericUpDown.TabIndex = 6;
            this.ch3numericUpDown.Tag = "Ch3Volume";
            // 
            // muteCh3checkBox
            // 
            this.muteCh3checkBox.AutoSize = true;
            this.muteCh3checkBox.Checked = true;
            this.muteCh3checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh3checkBox.Location = new System.Drawing.Point(9, 16);
            this.muteCh3checkBox.Name = "muteCh3checkBox";
            this.muteCh3checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh3checkBox.TabIndex = 7;
            this.muteCh3checkBox.Tag = "Ch3SoftMute";
            this.muteCh3checkBox.Text = "Soft Mute";
            this.muteCh3checkBox.UseVisualStyleBackColor = true;
            // 
            // channel2groupBox
            // 
            this.channel2groupBox.Controls.Add(this.ch2numericUpDown);
            this.channel2groupBox.Controls.Add(this.muteCh2checkBox);
            this.channel2groupBox.Location = new System.Drawing.Point(15, 73);
            this.channel2groupBox.Name = "channel2groupBox";
            this.channel2groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel2groupBox.TabIndex = 10;
            this.channel2groupBox.TabStop = false;
            this.channel2groupBox.Text = " Channel 2: ";
            // 
            // ch2numericUpDown
            // 
            this.ch2numericUpDown.Location = new System.Drawing.Point(82, 13);
            this.ch2numericUpDown.Name = "ch2numericUpDown";
            this.ch2numericUpDown.Size = new System.Drawing.Size(58, 20);
            this.ch2numericUpDown.TabIndex = 6;
            this.ch2numericUpDown.Tag = "Ch2Volume";
            // 
            // muteCh2checkBox
            // 
            this.muteCh2checkBox.AutoSize = true;
            this.muteCh2checkBox.Checked = true;
            this.muteCh2checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh2checkBox.Location = new System.Drawing.Point(9, 15);
            this.muteCh2checkBox.Name = "muteCh2checkBox";
            this.muteCh2checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh2checkBox.TabIndex = 7;
            this.muteCh2checkBox.Tag = "Ch2SoftMute";
            this.muteCh2checkBox.Text = "Soft Mute";
            this.muteCh2checkBox.UseVisualStyleBackColor = true;
            // 
            // channel1groupBox
            // 
            this.channel1groupBox.Controls.Add(this.ch1numericUpDown);
            this.channel1groupBox.Controls.Add(this.muteCh1checkBox);
            this.channel1groupBox.Location = new System.Drawing.Point(15, 30);
            this.channel1groupBox.Name = "channel1groupBox";
            this.channel1groupBox.Size = new System.Drawing.Size(150, 41);
            this.channel1groupBox.TabIndex = 9;
            this.channel1groupBox.TabStop = false;
            this.channel1groupBox.Text = " Channel 1: ";
            // 
            // ch1numericUpDown
            // 
            this.ch1numericUpDown.Location = new System.Drawing.Point(83, 14);
            this.ch1numericUpDown.Name = "ch1numericUpDown";
            this.ch1numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.ch1numericUpDown.TabIndex = 6;
            this.ch1numericUpDown.Tag = "Ch1Volume";
            // 
            // muteCh1checkBox
            // 
            this.muteCh1checkBox.AutoSize = true;
            this.muteCh1checkBox.Checked = true;
            this.muteCh1checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCh1checkBox.Location = new System.Drawing.Point(9, 16);
            this.muteCh1checkBox.Name = "muteCh1checkBox";
            this.muteCh1checkBox.Size = new System.Drawing.Size(72, 17);
            this.muteCh1checkBox.TabIndex = 7;
            this.muteCh1checkBox.Tag = "Ch1SoftMute";
            this.muteCh1checkBox.Text = "Soft Mute";
            this.muteCh1checkBox.UseVisualStyleBackColor = true;
            // 
            // allChannelTrackBar
            // 
            this.allChannelTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.allChannelTrackBar.Location = new System.Drawing.Point(177, 37);
            this.allChannelTrackBar.Name = "allChannelTrackBar";
            this.allChannelTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.allChannelTrackBar.Size = new System.Drawing.Size(45, 392);
            this.allChannelTrackBar.TabIndex = 8;
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(379, 487);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 10;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // ChannelVolumeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(468, 521);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.MasterVolumeGroupBox);
            this.Controls.Add(this.channel1_8groupBox);
            this.Controls.Add(this.ChannelVolumeCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ChannelVolumeForm";
            this.Text = "Channel and Master Volume (0xD1-0xD9)";
            ((System.ComponentModel.ISupportInitialize)(this.MasterVolumeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterVolumeNumericUpDown)).EndInit();
            this.MasterVolumeGroupBox.ResumeLayout(false);
            this.MasterVolumeGroupBox.PerformLayout();
            this.channel1_8groupBox.ResumeLayout(false);
            this.channel1_8groupBox.PerformLayout();
            this.channel8groupBox.ResumeLayout(false);
            this.channel8groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch8numericUpDown)).EndInit();
            this.channel7groupBox.ResumeLayout(false);
            this.channel7groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch7numericUpDown)).EndInit();
            this.channel6groupBox.ResumeLayout(false);
            this.channel6groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch6numericUpDown)).EndInit();
            this.channel5groupBox.ResumeLayout(false);
            this.channel5groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch5numericUpDown)).EndInit();
            this.channel4groupBox.ResumeLayout(false);
            this.channel4groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch4numericUpDown)).EndInit();
            this.channel3groupBox.ResumeLayout(false);
            this.channel3groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch3numericUpDown)).EndInit();
            this.channel2groupBox.ResumeLayout(false);
            this.channel2groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch2numericUpDown)).EndInit();
            this.channel1groupBox.ResumeLayout(false);
            this.channel1groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch1numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allChannelTrackBar)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Standard dispose pattern: the components container is released only when disposing
            // is true, meaning the call came from Dispose() and not from a finalizer.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, so the base form disposes its own controls whichever branch ran.
            base.Dispose( disposing );
        }
        #endregion

        #region Designer Added Codes

        /// <summary>
        /// Container for designer components that need disposal; Dispose releases it when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
		private System.Windows.Forms.Button ChannelVolumeCloseButton;
		
		/// <summary>
		/// Its ValueChanged handler is attached by the designer, detached while InitializeModule
		/// loads the master volume, then attached again once.
		/// </summary>
		private System.Windows.Forms.TrackBar MasterVolumeTrackBar;
        private System.Windows.Forms.CheckBox MasterMuteCheckBox;
        /// <summary>
        /// Its ValueChanged handler stays attached from the designer, including during
        /// InitializeModule.
        /// </summary>
        private System.Windows.Forms.NumericUpDown MasterVolumeNumericUpDown;
		
		private System.Windows.Forms.GroupBox MasterVolumeGroupBox;
		private System.Windows.Forms.GroupBox channel1_8groupBox;
		
         /// <summary>
         /// The designer sets its Tag to the string the handlers use as its key in dataModelList;
         /// the same pattern applies to the other seven channel spinners.
         /// </summary>
         private System.Windows.Forms.NumericUpDown ch1numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh1checkBox;
         
		private System.Windows.Forms.GroupBox channel1groupBox;
		
        /// <summary>
        /// Shared by all eight channel spinners; it only ever controls currentFocusedSpinner.
        /// </summary>
        private System.Windows.Forms.TrackBar allChannelTrackBar;
        
		private System.Windows.Forms.GroupBox channel8groupBox;
		
         private System.Windows.Forms.NumericUpDown ch8numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh8checkBox;
         
		private System.Windows.Forms.GroupBox channel7groupBox;
		
         private System.Windows.Forms.NumericUpDown ch7numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh7checkBox;
         
		private System.Windows.Forms.GroupBox channel6groupBox;
		
         private System.Windows.Forms.NumericUpDown ch6numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh6checkBox;
         
		private System.Windows.Forms.GroupBox channel5groupBox;
		
         private System.Windows.Forms.NumericUpDown ch5numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh5checkBox;
         
		private System.Windows.Forms.GroupBox channel4groupBox;
		
         private System.Windows.Forms.NumericUpDown ch4numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh4checkBox;
         
		private System.Windows.Forms.GroupBox channel3groupBox;
		
         private System.Windows.Forms.NumericUpDown ch3numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh3checkBox;
         
		private System.Windows.Forms.GroupBox channel2groupBox;
		
         private System.Windows.Forms.NumericUpDown ch2numericUpDown;
         
         private System.Windows.Forms.CheckBox muteCh2checkBox;
         /// <summary>
         /// Static captions for the units and for the ends of both volume scales; no code changes
         /// them.
         /// </summary>
         private System.Windows.Forms.Label label1;
         private System.Windows.Forms.Label label2;
         private System.Windows.Forms.Label label6;
         private System.Windows.Forms.Label label5;
         private System.Windows.Forms.Label label4;
         private System.Windows.Forms.Label label3;
         /// <summary>
         /// The designer attaches applyButton_Click to its Click event.
         /// </summary>
         private System.Windows.Forms.Button applyButton;
		#endregion

	}
}
