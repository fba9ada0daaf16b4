/*
 * Loads and saves the settings of one loudness filter between an XML configuration and the
 * property map of an I2C data model, on top of a biquad filter form. Both LoadConfiguration and
 * SaveConfiguration look up the same data model by a key built from the current rate, so they act
 * on the same model only while that rate is unchanged. Two flags record whether a load or save ran
 * to its end, and callers can read or overwrite them.
 */
using System;
using BiQuad;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// SRS Loudness GUI Class
    /// </summary>
    public class LoudnessFilterForm : BiQuad.BiQuadSCSMainForm_1, IModuleConfiguration
	{
        /// <summary>
        /// Each flag is cleared when its load or save starts and set only after the last step, so
        /// an exception part-way leaves it false.
        /// </summary>
        protected Boolean isConfigSaved = false;
        protected Boolean isConfigLoaded = false;
        /// <summary>
        /// This Function is insatance of Loudness Control module
        /// </summary>
        public LoudnessFilterForm(int noOfFormFilters)
            : base(noOfFormFilters)
        {
            // InitializeModule is virtual and called from this constructor, so an override runs
            // before the derived class's constructor body.
            InitializeModule();
        }
        public virtual void InitializeModule()
        {
        }
        #region IModuleConfiguration Members

        public virtual void LoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
            // The two lookups run in this order to match the nesting SaveConfiguration writes:
            // Filter1 inside LoudnessFilter.
            config.FindElementStrict(SCSGUIConstants.LoudnessControlConstants.LoudnessFilter);
            config.FindElementStrict(SCSGUIConstants.LoudnessControlConstants.Filter1);

            // The key joins three parts with "|": the loudness name, the current rate, and
            // "Inst1"; SaveConfiguration must build it identically.
            I2CInterface LF = SCSGUIConstants.getLoudnessDataModel(SCSGUIConstants.Loudness + "|"
                                                                    + SCSGUIConstants.CurrentRate
                                                                    + "|Inst1").dModel;
            // Each attribute is stored as a string under a property name (graph as On, type as
            // FilterType, and so on) without being parsed here.
            LF.propNameValuePair["On"] = (String)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.graph);
            LF.propNameValuePair["FilterType"] = (String)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.type);
            LF.propNameValuePair["FilterSubType"] = (String)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.subType);
            LF.propNameValuePair["CornerFrequency"] = (String)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.frequency);
            LF.propNameValuePair["Gain"] = (String)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.gain);
            LF.propNameValuePair["Bandwidth"] = (String)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.bandwidth);
            LF.propNameValuePair["Q"] = (String)config.GetValidatedAttribute<string>(SCSGUIConstants.BiQuadConstants.q);

            isConfigLoaded = true;     
        }

        public virtual void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;

            config.WriteStartElement(SCSGUIConstants.LoudnessControlConstants.LoudnessFilter,
                                                      XmlLite.ElementScope.StartDescendant);

            I2CInterface LF = SCSGUIConstants.getLoudnessDataModel(SCSGUIConstants.Loudness
                                                     + "|" + SCSGUIConstants.CurrentRate
                                                     + "|Inst1").dModel;
            // Writes the same seven pairs back, so the property names used here must match those
            // filled in LoadConfiguration.
            config.WriteElement(SCSGUIConstants.LoudnessControlConstants.Filter1,
                                     XmlLite.ElementScope.StartDescendant,
                                     SCSGUIConstants.BiQuadConstants.graph, LF.propNameValuePair["On"],
                                     SCSGUIConstants.BiQuadConstants.type, LF.propNameValuePair["FilterType"],
                                     SCSGUIConstants.BiQuadConstants.subType, LF.propNameValuePair["FilterSubType"],
                                     SCSGUIConstants.BiQuadConstants.frequency, LF.propNameValuePair["CornerFrequency"],
                                     SCSGUIConstants.BiQuadConstants.gain, LF.propNameValuePair["Gain"],
                                     SCSGUIConstants.BiQuadConstants.bandwidth, LF.propNameValuePair["Bandwidth"],
                                     SCSGUIConstants.BiQuadConstants.q, LF.propNameValuePair["Q"]);

            // Closes the descendant scope opened by the start element above.
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            isConfigSaved = true;  
        }

        /// <summary>
        /// The Begin and End methods only set the flags and touch no configuration data.
        /// </summary>
        public virtual void BeginLoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;
        }

        public virtual void EndLoadConfiguration(XmlLite config)
        {
            isConfigLoaded = true;
        }

        public virtual void BeginSaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
        }

        public virtual void EndSaveConfiguration(XmlLite config)
        {
            isConfigSaved = true;
        }

        /// <summary>
        /// Lets a caller set the loaded flag directly, regardless of whether a load ran.
        /// </summary>
        public void ResetConfigurationLoaded(bool value)
        {
            isConfigLoaded = value;
        }
        public void ResetConfigurationSaved(bool value)
        {
            isConfigSaved = value;
        }
        public bool IsConfigurationLoaded()
        {
            return isConfigLoaded;
        }
        public bool IsConfigurationSaved()
        {
            return isConfigSaved;
        }
        #endregion
    }
}
