/*
 * Builds and holds the application's shared state: key strings, slider settings, the I2C driver, a
 * volume lookup table, and dataModelList. dataModelList is the registry that maps a key to a data
 * model holding device register descriptions (address, byte count, default bytes) plus default
 * property values. The static constructor fills rateList, runs registerDataModel to create the
 * single-instance models and the per-rate biquad, loudness and DRC models, creates the driver and
 * fills the volume table, so all of it exists before any other member is used. The typed getters
 * pull models back out of the registry by key and cast them. After a connection,
 * onConnectProcessing pushes models to the device and, when basicWrite is false, ends with a
 * banking pass that writes register 0x40; SaveConfiguration and LoadConfiguration walk
 * ModuleManager to write or read an XML configuration.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using CalteZa.Common;
using CalteZa.PPTVS.Interfaces.FT2232I2C;
namespace CalteZa.Gde
{
    /// <summary>
    /// Every member shown is static, so the class acts as one process-wide store. C# runs the
    /// static field initializers in textual order and then the static constructor body. That is why
    /// dataModelList, bankSet, rateList and volumeTable already exist when the constructor starts
    /// filling them.
    /// </summary>
    public class SCSGUIConstants
    {
        /// <summary>
        /// Display texts for the BCD tuning choices. BCDTunedModeDefaultItem and
        /// BinaryTuneModeDefaultItem below hold the same text, so the selected string alone does
        /// not tell which of the two lists it came from.
        /// </summary>
        public static readonly string BCDTunedModeDefaultItem = "Default setting";
        public static readonly string BCDTunedMode1000Item = "BCD frequency (1000s kHz)";
        public static readonly string BCDTunedMode100Item = "BCD frequency (100s kHz)";
        public static readonly string BCDTunedMode10Item = "BCD frequency (10s kHz)";
        public static readonly string BCDTunedMode1Item = "BCD frequency (1s kHz)";
        public static readonly string BinaryTuneModeDefaultItem = "Default setting";
        /// <summary>
        /// The two binary-frequency labels split one value into an upper part of 3 bits and a lower
        /// part of 8 bits, 11 bits in all.
        /// </summary>
        public static readonly string BinaryFreqUpperItem = "Binary frequency(upper 3 bits)";
        public static readonly string BinaryFreqLowerItem = "Binary frequency(lower 8 bits)";

        #region Utility Members
        /// <summary>
        /// Starts null and is never assigned in this class. SaveConfiguration and LoadConfiguration
        /// use it as the owner of their message boxes and call its begin and end hooks. It
        /// therefore has to be set before either of them runs, or they fail on a null reference.
        /// </summary>
        public static SCSMainFrame sCSMainFrame = null;
        /// <summary>
        /// Decides how much onConnectProcessing pushes. While true, only the EVM model and the two
        /// DRC models for CurrentRate get OnConnect. When false, every other single-instance model
        /// is also pushed, followed by the banking pass.
        /// </summary>
        public static bool basicWrite = true;
        /// <summary>
        /// Created at type initialization. CreateAllModules asks it for one instance per Module
        /// name. The reset, save and load methods enumerate it as IModuleConfiguration and skip
        /// null entries, so it must enumerate objects of that interface type.
        /// </summary>
        public static ModuleManager ModuleManager = new ModuleManager();
        #endregion

        #region Constants class for each Module
        /// <summary>
        /// Module names handed to ModuleManager.CreateInstance; every entry except MainFrame
        /// appears in CreateAllModules. Being readonly, they cannot be reassigned after type
        /// initialization, unlike the plain public static strings further down.
        /// </summary>
        public static class Module
        {
            public static readonly string MainFrame = "Configuration";
            public static readonly string EVM = "EVM";
            public static readonly string I2SOut = "I2S_Out";
            public static readonly string EnergyManagerSettings = "EnergyManagerSettings";
            public static readonly string PWM = "PWM";
            public static readonly string ChannelConfigurationRegisters = "ChannelConfigurationRegisters";
            public static readonly string GeneralControlRegister = "GeneralControlRegister";
            public static readonly string AMModeRegister = "AM_ModeRegister";
            public static readonly string InputMux = "InputMux";
            public static readonly string InputMixer = "InputMixer";
            public static readonly string BiQuad = "BiQuad";
            public static readonly string BankSwitching = "BankSwitching";
            public static readonly string Tone = "Tone";
            public static readonly string BassManagementRegisters = "BassManagementRegisters";
            public static readonly string ChannelAndMasterVolume = "ChannelAndMasterVolume";
            public static readonly string LoudnessControl = "LoudnessControl";
            /// <summary>
            /// DRC1 and DRC2 hold the same text as the outer DRC1 and DRC2 fields. CreateAllModules
            /// passes the outer value as the single constructor argument for these two modules, so
            /// each module instance receives its own name.
            /// </summary>
            public static readonly string DRC1 = "DRC1";
            public static readonly string DRC2 = "DRC2";
            public static readonly string OutputMixer = "OutputMixer";
            public static readonly string OutputMux = "OutputMux";
        }

        /// <summary>
        /// Key names for main-frame settings. Inside this nested class the string basicWrite hides
        /// the outer bool basicWrite by simple-name lookup, so code here must write
        /// SCSGUIConstants.basicWrite to reach the flag.
        /// </summary>
        public static class MainFrameConstants
        {
            public static readonly string basicWrite = "basicWrite";
        
            /** enumeration which is used to process the configuration opened from Main frame*/
            #region File > Open

            /** device address */
            public static readonly string deviceAddress = "deviceAddress";

            /** I2C logging*/
            public static readonly string i2cLogging = "i2cLogging";

            /** set EVM in to shutdown */
            public static readonly string evmShutdown = "evmShutdown";
            #endregion File > Open
        }

        /// <summary>
        /// Key names only; the current device and rate values themselves live in the outer
        /// CurrentDevice and CurrentRate fields.
        /// </summary>
        public static class EVMConstants
        {
            //** the device currently opened in SCS GUI**/
            public static readonly string currentDevice = "currentDevice";

            //** the rate currently opened in SCS GUI**/
            public static readonly string currentRate = "currentRate";
        }

        #region I2S_Out module
        /** Constants for I2S_Out Module*/
        public static class I2SOutConstants
        {
            /// <summary>
            /// Key names for the I2S output module. L_OUTCoefficients holds "L_OUT_Coefficients",
            /// so the identifier and its text differ by an underscore. Anything matched against
            /// stored names has to use the text, not the identifier.
            /// </summary>
            public static readonly string L_OUTCoefficients = "L_OUT_Coefficients";
            public static readonly string R_OUTCoefficients = "R_OUT_Coefficients";
            public static readonly string l_r = "l_r";
            public static readonly string c = "c";
            public static readonly string ls = "ls";
            public static readonly string rs = "rs";
        }
        #endregion

        #region EnergyManagerSettings module
        /** Constants for EnergyManagerSettings Module*/
        public static class EnergyManagerSettingsConstants
        {
            /// <summary>
            /// Energy manager key names. Several identifiers are spelled differently from the text
            /// they hold. String comparison uses the text, so stored data must match the text
            /// rather than the identifier.
            /// </summary>
            public static readonly string SatteliteChannelFilters = "SateliteChannelFilters";
            public static readonly string SubChannelFilters = "SubChannelFilters";
            public static readonly string EngergyManagerStatus = "EngergyManagerStatus";
            public static readonly string LowThreshold = "LowThreshold";
            public static readonly string threshold = "threshold";
            public static readonly string energy = "energy";
            /// <summary>
            /// Eight bit-position names, d7 down to d0, one per bit of an 8-bit value.
            /// </summary>
            public static readonly string d7 = "d7";
            public static readonly string d6 = "d6";
            public static readonly string d5 = "d5";
            public static readonly string d4 = "d4";
            public static readonly string d3 = "d3";
            public static readonly string d2 = "d2";
            public static readonly string d1 = "d1";
            public static readonly string d0 = "d0";
            public static readonly string EnergyManagementRegisters = "EnergyManagementRegisters";
            public static readonly string VACSMultiplyCoefficients = "VACS_MultiplyCoefficients";
            /// <summary>
            /// Eight coefficient names, Coefficient1 to Coefficient8, one per coefficient in the
            /// group named just above.
            /// </summary>
            public static readonly string Coefficient1 = "Coefficient1";
            public static readonly string Coefficient2 = "Coefficient2";
            public static readonly string Coefficient3 = "Coefficient3";
            public static readonly string Coefficient4 = "Coefficient4";
            public static readonly string Coefficient5 = "Coefficient5";
            public static readonly string Coefficient6 = "Coefficient6";
            public static readonly string Coefficient7 = "Coefficient7";
            public static readonly string Coefficient8 = "Coefficient8";
        }
        #endregion

        #region PWM module
        /** Constants for PWM Module*/
        public static class PWMConstants
        {
            /// <summary>
            /// PWM key names. Channel1..Channel8 and Ch1..Ch8 are two separate sets with different
            /// text, and the same Channel1..Channel8 text recurs in other nested classes. A value
            /// alone therefore does not say which module it came from.
            /// </summary>
            public static readonly string ModulationIndex = "ModulationIndex";
            public static readonly string AutomuteChannelControl = "AutomuteChannelControl";
            public static readonly string modulationScheme = "modulationScheme";
            public static readonly string midZRamp = "midZRamp";
            public static readonly string Channel1 = "Channel1";
            public static readonly string Channel2 = "Channel2";
            public static readonly string Channel3 = "Channel3";
            public static readonly string Channel4 = "Channel4";
            public static readonly string Channel5 = "Channel5";
            public static readonly string Channel6 = "Channel6";
            public static readonly string Channel7 = "Channel7";
            public static readonly string Channel8 = "Channel8";
            /// <summary>
            /// Automute-related names. PWMAutomute and PWMShutdownCh hold underscored text
            /// ("PWM_Automute", "PWM_ShutdownCh"), while the outer PWMShutdownCh holds
            /// "PWMShutdownCh" without the underscore. The two are not interchangeable as keys.
            /// </summary>
            public static readonly string AutomuteControlRegister = "AutomuteControlRegister";
            public static readonly string PWMAutomute = "PWM_Automute";
            public static readonly string PWMShutdownCh = "PWM_ShutdownCh";
            public static readonly string automuteDelay = "automuteDelay";
            public static readonly string automuteThreshold = "automuteThreshold";
            public static readonly string pwmOutputThreshold = "pwmOutputThreshold";
            public static readonly string backEndReset = "backEndReset";
            public static readonly string selectAll = "selectAll";
            public static readonly string Ch1 = "Ch1";
            public static readonly string Ch2 = "Ch2";
            public static readonly string Ch3 = "Ch3";
            public static readonly string Ch4 = "Ch4";
            public static readonly string Ch5 = "Ch5";
            public static readonly string Ch6 = "Ch6";
            public static readonly string Ch7 = "Ch7";
            public static readonly string Ch8 = "Ch8";
        }
        #endregion

        #region ChannelConfigurationRegisters module
        /** Constants for ChannelConfigurationRegisters Module*/
        public static class ChannelConfigurationRegistersConstants
        {
            /// <summary>
            /// Channel configuration key names. bitD7..bitD0 here start with a lowercase b, while
            /// the outer BitD7..BitD1 used to build property keys start with an uppercase B. The ==
            /// operator compares strings case-sensitively, so the two sets never match.
            /// </summary>
            public static readonly string ConfigurationRegistersFormat = "ConfigurationRegistersFormat";
            public static readonly string selectedChannel = "selectedChannel";
            public static readonly string Channel1 = "Channel1";
            public static readonly string Channel2 = "Channel2";
            public static readonly string Channel3 = "Channel3";
            public static readonly string Channel4 = "Channel4";
            public static readonly string Channel5 = "Channel5";
            public static readonly string Channel6 = "Channel6";
            public static readonly string Channel7 = "Channel7";
            public static readonly string Channel8 = "Channel8";
            public static readonly string bitD7 = "bitD7";
            public static readonly string bitD6 = "bitD6";
            public static readonly string bitD5 = "bitD5";
            public static readonly string bitD4 = "bitD4";
            public static readonly string bitD3 = "bitD3";
            public static readonly string bitD2 = "bitD2";
            public static readonly string bitD1 = "bitD1";
            public static readonly string bitD0 = "bitD0";
        }
        #endregion

        #region GeneralControlRegister module
        /** Constants for GeneralControlRegister Module*/
        public static class GeneralControlRegisterConstants
        {
            /// <summary>
            /// General control key names. The PSVC range names hold underscored text such as
            /// "PSVC_RangeRegister", unlike the outer PSVCRangeRegisterGUI, which is the key the
            /// registry actually uses.
            /// </summary>
            public static readonly string GeneralControlRegisterFormat = "GeneralControlRegisterFormat";
            public static readonly string loudnessFilterSetting = "loudnessFilterSetting";
            public static readonly string includeExcludeSubwoofer = "includeExcludeSubwoofer";
            public static readonly string AudioSystemConfiguration = "AudioSystemConfiguration";
            public static readonly string psvcSetting = "psvcSetting";
            public static readonly string speakerWithPSVC = "speakerWithPSVC";
            public static readonly string PSVCRangeRegister = "PSVC_RangeRegister";
            public static readonly string PSVCRangeRegisterFormat = "PSVC_RangeRegisterFormat";
            public static readonly string psvcRange = "psvcRange";
        }
        #endregion

        #region AM_ModeRegister module
        /** Constants for AM_ModeRegister Module*/
        public static class AMModeRegisterConstants
        {
            /// <summary>
            /// AM mode key names. d15..d0 name the sixteen bits of a 16-bit value, the same count
            /// as the Bit_D0..Bit_D15 properties the AM mode model receives at startup.
            /// </summary>
            public static readonly string AMModeRegisterFormat = "AM_ModeRegisterFormat";
            public static readonly string Setting_UPPER_2_BytesOf_0xDE = "Setting_UPPER_2_BytesOf_0xDE";
            public static readonly string AMTunedFrequency = "AM_TunedFrequency";
            public static readonly string amMode = "amMode";
            public static readonly string sequence = "sequence";
            public static readonly string frequency = "frequency";
            public static readonly string bcdBinaryFrequency = "bcdBinaryFrequency";
            public static readonly string tunedFrequency = "tunedFrequency";
            /// <summary>
            /// Bit names run from the most significant, d15, down to d0, the reverse of the order
            /// in which initializeI2cInterfaceForAMMode adds its Bit_D properties.
            /// </summary>
            public static readonly string d15 = "d15";
            public static readonly string d14 = "d14";
            public static readonly string d13 = "d13";
            public static readonly string d12 = "d12";
            public static readonly string d11 = "d11";
            public static readonly string d10 = "d10";
            public static readonly string d9 = "d9";
            public static readonly string d8 = "d8";
            public static readonly string d7 = "d7";
            public static readonly string d6 = "d6";
            public static readonly string d5 = "d5";
            public static readonly string d4 = "d4";
            public static readonly string d3 = "d3";
            public static readonly string d2 = "d2";
            public static readonly string d1 = "d1";
            public static readonly string d0 = "d0";
        }
        #endregion

        #region InputMux module
        /** Constants for InputMux Module*/
        public static class InputMuxConstants
        {
            /// <summary>
            /// Input multiplexer key names. Ch1_Source..Ch8_Source hold the same text as the outer
            /// fields used as the input-mux model's property keys, so either set finds the same
            /// entries.
            /// </summary>
            public static readonly string ChannelSources = "ChannelSources";
            public static readonly string Ch1_Source = "Ch1_Source";
            public static readonly string Ch2_Source = "Ch2_Source";
            public static readonly string Ch3_Source = "Ch3_Source";
            public static readonly string Ch4_Source = "Ch4_Source";
            public static readonly string Ch5_Source = "Ch5_Source";
            public static readonly string Ch6_Source = "Ch6_Source";
            public static readonly string Ch7_Source = "Ch7_Source";
            public static readonly string Ch8_Source = "Ch8_Source";
        }
        #endregion

        #region InputMixer module
        /** Constants for InputMixer Module*/
        public static class InputMixerConstants
        {
            /// <summary>
            /// Input mixer key names: eight underscored DAP channel names and eight short channel
            /// names. OutputMixerConstants.DAPChannel1 below holds the same text as DAPChannel1
            /// here.
            /// </summary>
            public static readonly string DAPChannel1 = "DAP_Channel1";
            public static readonly string DAPChannel2 = "DAP_Channel2";
            public static readonly string DAPChannel3 = "DAP_Channel3";
            public static readonly string DAPChannel4 = "DAP_Channel4";
            public static readonly string DAPChannel5 = "DAP_Channel5";
            public static readonly string DAPChannel6 = "DAP_Channel6";
            public static readonly string DAPChannel7 = "DAP_Channel7";
            public static readonly string DAPChannel8 = "DAP_Channel8";
            public static readonly string Ch1 = "Ch1";
            public static readonly string Ch2 = "Ch2";
            public static readonly string Ch3 = "Ch3";
            public static readonly string Ch4 = "Ch4";
            public static readonly string Ch5 = "Ch5";
            public static readonly string Ch6 = "Ch6";
            public static readonly string Ch7 = "Ch7";
            public static readonly string Ch8 = "Ch8";
        }
        #endregion

        #region BiQuad Constants
        /** Constants ofr BiQuad Module*/
        public static class BiQuadConstants
        {
            /// <summary>
            /// Biquad key names. Ch1_BQ..Ch8_BQ hold the same text as the leading part of registry
            /// keys such as "Ch1_BQ|Rate48|Inst1", which initializeI2cInterfaceForBiquads builds by
            /// concatenation.
            /// </summary>
            public static readonly string Ch1_BQ = "Ch1_BQ";
            public static readonly string Ch2_BQ = "Ch2_BQ";
            public static readonly string Ch3_BQ = "Ch3_BQ";
            public static readonly string Ch4_BQ = "Ch4_BQ";
            public static readonly string Ch5_BQ = "Ch5_BQ";
            public static readonly string Ch6_BQ = "Ch6_BQ";
            public static readonly string Ch7_BQ = "Ch7_BQ";
            public static readonly string Ch8_BQ = "Ch8_BQ";
            public static readonly string enable = "enable";
            /// <summary>
            /// Eight filter slot names. The registry builder creates seven instances per channel
            /// and rate, Inst1 to Inst7.
            /// </summary>
            public static readonly string Filter1 = "Filter1";
            public static readonly string Filter2 = "Filter2";
            public static readonly string Filter3 = "Filter3";
            public static readonly string Filter4 = "Filter4";
            public static readonly string Filter5 = "Filter5";
            public static readonly string Filter6 = "Filter6";
            public static readonly string Filter7 = "Filter7";
            public static readonly string Filter8 = "Filter8";
            public static readonly string graph = "graph";
            /// <summary>
            /// Filter parameter names. The property keys that initializePropNameValuePairs actually
            /// adds are capitalised ("FilterType", "CornerFrequency", "Gain", "Q"), so these
            /// lowercase names are different strings.
            /// </summary>
            public static readonly string type = "type";
            public static readonly string subType = "subType";
            public static readonly string frequency = "frequency";
            public static readonly string gain = "gain";
            public static readonly string bandwidth = "bandwidth";
            public static readonly string q = "q";
        }
        #endregion

        /** Counstatns for Bank Switching Module */
        #region BankSwitching Constants
        public static class BankSwitchingConstants
        {
            /// <summary>
            /// Bank switching key names. The rate names here hold text such as "rate32", whereas
            /// the outer rate32 field holds "32". The bank maps in bankSet use the outer, numeric
            /// form.
            /// </summary>
            public static readonly string bankSelection = "bankSelection";
            public static readonly string Bank1 = "Bank1";
            public static readonly string Bank2 = "Bank2";
            public static readonly string Bank3 = "Bank3";
            public static readonly string mainRate = "mainRate";
            public static readonly string AdditionalRates = "AdditionalRates";
            public static readonly string rate32 = "rate32";
            public static readonly string rate44 = "rate44";
            public static readonly string rate48 = "rate48";
            public static readonly string rate88 = "rate88";
            public static readonly string rate96 = "rate96";
            public static readonly string rate176 = "rate176";
            public static readonly string rate192 = "rate192";
        }
        #endregion

        #region Tone Module Constants
        /** Constants for Tone Module */
        public static class ToneConstants
        {
            /// <summary>
            /// Tone key names: four tone slots plus bass, treble and their filter-set names.
            /// </summary>
            public static readonly string toneControl = "toneControl";
            public static readonly string Tone1 = "Tone1";
            public static readonly string Tone2 = "Tone2";
            public static readonly string Tone3 = "Tone3";
            public static readonly string Tone4 = "Tone4";
            public static readonly string bass = "bass";
            public static readonly string treble = "treble";
            public static readonly string bassFilterSet = "bassFilterSet";
            public static readonly string trebleFilterSet = "trebleFilterSet";
        }
        #endregion

        #region BassManagementRegisters
        /** Constatns for BassManagementRegisters*/
        public static class BassManagementRegistersConstants
        {
            /// <summary>
            /// Bass management key names. The mixing names carry underscores in their text
            /// ("MixTo_DAP_Channel1_2"), which differ from their identifiers.
            /// </summary>
            public static readonly string BassManagementCoefficients = "BassManagementCoefficients";
            public static readonly string MixToDAPChannel1_2 = "MixTo_DAP_Channel1_2";
            public static readonly string MixToDAPChannel7 = "MixTo_DAP_Channel7";
            public static readonly string MixToDAPChannel8 = "MixTo_DAP_Channel8";
            public static readonly string channel8_PostBQ = "channel8_PostBQ";
            public static readonly string channel7_PostBQ = "channel7_PostBQ";
            public static readonly string channel7_Direct = "channel7_Direct";
            public static readonly string channel1_Direct = "channel1_Direct";
            public static readonly string channel2_Direct = "channel2_Direct";
            public static readonly string channel8_Direct = "channel8_Direct";
        }
        #endregion

        #region Channel and Master Volume
        /** Constatns for ChannelAndMasterVolume */
        public static class ChannelAndMasterVolumeConstants
        {
            /// <summary>
            /// Channel and master volume key names. Channel1..Channel8 repeat text used by other
            /// nested classes and by the outer Channel1..Channel9.
            /// </summary>
            public static readonly string Channel1To8 = "Channel1To8";
            public static readonly string MasterVolume = "MasterVolume";
            public static readonly string Channel1 = "Channel1";
            public static readonly string Channel2 = "Channel2";
            public static readonly string Channel3 = "Channel3";
            public static readonly string Channel4 = "Channel4";
            public static readonly string Channel5 = "Channel5";
            public static readonly string Channel6 = "Channel6";
            public static readonly string Channel7 = "Channel7";
            public static readonly string Channel8 = "Channel8";
            public static readonly string volume = "volume";
            public static readonly string softMute = "softMute";
        }
        #endregion

        #region LoudnessControlConstants
        /** Constants for LoudnessControl */
        public static class LoudnessControlConstants
        {
            /// <summary>
            /// Loudness control key names. graph, type, subType, frequency, bandwidth, q and gain
            /// repeat the lowercase set in BiQuadConstants with identical text.
            /// </summary>
            public static readonly string loudnessOffset = "loudnessOffset";
            public static readonly string offset = "offset";
            public static readonly string loudnessGain = "loudnessGain";
            public static readonly string LoudnessFilter = "LoudnessFilter";
            public static readonly string Filter1 = "Filter1";
            public static readonly string graph = "graph";
            public static readonly string type = "type";
            public static readonly string subType = "subType";
            public static readonly string frequency = "frequency";
            public static readonly string bandwidth = "bandwidth";
            public static readonly string q = "q";
            public static readonly string gain = "gain";
        }
        #endregion

        #region Constants for DRC
        /** Constatns for DRC */
        public static class DRCConstants
        {
            /// <summary>
            /// DRC key names. compressionRatio holds "compresionRatio", so stored names are matched
            /// against that text.
            /// </summary>
            public static readonly string DRCChannelControls = "DRC_ChannelControls";
            public static readonly string DRCBypassInline = "DRC_Bypass_Inline";
            public static readonly string CompressionThreshold = "CompressionThreshold";
            public static readonly string ExpansionThreshold = "ExpansionThreshold";
            public static readonly string ShowLowerThreshold = "ShowLowerThreshold";
            /// <summary>
            /// Lowercase per-channel names ch1..ch8 plus allChannel; these differ in case from the
            /// Ch1..Ch8 sets elsewhere.
            /// </summary>
            public static readonly string ch1 = "ch1";
            public static readonly string ch2 = "ch2";
            public static readonly string ch3 = "ch3";
            public static readonly string ch4 = "ch4";
            public static readonly string ch5 = "ch5";
            public static readonly string ch6 = "ch6";
            public static readonly string ch7 = "ch7";
            public static readonly string ch8 = "ch8";
            public static readonly string allChannel = "allChannel";
            public static readonly string threshold = "threshold";
            public static readonly string compressionRatio = "compresionRatio";
            public static readonly string expansionRatio = "expansionRatio";
            public static readonly string TimeConstants = "TimeConstants";
            public static readonly string energy = "energy";
            public static readonly string attack = "attack";
            public static readonly string decay = "decay";
        }
        #endregion

        #region Output Mixer Constatns
        /** Constatns for OutputMixer */
        public static class OutputMixerConstants
        {
            /// <summary>
            /// A C# identifier cannot begin with a digit, hence the leading underscore in
            /// _8X2OutputMixer and _8X3Mixer; the text keeps the underscore too.
            /// </summary>
            public static readonly string _8X2OutputMixer = "_8X2OutputMixer";
            public static readonly string _8X3Mixer = "_8X3Mixer";
            public static readonly string MixerOut1 = "MixerOut1";
            public static readonly string MixerOut2 = "MixerOut2";
            public static readonly string MixerOut3 = "MixerOut3";
            public static readonly string MixerOut4 = "MixerOut4";
            public static readonly string MixerOut5 = "MixerOut5";
            public static readonly string MixerOut6 = "MixerOut6";
            public static readonly string MixerOut7 = "MixerOut7";
            public static readonly string MixerOut8 = "MixerOut8";
            /// <summary>
            /// DAPChannel1 holds the same text as InputMixerConstants.DAPChannel1. PWMCh1 and
            /// PWMCh2 hold underscored text ("PWM_Ch1"), unlike the outer PWMChannel1 field.
            /// </summary>
            public static readonly string DAPChannel1 = "DAP_Channel1";
            public static readonly string PWMCh1 = "PWM_Ch1";
            public static readonly string PWMCh2 = "PWM_Ch2";
            public static readonly string channel = "channel";
            public static readonly string gain = "gain";
        }
        #endregion

        #region OutputMux
        /** Constatns for OutputMux */
        public static class OutputMuxConstants
        {
            /// <summary>
            /// Output multiplexer key names. Ch1_Source..Ch8_Source hold exactly the same text as
            /// the InputMuxConstants entries and the outer fields.
            /// </summary>
            public static readonly string PWMMuxSelectForChannels = "PWM_MuxSelectForChannels";
            public static readonly string Ch1_Source = "Ch1_Source";
            public static readonly string Ch2_Source = "Ch2_Source";
            public static readonly string Ch3_Source = "Ch3_Source";
            public static readonly string Ch4_Source = "Ch4_Source";
            public static readonly string Ch5_Source = "Ch5_Source";
            public static readonly string Ch6_Source = "Ch6_Source";
            public static readonly string Ch7_Source = "Ch7_Source";
            public static readonly string Ch8_Source = "Ch8_Source";
        }
        #endregion
        #endregion Constants class for each Module

        /** name of master volume */
        public static string MasterVolumeName = "MasterVolume";

        #region master volume
        /**minimum value argument to be used in creating volume slider*/
        public static decimal MasterVolumeSTrackBarMin = -110;

        /**maximum value argument to be used in creating volume slider*/
        public static decimal MasterVolumeSTrackBarMax = 17M;

        /**step value argument to be used in creating volume slider*/
        public static decimal MasterVolumeSTrackBarStep = 0.25M;

        /**tick frequency argument to be used in creating volume slider*/
        public static int MasterVolumeSTrackBarTickFrequency = 44;

        /**flag telling whether the master volume is muted*/
        public static bool isMasterVolumeMute = true;
        #endregion

        #region Tone Module
        /** number of decimal places argument to be used in creating volume */
        public static int toneDecimalPlacesDisplay = 2;

        /** maximum value which a user can set to bass slider bar */
        public static decimal ToneBassMax = 18;

        /** minimum value which a user can set to bass slider bar */
        public static decimal ToneBassMin = -18;

        /** increment/decrement value for tone bass */
        public static decimal ToneBassIncrement = 0.5M;

        /** tick frequency argument for trackbar for bass */
        public static int ToneBassTrackBarTickFrequency = 36;

        /** increment/decrement value for tone applicable for bass */
        public static decimal ToneTrebleIncrement = 0.5M;

        /** tick frequency argument for trackbar for treble */
        public static int ToneTrebleTrackBarTickFrequency = 36;

        /** maximum value which a user can set to treble slider bar */
        public static decimal ToneTrebleMax = 18;

        /** minimum value which a user can set to treble slider bar */
        public static decimal ToneTrebleMin = -18;
        #endregion

        #region Configuration objects
        /** read when trying to write registers using "Write Registers" */
        public static string PPSI2C = "PPSI2C";

        /** default address text file name where the device address will be loaded */
        public static string deviceAddressConfigFileName = "evm.address";

        /** log file name */
        public static string logFileName = "log.txt";

        /** refers to the EVM reset line value.  Toggling it to low and brining to high */
        public static string shutdown = "shutdown";

        /** List containing the rates supported */
        public static List<string> rateList = new List<string>();

        /** It is not used now . Keeping it for configuration reference */
        public static string toneMode = "0";

        /** It is not used now . Keeping it for configuration reference */
        public static string drcMode = "0";

        /** It is not used now . Keeping it for configuration reference */
        public static bool runMode = true;

        /** property which gives the current rate : defaulted to Rate48 */
        public static string CurrentRate = "Rate48";

        /** property which gives the current device : defaulted to TAS5538 */
        public static string CurrentDevice = "TAS5538";

        /** Flag to check whether coeffcient banking have been enabled */
        public static string isCoefBankingEnable = "0";

        /** Used by module 'BankSwitching' */
        #region Used by module 'BankSwitching'
        public static string AutoBankON = "AutoBankON";

        /// <summary>
        /// ManualBank1, ManualBank2, ManualBank3 and AutoBankON are the only bank-type tokens the
        /// banking methods accept. Any other string makes both register-value builders throw.
        /// initializeBankSetting starts bankSet on ManualBank1.
        /// </summary>
        public static string ManualBank1 = "ManualBank1";

        public static string ManualBank2 = "ManualBank2";

        public static string ManualBank3 = "ManualBank3";

        /// <summary>
        /// Special key present in each bank map. Its value is that bank's main rate, for example
        /// "48" in bank 1. The banking loops skip this key, so it never turns into register bits or
        /// model pushes.
        /// </summary>
        public static string mainRate = "mainRate";

        /// <summary>
        /// Name of the 4-byte interface at 0x40 built by initializeI2cInterfaceForBanking. 0x40 is
        /// also the address that processBankForARate and processingBankingDuringConnectionTime
        /// write directly through i2c.
        /// </summary>
        public static string BankControl = "BankControl";

        /// <summary>
        /// Registry key under which initializeI2cInterfaceForBanking stores the bank control model.
        /// </summary>
        public static string BankControlRegister = "BankControlRegister";

        /// <summary>
        /// Plain bank names; the bank maps themselves are the bank1RateMap, bank2RateMap and
        /// bank3RateMap fields of bankSet.
        /// </summary>
        public static string Bank1 = "Bank1";

        public static string Bank2 = "Bank2";

        public static string Bank3 = "Bank3";

        /// <summary>
        /// Bare numeric rate strings used as keys and values in the bank maps. processBankForARate
        /// prefixes "Rate" to a value such as "44" to get "Rate44", the form rateList and the
        /// per-rate registry keys use.
        /// </summary>
        public static string rate32 = "32";

        /// <summary>
        /// rateList has no "Rate38" entry, so no model is registered for it. A bank entry with this
        /// rate can only set register bits; its per-rate model lookups in processBankForARate find
        /// nothing.
        /// </summary>
        public static string rate38 = "38";

        public static string rate44 = "44";

        public static string rate48 = "48";

        public static string rate88 = "88";

        public static string rate96 = "96";

        public static string rate176 = "176";

        public static string rate192 = "192";

        /// <summary>
        /// Created by its field initializer, so it exists before the static constructor reaches
        /// initializeBankSetting. It is shared by the banking methods and by anything else that
        /// changes bank choices at run time.
        /// </summary>
        public static BankSet bankSet = new BankSet();

        #endregion
        #endregion

        #region Global variables which will be referred in lots of place
        /// <summary>
        /// Central registry of data models. Keys are either fixed names (for example "InputMux") or
        /// composites such as "Ch3_BQ|Rate48|Inst2", "Loudness|Rate48|Inst1" and "DRC1|Rate48".
        /// Dictionary.Add throws on a duplicate key, so each initializer that uses Add can run only
        /// once.
        /// </summary>
        public static Dictionary<string, IDataModel> dataModelList = new Dictionary<string, IDataModel>();

        /** I2C Driver instance */
        public static I2CEx i2c = null;

        /** it infact refers to the value of -120.0 db */
        public static int MUTE = 581;

        /** Maximum value for array */
        public static int MAX_IDX = 1024;
        /// <summary>
        /// Its initializer runs after MAX_IDX's because static field initializers run in textual
        /// order; that gives the array 1024 entries. Moving this line above MAX_IDX would size the
        /// array from the default 0 and leave it empty.
        /// </summary>
        public static double[] volumeTable = new Double[MAX_IDX];
        #endregion

        #region Volume
        /** maximum value that can be set to volume  slider */
        public static decimal volumeMax = 17.75M;

        /** minimum value that can be set to volume slider */
        public static decimal volumeMin = -127;

        /** increment/decrement value for channel volume */
        public static decimal volumeIncrement = 0.25M;

        /** number of decimal places argument to be used in creating volume slider */
        public static int volumeDecimalPlacesDisplay = 2;
        #endregion
        #region EVM Constants
        /** instance used in evmmodel.cs */
        public static string EVM = "EVM";
        /** refers to flag that says that the DAP registers have been written into the DAP registers before running */
        public static string WriteCrtlRegisters = "WriteCrtlRegisters";
        /** shutdown the EVM by toggling the reset line */
        public static string reset = "reset";
        #endregion

        #region Used by module "Tone" and "BiQuad"
        public static string NoChange = "NoChange";

        /// <summary>
        /// Bass filter-set names. BassFilterSet3 fills all four entries of both lists given to the
        /// bass filter-set interface in initializeI2cInterfaceForTones.
        /// </summary>
        public static string BassFilterSet1 = "BassFilterSet1";
        public static string BassFilterSet2 = "BassFilterSet2";
        public static string BassFilterSet3 = "BassFilterSet3";
        public static string BassFilterSet4 = "BassFilterSet4";
        public static string BassFilterSet5 = "BassFilterSet5";

        /// <summary>
        /// Treble filter-set names. TrebleFilterSet3 fills all four entries of both lists given to
        /// the treble filter-set interface.
        /// </summary>
        public static string TrebleFilterSet1 = "TrebleFilterSet1";
        public static string TrebleFilterSet2 = "TrebleFilterSet2";
        public static string TrebleFilterSet3 = "TrebleFilterSet3";
        public static string TrebleFilterSet4 = "TrebleFilterSet4";
        public static string TrebleFilterSet5 = "TrebleFilterSet5";

        /// <summary>
        /// Instance suffixes. The builders here produce "Inst1" to "Inst7" for biquads and only
        /// "Inst1" for loudness, and they concatenate "Inst" + number rather than reading these
        /// fields.
        /// </summary>
        public static string Inst1 = "Inst1";
        public static string Inst2 = "Inst2";
        public static string Inst3 = "Inst3";
        public static string Inst4 = "Inst4";
        public static string Inst5 = "Inst5";
        public static string Inst6 = "Inst6";
        public static string Inst7 = "Inst7";
        public static string Inst8 = "Inst8";
        public static string Inst9 = "Inst9";
        public static string Inst10 = "Inst10";
        public static string Inst11 = "Inst11";
        public static string Inst12 = "Inst12";

        /// <summary>
        /// Biquad name prefixes. The builders create models only for channels 1 to 8, so no
        /// registry key starts with "Ch9_BQ".
        /// </summary>
        public static string Ch1_BQ = "Ch1_BQ";
        public static string Ch2_BQ = "Ch2_BQ";
        public static string Ch3_BQ = "Ch3_BQ";
        public static string Ch4_BQ = "Ch4_BQ";
        public static string Ch5_BQ = "Ch5_BQ";
        public static string Ch6_BQ = "Ch6_BQ";
        public static string Ch7_BQ = "Ch7_BQ";
        public static string Ch8_BQ = "Ch8_BQ";
        public static string Ch9_BQ = "Ch9_BQ";

        /** biquads that are not active for a given rate ; key and value are 'rate|register address' */
        public static Dictionary<string, string> inActiveBiquadNameValuePair = new Dictionary<string, string>();

        /// <summary>
        /// Per-rate flags. Rates 8, 12, 16 and 24 start false and rates 32 through 192 start true,
        /// the same seven rates the static constructor puts into rateList.
        /// </summary>
        public static bool Rate8 = false;
        public static bool Rate12 = false;
        public static bool Rate16 = false;
        public static bool Rate24 = false;
        public static bool Rate32 = true;
        public static bool Rate44 = true;
        public static bool Rate48 = true;
        public static bool Rate88 = true;
        public static bool Rate96 = true;
        public static bool Rate176 = true;
        public static bool Rate192 = true;

        /// <summary>
        /// Eight consecutive byte values, 0x89 through 0x90.
        /// </summary>
        public static byte[] toneByPassRegisters = new byte[] { 0x89, 0x8A, 0x8B, 0x8C, 0x8D, 0x8E, 0x8F, 0x90 };
        public static string bypass = "bypass";
        public static string inline = "inline";
        /// <summary>
        /// Copies the bypass reference at type initialization. Strings are immutable, so later
        /// reassigning bypass does not change this field.
        /// </summary>
        public static string toneControlSelection = bypass;
        #endregion

        #region Used by module "Mixer"
        /// <summary>
        /// Names of the eight 32-byte input mixer interfaces built in
        /// initializeI2cInterfaceForXbarMixer8x8, at addresses 0x41 through 0x48 in this order.
        /// </summary>
        public static string XbarMix8x8Channel1 = "XbarMix8x8Channel1";
        public static string XbarMix8x8Channel2 = "XbarMix8x8Channel2";
        public static string XbarMix8x8Channel3 = "XbarMix8x8Channel3";
        public static string XbarMix8x8Channel4 = "XbarMix8x8Channel4";
        public static string XbarMix8x8Channel5 = "XbarMix8x8Channel5";
        public static string XbarMix8x8Channel6 = "XbarMix8x8Channel6";
        public static string XbarMix8x8Channel7 = "XbarMix8x8Channel7";
        public static string XbarMix8x8Channel8 = "XbarMix8x8Channel8";

        #region DAP input mixer

        /// <summary>
        /// X11..X88 have the same text as the keys that initializeI2cInterfaceForXbarMixer8x8
        /// generates with String.Format("X{0}{1}", j, i). The builder writes only the diagonal
        /// entries (X11, X22, ... X88) through these fields.
        /// </summary>
        public static string X11 = "X11";
        public static string X21 = "X21";
        public static string X31 = "X31";
        public static string X41 = "X41";
        public static string X51 = "X51";
        public static string X61 = "X61";
        public static string X71 = "X71";
        public static string X81 = "X81";

        public static string X12 = "X12";
        public static string X22 = "X22";
        public static string X32 = "X32";
        public static string X42 = "X42";
        public static string X52 = "X52";
        public static string X62 = "X62";
        public static string X72 = "X72";
        public static string X82 = "X82";

        public static string X13 = "X13";
        public static string X23 = "X23";
        public static string X33 = "X33";
        public static string X43 = "X43";
        public static string X53 = "X53";
        public static string X63 = "X63";
        public static string X73 = "X73";
        public static string X83 = "X83";

        public static string X14 = "X14";
        public static string X24 = "X24";
        public static string X34 = "X34";
        public static string X44 = "X44";
        public static string X54 = "X54";
        public static string X64 = "X64";
        public static string X74 = "X74";
        public static string X84 = "X84";

        public static string X15 = "X15";
        public static string X25 = "X25";
        public static string X35 = "X35";
        public static string X45 = "X45";
        public static string X55 = "X55";
        public static string X65 = "X65";
        public static string X75 = "X75";
        public static string X85 = "X85";

        public static string X16 = "X16";
        public static string X26 = "X26";
        public static string X36 = "X36";
        public static string X46 = "X46";
        public static string X56 = "X56";
        public static string X66 = "X66";
        public static string X76 = "X76";
        public static string X86 = "X86";

        public static string X17 = "X17";
        public static string X27 = "X27";
        public static string X37 = "X37";
        public static string X47 = "X47";
        public static string X57 = "X57";
        public static string X67 = "X67";
        public static string X77 = "X77";
        public static string X87 = "X87";

        /// <summary>
        /// Last column of the 8x8 key grid; X88 is the final diagonal key set to "1".
        /// </summary>
        public static string X18 = "X18";
        public static string X28 = "X28";
        public static string X38 = "X38";
        public static string X48 = "X48";
        public static string X58 = "X58";
        public static string X68 = "X68";
        public static string X78 = "X78";
        public static string X88 = "X88";
        #endregion

        #endregion

        #region Used by module "Output Mixer"
        /// <summary>
        /// Registry keys for the output mixer and input mixer models. getXbarOutputMixerDataModel
        /// and getXbarMix8x8DataModel look the models up under these keys.
        /// </summary>
        public static string XbarOutputMixer = "XbarOutputMixer";
        public static string XbarInputMixer = "XbarInputMixer";

        /// <summary>
        /// Names of the output mixer interfaces at 0xAA through 0xB1. The first six are 8 bytes
        /// long and the last two 12 bytes.
        /// </summary>
        public static string XbarOutputMixerChannel1 = "XbarOutputMixerChannel1";
        public static string XbarOutputMixerChannel2 = "XbarOutputMixerChannel2";
        public static string XbarOutputMixerChannel3 = "XbarOutputMixerChannel3";
        public static string XbarOutputMixerChannel4 = "XbarOutputMixerChannel4";
        public static string XbarOutputMixerChannel5 = "XbarOutputMixerChannel5";
        public static string XbarOutputMixerChannel6 = "XbarOutputMixerChannel6";
        public static string XbarOutputMixerChannel7 = "XbarOutputMixerChannel7";
        public static string XbarOutputMixerChannel8 = "XbarOutputMixerChannel8";

        /// <summary>
        /// Paired channel and gain names for the eight PWM outputs.
        /// </summary>
        public static string PWMChannel1 = "PWMChannel1";
        public static string PWMGain1 = "PWMGain1";
        public static string PWMChannel2 = "PWMChannel2";
        public static string PWMGain2 = "PWMGain2";
        public static string PWMChannel3 = "PWMChannel3";
        public static string PWMGain3 = "PWMGain3";
        public static string PWMChannel4 = "PWMChannel4";
        public static string PWMGain4 = "PWMGain4";
        public static string PWMChannel5 = "PWMChannel5";
        public static string PWMGain5 = "PWMGain5";
        public static string PWMChannel6 = "PWMChannel6";
        public static string PWMGain6 = "PWMGain6";
        public static string PWMChannel7 = "PWMChannel7";
        public static string PWMGain7 = "PWMGain7";
        public static string PWMChannel8 = "PWMChannel8";
        public static string PWMGain8 = "PWMGain8";

        /// <summary>
        /// Channel name values. The output mixer's source slots store these strings (for example
        /// PWM1X1 → "Channel1") rather than numbers.
        /// </summary>
        public static string Channel1 = "Channel1";
        public static string Channel2 = "Channel2";
        public static string Channel3 = "Channel3";
        public static string Channel4 = "Channel4";
        public static string Channel5 = "Channel5";
        public static string Channel6 = "Channel6";
        public static string Channel7 = "Channel7";
        public static string Channel8 = "Channel8";
        public static string Channel9 = "Channel9";

        #region outputMixer

        /// <summary>
        /// Source and gain slot keys for each PWM output. Outputs 1 to 6 have two slots and outputs
        /// 7 and 8 have three. That matches their 8-byte and 12-byte registers at 4 bytes per slot
        /// (8 / 2 = 12 / 3 = 4).
        /// </summary>
        public static string PWM1X1 = "PWM1X1";
        public static string PWM1X1Gain = "PWM1X1Gain";
        public static string PWM1X2 = "PWM1X2";
        public static string PWM1X2Gain = "PWM1X2Gain";

        public static string PWM2X1 = "PWM2X1";
        public static string PWM2X1Gain = "PWM2X1Gain";
        public static string PWM2X2 = "PWM2X2";
        public static string PWM2X2Gain = "PWM2X2Gain";

        public static string PWM3X1 = "PWM3X1";
        public static string PWM3X1Gain = "PWM3X1Gain";
        public static string PWM3X2 = "PWM3X2";
        public static string PWM3X2Gain = "PWM3X2Gain";

        public static string PWM4X1 = "PWM4X1";
        public static string PWM4X1Gain = "PWM4X1Gain";
        public static string PWM4X2 = "PWM4X2";
        public static string PWM4X2Gain = "PWM4X2Gain";

        public static string PWM5X1 = "PWM5X1";
        public static string PWM5X1Gain = "PWM5X1Gain";
        public static string PWM5X2 = "PWM5X2";
        public static string PWM5X2Gain = "PWM5X2Gain";

        public static string PWM6X1 = "PWM6X1";
        public static string PWM6X1Gain = "PWM6X1Gain";
        public static string PWM6X2 = "PWM6X2";
        public static string PWM6X2Gain = "PWM6X2Gain";

        public static string PWM7X1 = "PWM7X1";
        public static string PWM7X1Gain = "PWM7X1Gain";
        public static string PWM7X2 = "PWM7X2";
        public static string PWM7X2Gain = "PWM7X2Gain";
        /// <summary>
        /// Third slot, present only for outputs 7 and 8.
        /// </summary>
        public static string PWM7X3 = "PWM7X3";
        public static string PWM7X3Gain = "PWM7X3Gain";

        public static string PWM8X1 = "PWM8X1";
        public static string PWM8X1Gain = "PWM8X1Gain";
        public static string PWM8X2 = "PWM8X2";
        public static string PWM8X2Gain = "PWM8X2Gain";
        public static string PWM8X3 = "PWM8X3";
        public static string PWM8X3Gain = "PWM8X3Gain";

        #endregion

        #endregion
        #region Used by Module "Input volume/Master volume"
        /// <summary>
        /// Registry keys, and names of the channel volume interfaces at 0xD1 through 0xD8.
        /// </summary>
        public static string Ch1VolumeName = "Ch1Volume";
        public static string Ch2VolumeName = "Ch2Volume";
        public static string Ch3VolumeName = "Ch3Volume";
        public static string Ch4VolumeName = "Ch4Volume";
        public static string Ch5VolumeName = "Ch5Volume";
        public static string Ch6VolumeName = "Ch6Volume";
        public static string Ch7VolumeName = "Ch7Volume";
        public static string Ch8VolumeName = "Ch8Volume";

        /// <summary>
        /// Name of the 4-byte interface at 0xD0 built in initializeI2cInterfaceForVolumes.
        /// </summary>
        public static string VolumeSlewRates = "VolumeSlewRates";

        /// <summary>
        /// Per-channel soft-mute names.
        /// </summary>
        public static string Ch1SoftMute = "Ch1SoftMute";
        public static string Ch2SoftMute = "Ch2SoftMute";
        public static string Ch3SoftMute = "Ch3SoftMute";
        public static string Ch4SoftMute = "Ch4SoftMute";
        public static string Ch5SoftMute = "Ch5SoftMute";
        public static string Ch6SoftMute = "Ch6SoftMute";
        public static string Ch7SoftMute = "Ch7SoftMute";
        public static string Ch8SoftMute = "Ch8SoftMute";

        /// <summary>
        /// mute is a property key in each channel and master volume model. SoftMute is both the
        /// registry key and the interface name of the one-byte register at 0x0F.
        /// </summary>
        public static string mute = "mute";
        public static string SoftMute = "SoftMute";
        #endregion

        #region Used by Module "Tone"
        /// <summary>
        /// Registry keys for the tone models: bass filter index at 0xDB, bass filter sets at 0xDA,
        /// treble filter index at 0xDD, treble filter sets at 0xDC. ToneControlRegisters keys a
        /// model built around an empty I2CInterface.
        /// </summary>
        public static string ToneBassFilterIndex = "ToneBassFilterIndex";
        public static string ToneBassFilterSets = "ToneBassFilterSets";
        public static string ToneTrebleFilterIndex = "ToneTrebleFilterIndex";
        public static string ToneTrebleFilterSets = "ToneTrebleFilterSets";
        public static string BassTrebleSlewRates = "BassTrebleSlewRates";
        public static string ToneControlRegisters = "ToneControlRegisters";
        #endregion
        #region Used by Module "DRC1"
        /// <summary>
        /// Interface names for the six DRC registers. DRC1 and DRC2 hand them out in different
        /// orders, so a name does not identify the same register role in both models;
        /// drcAddressToI2cMapping does.
        /// </summary>
        public static string DRCI2cAddress1 = "DRCI2cAddress1";
        public static string DRCI2cAddress2 = "DRCI2cAddress2";
        public static string DRCI2cAddress3 = "DRCI2cAddress3";
        public static string DRCI2cAddress4 = "DRCI2cAddress4";
        public static string DRCI2cAddress5 = "DRCI2cAddress5";
        public static string DRCI2cAddress6 = "DRCI2cAddress6";
        /// <summary>
        /// Prefixes of the per-rate DRC registry keys, for example "DRC1|Rate48".
        /// onConnectProcessing and processBankForARate build keys the same way.
        /// </summary>
        public static string DRC1 = "DRC1";
        public static string DRC2 = "DRC2";
        #endregion
        #region Unused by Module "DRC1"
        #region UNUsed Constants for DRC1
        /// <summary>
        /// DRC control property key; both DRC models start it at "0".
        /// </summary>
        public static string DRCControl = "DRCControl";

        //Gains
        public static string DRCChannel1Control = "DRCChannel1Control";
        /// <summary>
        /// Per-channel DRC control and gain keys. Every channel in both DRC models starts with
        /// control "2" and gain "1.0".
        /// </summary>
        public static string DRCChannel1Gain = "DRCChannel1Gain";

        public static string DRCChannel2Control = "DRCChannel2Control";
        public static string DRCChannel2Gain = "DRCChannel2Gain";

        public static string DRCChannel3Control = "DRCChannel3Control";
        public static string DRCChannel3Gain = "DRCChannel3Gain";

        public static string DRCChannel4Control = "DRCChannel4Control";
        public static string DRCChannel4Gain = "DRCChannel4Gain";

        public static string DRCChannel5Control = "DRCChannel5Control";
        public static string DRCChannel5Gain = "DRCChannel5Gain";

        public static string DRCChannel6Control = "DRCChannel6Control";
        public static string DRCChannel6Gain = "DRCChannel6Gain";


        public static string DRCChannel7Control = "DRCChannel7Control";
        public static string DRCChannel7Gain = "DRCChannel7Gain";

        public static string DRCChannel8Control = "DRCChannel8Control";
        public static string DRCChannel8Gain = "DRCChannel8Gain";

        /// <summary>
        /// Inline flag keys. DRCInline itself is not added to the models;
        /// DRCCh1Inline..DRCCh8Inline each start at "0".
        /// </summary>
        public static string DRCInline = "DRCInline";
        public static string DRCCh1Inline = "DRCCh1Inline";
        public static string DRCCh2Inline = "DRCCh2Inline";
        public static string DRCCh3Inline = "DRCCh3Inline";
        public static string DRCCh4Inline = "DRCCh4Inline";
        public static string DRCCh5Inline = "DRCCh5Inline";
        public static string DRCCh6Inline = "DRCCh6Inline";
        public static string DRCCh7Inline = "DRCCh7Inline";
        public static string DRCCh8Inline = "DRCCh8Inline";
        #endregion

        #region Constants for DRC I2C
        /// <summary>
        /// Keys of drcAddressToI2cMapping. Each one maps to the I2CInterface for a register role in
        /// a DRC model, independent of that register's position in the model's list.
        /// </summary>
        public static string DRCControlRegisterI2c = "DRCControlRegisterI2c";
        public static string DRCThresholdRegisterI2c = "DRCThresholdRegisterI2c";
        public static string DRCOffsetRegisterI2c = "DRCOffsetRegisterI2c";
        public static string DRCKRegisterI2c = "DRCKRegisterI2c";
        public static string DRCAAADRegisterI2c = "DRCAAADRegisterI2c";
        public static string DRCAERegisterI2c = "DRCAERegisterI2c";
        #endregion

        #region Constants for DRC GUI

        #region Gui Region
        /// <summary>
        /// DRC GUI property name for the detector choice.
        /// </summary>
        public static string PeakOrRMS = "PeakOrRMS";

        //Range Mapper
        public static string Threshold1 = "Threshold1";
        /// <summary>
        /// Second threshold key of the range mapper pair.
        /// </summary>
        public static string Threshold2 = "Threshold2";

        //Compression Curve
        public static string Offset1 = "Offset1";
        /// <summary>
        /// Second offset key of the compression curve pair.
        /// </summary>
        public static string Offset2 = "Offset2";

        //Here are the properties that end up being written directly to the HW.
        public static string c0 = "c0";
        /// <summary>
        /// k0 is the one c/k default that differs between the two DRC models: "1.03125" for DRC1
        /// and "1.5" for DRC2. Both models set c0 to "0", c1 and c2 to "1", k1 to
        /// "0.859154897841924" and k2 to "0.33952".
        /// </summary>
        public static string k0 = "k0";
        /// <summary>
        /// Companion keys stored alongside the register-bound k values. Both models default
        /// k0GuiValue to "0.1", k1GuiValue to "0.28571" and k2GuiValue to "10".
        /// </summary>
        public static string k0GuiValue = "k0GuiValue";


        public static string c1 = "c1";
        public static string k1 = "k1";
        public static string k1GuiValue = "k1GuiValue";

        public static string c2 = "c2";
        public static string k2 = "k2";
        public static string k2GuiValue = "k2GuiValue";


        //Here's the "picked" Compression Curve...
        public static string OffsetType = "OffsetType";

        //Exponential constants

        //Here's the ones the user gets to enter...
        public static string ae = "ae";
        /// <summary>
        /// The identifier needs the leading underscore because C# names cannot start with a digit;
        /// the stored key text is "1_ae" without it. The same holds for _1_aa and _1_ad.
        /// </summary>
        public static string _1_ae = "1_ae";

        /// <summary>
        /// aa/1_aa share the ae/1_ae defaults. In both pairs the two defaults sum to 1 − 2^-23
        /// (0.00415790081024169921875 + 0.99584197998046875 = 0.99999988079071044921875).
        /// </summary>
        public static string aa = "aa";
        public static string _1_aa = "1_aa";

        /// <summary>
        /// The ad pair's defaults sum to 0.5 + 2^-23 (0.0000102519989013671875 +
        /// 0.49998986721038818359375 = 0.50000011920928955078125).
        /// </summary>
        public static string ad = "ad";
        public static string _1_ad = "1_ad";

        //User-based time constant properties
        public static string Decay = "Decay";
        /// <summary>
        /// Decay, Attack and Energy all default to "50" in both DRC models.
        /// </summary>
        public static string Attack = "Attack";
        public static string Energy = "Energy";

        /// <summary>
        /// eae, _1_eae and EnhEnergy all default to "0.00217764646456821" in both DRC models.
        /// </summary>
        public static string eae = "eae";
        public static string _1_eae = "1_eae";

        public static string EnhEnergy = "EnhEnergy";

        /// <summary>
        /// T1_input stores the computed value; T1_inputGuiValue stores the entry it was computed
        /// from. At startup that is "-70.0" against 10^-3.5 ≈ 0.000316, and -3.5 is -70 / 20.
        /// </summary>
        public static string T1_input = "T1_input";
        public static string T1_inputGuiValue = "T1_inputGuiValue";


        /// <summary>
        /// T2_inputGuiValue starts at "0.0" and T2_input at 10^0 = 1, which follows the same /20
        /// relation as T1.
        /// </summary>
        public static string T2_input = "T2_input";
        public static string T2_inputGuiValue = "T2_inputGuiValue";


        /// <summary>
        /// The identifiers carry a leading underscore while the texts ("O1_input", "O2_input") do
        /// not.
        /// </summary>
        public static string _O1_input = "O1_input";

        public static string _O2_input = "O2_input";
        #endregion

        #region I2C Addresses
        /// <summary>
        /// Ten numbered address names.
        /// </summary>
        public static string I2CAddress1 = "I2CAddress1";
        public static string I2CAddress2 = "I2CAddress2";
        public static string I2CAddress3 = "I2CAddress3";
        public static string I2CAddress4 = "I2CAddress4";
        public static string I2CAddress5 = "I2CAddress5";
        public static string I2CAddress6 = "I2CAddress6";
        public static string I2CAddress7 = "I2CAddress7";
        public static string I2CAddress8 = "I2CAddress8";
        public static string I2CAddress9 = "I2CAddress9";
        public static string I2CAddress10 = "I2CAddress10";

        /// <summary>
        /// Key added with an empty value to the channel config, energy manager, I2S, loudness and
        /// both DRC models at startup.
        /// </summary>
        public static string changedProperty = "changedProperty";
        #endregion

        /// <summary>
        /// Eight consecutive byte values, 0xA2 through 0xA9.
        /// </summary>
        public static byte[] drcByPassRegisters = new byte[] { 0xa2, 0xa3, 0xa4, 0xa5, 0xa6, 0xa7, 0xa8, 0xa9 };
        #endregion

        #region Used by Loudness Register
        #region Constatns for Loudness
        /// <summary>
        /// Loudness key prefix. initializeI2cInterfaceForLoudness builds "Loudness|{rate}|Inst1"
        /// from it, and processBankForARate rebuilds the same key.
        /// </summary>
        public static string Loudness = "Loudness";
        /// <summary>
        /// B0, B1, B2, A1 and A2 hold the same text as the coefficient keys that
        /// initializePropNameValuePairs writes as literals, so they address the same entries.
        /// </summary>
        public static string B0 = "B0";
        public static string B1 = "B1";
        public static string B2 = "B2";
        public static string A1 = "A1";
        public static string A2 = "A2";
        public static string BiquadControl = "BiquadControl";
        /// <summary>
        /// Loudness-specific property keys. The loudness model starts with LoudnessOffset "0",
        /// Offset "0", LoudnessGain "-0.4999" and Gain_in_loudness "0". Gain here has the same text
        /// as the "Gain" key the common biquad defaults add.
        /// </summary>
        public static string LoudnessOffset = "LoudnessOffset";
        public static string Offset = "Offset";
        public static string LoudnessGain = "LoudnessGain";
        public static string Gain = "Gain";
        public static string Gain_in_loudness = "Gain_in_loudness";
        #endregion
        #endregion

        #region Used by BassManagementRegisters Register
        #region Constatns for BassManagementRegisters
        /// <summary>
        /// Registry key of the bass management model.
        /// </summary>
        public static string BassManagementRegisters = "BassManagementRegisters";
        /// <summary>
        /// Names of the bass management interfaces at 0x49 through 0x50.
        /// </summary>
        public static string BassManagementRegister1 = "BassManagementRegister1";
        public static string BassManagementRegister2 = "BassManagementRegister2";
        public static string BassManagementRegister3 = "BassManagementRegister3";
        public static string BassManagementRegister4 = "BassManagementRegister4";
        public static string BassManagementRegister5 = "BassManagementRegister5";
        public static string BassManagementRegister6 = "BassManagementRegister6";
        public static string BassManagementRegister7 = "BassManagementRegister7";
        public static string BassManagementRegister8 = "BassManagementRegister8";

        /// <summary>
        /// Coefficient property keys. Only Coeff5 starts at "1", and register 5 at 0x4D is the only
        /// bass register with a nonzero default.
        /// </summary>
        public static string BassManagementCoeff1 = "BassManagementCoeff1";
        public static string BassManagementCoeff2 = "BassManagementCoeff2";
        public static string BassManagementCoeff3 = "BassManagementCoeff3";
        public static string BassManagementCoeff4 = "BassManagementCoeff4";
        public static string BassManagementCoeff5 = "BassManagementCoeff5";
        public static string BassManagementCoeff6 = "BassManagementCoeff6";
        public static string BassManagementCoeff7 = "BassManagementCoeff7";
        public static string BassManagementCoeff8 = "BassManagementCoeff8";
        #endregion
        #endregion

        #region Used by I2SOut  module
        /**Energy Manager Module*/
        #region Energy Manager Module
        // Following variables are used by the EnergManager Module
        public static string EnergyManager = "EnergyManager";

        /// <summary>
        /// Energy manager names. EnergyManagerSatelliteEnergy names the 16-byte interface at 0xB2.
        /// The threshold and low-threshold names cover the 4-byte interfaces at 0xBB through 0xBE.
        /// </summary>
        public static string EnergyManagerSatelliteThreshold = "EnergyManagerSatelliteThreshold";

        public static string EnergyManagerSatelliteEnergy = "EnergyManagerSatelliteEnergy";

        public static string EnergyManagerSubThreshold = "EnergyManagerSubThreshold";

        /// <summary>
        /// EnergyManagerSubEnergy is set as a property but names none of the five energy manager
        /// interfaces.
        /// </summary>
        public static string EnergyManagerSubEnergy = "EnergyManagerSubEnergy";

        public static string EnergyManagerSatelliteLowThreshold = "EnergyManagerSatelliteLowThreshold";

        public static string EnergyManagerSubLowThreshold = "EnergyManagerSubLowThreshold";
        #endregion

        #region Used by EnergyManagementRegisters
        /** It is used store the register values of the window*/
        public static string EnergyManagementRegisters = "EnergyManagementRegisters";

        /// <summary>
        /// Names of the energy management interfaces at 0xB3 through 0xBA.
        /// </summary>
        public static string EnergyManagementRegister1 = "EnergyManagementRegister1";
        public static string EnergyManagementRegister2 = "EnergyManagementRegister2";
        public static string EnergyManagementRegister3 = "EnergyManagementRegister3";
        public static string EnergyManagementRegister4 = "EnergyManagementRegister4";
        public static string EnergyManagementRegister5 = "EnergyManagementRegister5";
        public static string EnergyManagementRegister6 = "EnergyManagementRegister6";
        public static string EnergyManagementRegister7 = "EnergyManagementRegister7";
        public static string EnergyManagementRegister8 = "EnergyManagementRegister8";

        /// <summary>
        /// Coefficient property keys; all eight start at "1".
        /// </summary>
        public static string EnergyManagementCoeff1 = "EnergyManagementCoeff1";
        public static string EnergyManagementCoeff2 = "EnergyManagementCoeff2";
        public static string EnergyManagementCoeff3 = "EnergyManagementCoeff3";
        public static string EnergyManagementCoeff4 = "EnergyManagementCoeff4";
        public static string EnergyManagementCoeff5 = "EnergyManagementCoeff5";
        public static string EnergyManagementCoeff6 = "EnergyManagementCoeff6";
        public static string EnergyManagementCoeff7 = "EnergyManagementCoeff7";
        public static string EnergyManagementCoeff8 = "EnergyManagementCoeff8";
        #endregion
        #endregion

        #region Used by I2SOut module
        /** Constants for I2SOut Module */
        #region I2SOut Constants
        public static string l_out_l = "l_out_l";
        /// <summary>
        /// I2S mixing keys. Left-output defaults are 1, 0.707, -0.707, -0.707 and right-output
        /// defaults 1, 0.707, 0.707, 0.707. The left and right sets differ only in the sign of the
        /// ls and rs entries.
        /// </summary>
        public static string l_out_c = "l_out_c";
        public static string l_out_ls = "l_out_ls";
        public static string l_out_rs = "l_out_rs";
        public static string r_out_l = "r_out_l";
        public static string r_out_c = "r_out_c";
        public static string r_out_ls = "r_out_ls";
        public static string r_out_rs = "r_out_rs";
        #endregion
        #region I2S constants
        /// <summary>
        /// Registry key of the I2S model, whose interfaces sit at 0xE3 through 0xE8.
        /// </summary>
        public static string I2S = "I2S";

        public static string I2SIntf1 = "I2SIntf1";
        public static string I2SIntf2 = "I2SIntf2";
        public static string I2SIntf3 = "I2SIntf3";
        public static string I2SIntf4 = "I2SIntf4";
        public static string I2SIntf5 = "I2SIntf4";
        public static string I2SIntf6 = "I2SIntf4";
        #endregion
        #endregion

        #region Used by 'PWM' Module
        /// <summary>
        /// Registry key of the modulation limit model. That model bundles seven one-byte registers:
        /// 0x16–0x19, 0x14, 0x15 and 0x27.
        /// </summary>
        public static string ModulationLimit = "ModulationLimit";

        /// <summary>
        /// Interface names for 0x16 through 0x19.
        /// </summary>
        public static string ModulationLimitIntf1 = "ModulationLimitIntf1";
        public static string ModulationLimitIntf2 = "ModulationLimitIntf2";
        public static string ModulationLimitIntf3 = "ModulationLimitIntf3";
        public static string ModulationLimitIntf4 = "ModulationLimitIntf4";

        /// <summary>
        /// Per-channel modulation keys; all start at "7".
        /// </summary>
        public static string Ch1Modulation = "Ch1Modulation";
        public static string Ch2Modulation = "Ch2Modulation";
        public static string Ch3Modulation = "Ch3Modulation";
        public static string Ch4Modulation = "Ch4Modulation";
        public static string Ch5Modulation = "Ch5Modulation";
        public static string Ch6Modulation = "Ch6Modulation";
        public static string Ch7Modulation = "Ch7Modulation";
        public static string Ch8Modulation = "Ch8Modulation";

        /// <summary>
        /// Both the input mux and modulation limit models are seeded with ModulationScheme "AD" and
        /// MidZRamp "Disabled".
        /// </summary>
        public static string ModulationScheme = "ModulationScheme";
        public static string MidZRamp = "MidZRamp";

        #region Used by module 'PWM Automute';register '20'
        /// <summary>
        /// Name of the one-byte interface at 0xB4? No: at 0x14, whose default byte is 0x44.
        /// </summary>
        public static string AutoMuteDelayThreshold = "AutoMuteDelayThreshold";

        /// <summary>
        /// Property key defaulting to "4". The strings after it are sixteen display choices in
        /// rising order of delay.
        /// </summary>
        public static string IOAutomuteDelay = "IOAutomuteDelay";
        public static string IOAutomuteDelay1 = "I/O Automute Delay = 2.98 ms";
        public static string IOAutomuteDelay2 = "I/O Automute Delay = 4.47 ms";
        public static string IOAutomuteDelay3 = "I/O Automute Delay = 5.96 ms";
        public static string IOAutomuteDelay4 = "I/O Automute Delay = 7.45 ms";
        public static string IOAutomuteDelay5 = "I/O Automute Delay = 14.9 ms";
        public static string IOAutomuteDelay6 = "I/O Automute Delay = 29.8 ms";
        public static string IOAutomuteDelay7 = "I/O Automute Delay = 44.7 ms";
        public static string IOAutomuteDelay8 = "I/O Automute Delay = 59.6 ms";
        public static string IOAutomuteDelay9 = "I/O Automute Delay = 74.5 ms";
        public static string IOAutomuteDelay10 = "I/O Automute Delay = 89.4 ms";
        public static string IOAutomuteDelay11 = "I/O Automute Delay = 104.3 ms";
        public static string IOAutomuteDelay12 = "I/O Automute Delay = 119.2 ms";
        public static string IOAutomuteDelay13 = "I/O Automute Delay = 134.1 ms";
        public static string IOAutomuteDelay14 = "I/O Automute Delay = 149.0 ms";
        public static string IOAutomuteDelay15 = "I/O Automute Delay = 163.9 ms";
        public static string IOAutomuteDelay16 = "I/O Automute Delay = 178.8 ms";

        /// <summary>
        /// Property key defaulting to "64". Sixteen display choices follow, one per listed bit
        /// position from 4 to 19.
        /// </summary>
        public static string InputAutomuteThreshold = "InputAutomuteThreshold";
        public static string InputThreshold1 = "Input Automute Threshold < Bit 4";
        public static string InputThreshold2 = "Input Automute Threshold < Bit 5";
        public static string InputThreshold3 = "Input Automute Threshold < Bit 6";
        public static string InputThreshold4 = "Input Automute Threshold < Bit 7";
        public static string InputThreshold5 = "Input Automute Threshold < Bit 8";
        public static string InputThreshold6 = "Input Automute Threshold < Bit 9";
        public static string InputThreshold7 = "Input Automute Threshold < Bit 10";
        public static string InputThreshold8 = "Input Automute Threshold < Bit 11";
        public static string InputThreshold9 = "Input Automute Threshold < Bit 12";
        public static string InputThreshold10 = "Input Automute Threshold < Bit 13";
        public static string InputThreshold11 = "Input Automute Threshold < Bit 14";
        public static string InputThreshold12 = "Input Automute Threshold < Bit 15";
        public static string InputThreshold13 = "Input Automute Threshold < Bit 16";
        public static string InputThreshold14 = "Input Automute Threshold < Bit 17";
        public static string InputThreshold15 = "Input Automute Threshold < Bit 18";
        public static string InputThreshold16 = "Input Automute Threshold < Bit 19";

        /// <summary>
        /// PWMOutputInterface names the one-byte interface at 0x15, default byte 0x05.
        /// PWMOutputThreshold is a property key defaulting to "0".
        /// </summary>
        public static string PWMOutputInterface = "PWMOutputInterface";
        public static string PWMOutputThreshold = "PWMOutputThreshold";
        /// <summary>
        /// Display choices for the PWM output threshold: equal, then one to seven bits more than
        /// the input threshold.
        /// </summary>
        public static string PWMOutputThresholdEqualInput_1 = "Equal to Input Automute Threshold";
        public static string PWMOutputThreshold1BitMoreThanInput = "One (1) bit more than Input Automute Threshold";
        public static string PWMOutputThreshold2BitMoreThanInput = "Two (2) bit more than Input Automute Threshold";
        public static string PWMOutputThreshold3BitMoreThanInput = "Three (3) bit more than Input Automute Threshold";
        public static string PWMOutputThreshold4BitMoreThanInput = "Four (4) bit more than Input Automute Threshold";
        public static string PWMOutputThreshold5BitMoreThanInput = "Five (5) bit more than Input Automute Threshold";
        public static string PWMOutputThreshold6BitMoreThanInput = "Six (6) bit more than Input Automute Threshold";
        public static string PWMOutputThreshold7BitMoreThanInput = "Seven (7) bit more than Input Automute Threshold";

        /// <summary>
        /// Second group of threshold display choices: equal, then one to seven bits less. Its first
        /// entry has the same text as PWMOutputThresholdEqualInput_1.
        /// </summary>
        public static string PWMOutputThresholdEqualInput_2 = "Equal to Input Automute Threshold";
        public static string PWMOutputThreshold1BitLessThanInput = "One (1) bit less than Input Automute Threshold";
        public static string PWMOutputThreshold2BitLessThanInput = "Two (2) bit less than Input Automute Threshold";
        public static string PWMOutputThreshold3BitLessThanInput = "Three (3) bit less than Input Automute Threshold";
        public static string PWMOutputThreshold4BitLessThanInput = "Four (4) bit less than Input Automute Threshold";
        public static string PWMOutputThreshold5BitLessThanInput = "Five (5) bit less than Input Automute Threshold";
        public static string PWMOutputThreshold6BitLessThanInput = "Six (6) bit less than Input Automute Threshold";
        public static string PWMOutputThreshold7BitLessThanInput = "Seven (7) bit less than Input Automute Threshold";

        /// <summary>
        /// Property key defaulting to "5". The strings that follow are display choices for the
        /// back-end period.
        /// </summary>
        public static string PWMOutputBackEnd = "PWMOutputBackEnd";
        public static string PWMBackEndPeriodLess1MS = "Less than 1 ms";
        public static string PWMBackEndPeriodEqual1MS = "Equal to 1 ms";
        public static string PWMBackEndPeriodEqual2MS = "Equal to 2 ms";
        public static string PWMBackEndPeriodEqual3MS = "Equal to 3 ms";
        public static string PWMBackEndPeriodEqual4MS = "Equal to 4 ms";
        public static string PWMBackEndPeriodEqual5MS = "Equal to 5 ms";
        public static string PWMBackEndPeriodEqual6MS = "Equal to 6 ms";
        public static string PWMBackEndPeriodEqual7MS = "Equal to 7 ms";
        public static string PWMBackEndPeriodEqual8MS = "Equal to 8 ms";
        public static string PWMBackEndPeriodEqual9MS = "Equal to 9 ms";
        public static string PWMBackEndPeriodEqual10MS_1 = "Equal to 10 ms";
        public static string PWMBackEndPeriodEqual10MS_2 = "Equal to 10 ms";
        public static string PWMBackEndPeriodEqual10MS_3 = "Equal to 10 ms";
        #endregion

        #region Used by module 'PWM Automute';register '27'
        /// <summary>
        /// Name of the one-byte interface at 0x27, default byte 0x00.
        /// </summary>
        public static string PWMShutdownCh = "PWMShutdownCh";

        /// <summary>
        /// Shutdown property keys; "All" and each of the eight channels start at "0".
        /// </summary>
        public static string PWMShutdownChAll = "PWMShutdownChAll";
        public static string PWMShutdownCh1 = "PWMShutdownCh1";
        public static string PWMShutdownCh2 = "PWMShutdownCh2";
        public static string PWMShutdownCh3 = "PWMShutdownCh3";
        public static string PWMShutdownCh4 = "PWMShutdownCh4";
        public static string PWMShutdownCh5 = "PWMShutdownCh5";
        public static string PWMShutdownCh6 = "PWMShutdownCh6";
        public static string PWMShutdownCh7 = "PWMShutdownCh7";
        public static string PWMShutdownCh8 = "PWMShutdownCh8";
        #endregion
        #endregion

        #region Used by ChannelConfigRegisters module for ChannelConfigDataModel.cs
        #region ChannelConfigurationRegisters constants
        /// <summary>
        /// Registry key of the channel configuration model.
        /// </summary>
        public static string ChannelConfigurationGUI = "ChannelConfigurationGUI";

        /// <summary>
        /// Names of the eight one-byte configuration interfaces at 0x05 through 0x0C.
        /// </summary>
        public static string ChCOnfigurationInterface1 = "ChCOnfigurationInterface1";
        public static string ChCOnfigurationInterface2 = "ChCOnfigurationInterface2";
        public static string ChCOnfigurationInterface3 = "ChCOnfigurationInterface3";
        public static string ChCOnfigurationInterface4 = "ChCOnfigurationInterface4";
        public static string ChCOnfigurationInterface5 = "ChCOnfigurationInterface5";
        public static string ChCOnfigurationInterface6 = "ChCOnfigurationInterface6";
        public static string ChCOnfigurationInterface7 = "ChCOnfigurationInterface7";
        public static string ChCOnfigurationInterface8 = "ChCOnfigurationInterface8";

        /// <summary>
        /// Display texts with a space ("Channel 1"). They differ from the Channel1 fields
        /// ("Channel1"), so the two sets are not interchangeable as keys.
        /// </summary>
        public static string Ch1 = "Channel 1";
        public static string Ch2 = "Channel 2";
        public static string Ch3 = "Channel 3";
        public static string Ch4 = "Channel 4";
        public static string Ch5 = "Channel 5";
        public static string Ch6 = "Channel 6";
        public static string Ch7 = "Channel 7";
        public static string Ch8 = "Channel 8";

        /// <summary>
        /// Register names whose suffix repeats the address the builder uses, from 05 for channel 1
        /// to 0C for channel 8.
        /// </summary>
        public static string Ch1ConfigRegister05 = "Ch1ConfigRegister05";
        public static string Ch2ConfigRegister06 = "Ch2ConfigRegister06";
        public static string Ch3ConfigRegister07 = "Ch3ConfigRegister07";
        public static string Ch4ConfigRegister08 = "Ch4ConfigRegister08";
        public static string Ch5ConfigRegister09 = "Ch5ConfigRegister09";
        public static string Ch6ConfigRegister0A = "Ch6ConfigRegister0A";
        public static string Ch7ConfigRegister0B = "Ch7ConfigRegister0B";
        public static string Ch8ConfigRegister0C = "Ch8ConfigRegister0C";

        /// <summary>
        /// Suffixes of the per-channel property keys, for example "0_BitD7" for the first channel.
        /// Bit D0 has no entry here.
        /// </summary>
        public static string BitD7 = "BitD7";
        public static string BitD6 = "BitD6";
        public static string BitD5 = "BitD5";
        public static string BitD4 = "BitD4";
        public static string BitD3 = "BitD3";
        public static string BitD2 = "BitD2";
        public static string BitD1 = "BitD1";
        /// <summary>
        /// Display texts for the 1 and 0 states of bits D7 down to D1.
        /// </summary>
        public static string BitD7_1 = "Enable back-end reset sequence";
        public static string BitD7_0 = "Disable back-end reset sequence";
        public static string BitD6_1 = "VALID pin MUST BE  low for channel to be reset";
        public static string BitD6_0 = "VALID pin NOT low for channel to be reset";
        public static string BitD5_1 = "VALID pin MUST BE low for channel to be muted";
        public static string BitD5_0 = "VALID pin NOT low for channel to be muted";
        public static string BitD4_1 = "Inverting PWM output";
        public static string BitD4_0 = "Normal BEPolarity";
        public static string BitD3_1 = "Re-mapping output to comply w/TAS5182";
        public static string BitD3_0 = "NOT re-mapping output to comply w/TAS5182";
        public static string BitD2_0 = "NOT low-low in mute";
        public static string BitD2_1 = "GO to low-low in mute";
        public static string BitD1_1 = "Re-mapping Hi-Z state to low-low state";
        public static string BitD1_0 = "NOT re-mapping Hi-Z state to low-low state";


        #endregion
        #endregion

        #region Used by GeneralControlRegister module for GeneralControlDataModel.cs
        #region GeneralControlRegister Constants
        /// <summary>
        /// Registry key of the general control model and name of its 4-byte interface at 0xE0.
        /// </summary>
        public static string GeneralControlGUI = "GeneralControlGUI";
        public static string GeneralControlInterface = "GeneralControlInterface";

        /// <summary>
        /// LoudnessFilter is a property key defaulting to "0". LoudnessEnabled and LoudnessDisabled
        /// hold the same "Enable"/"Disable" text as AMModeEnabled and AMModeDisabled.
        /// </summary>
        public static string LoudnessFilter = "LoudnessFilter";
        public static string LoudnessEnabled = "Enable";
        public static string LoudnessDisabled = "Disable";

        /// <summary>
        /// PSVCFilter and ChannelSetting are property keys, both defaulting to "0". The strings
        /// that follow are their display choices.
        /// </summary>
        public static string PSVCFilter = "PSVCFilter";
        public static string ChannelSetting = "ChannelSetting";
        public static string PSVCEnabled = "PSVC Enable";

        public static string Channel6ConfigurationWithoutPSVC = "6-Channel Speaker Configuration w/o PSVC";
        public static string Channel6ConfigurationWithPSVC = "6-Channel Speaker Configuration w/PSVC";
        public static string Channel8ConfigurationWithoutPSVC = "8-Channel Speaker Configuration w/o PSVC";
        public static string Channel8ConfigurationWithPSVC = "8-Channel Speaker Configuration w/PSVC";

        public static string PSVCDisabled = "PSVC Disable";

        /// <summary>
        /// Property key defaulting to "0", followed by its two display choices.
        /// </summary>
        public static string SubwooferSetting = "SubwooferSetting";
        public static string PSVCWithSubwoofer = "PSVC includes subwoofer";
        public static string PSVCWithoutSubwoofer = "PSVC excludes subwoofer";
        #endregion
        #endregion

        #region Used by PSVCRange module for PSVCRangeRegisterDataModel.cs
        #region PSVCRand Constants
        /// <summary>
        /// Registry key of the PSVC range model and name of its 4-byte interface at 0xDF.
        /// </summary>
        public static string PSVCRangeRegisterGUI = "PSVCRangeRegisterGUI";
        public static string PSVCRangeRegisterInterface = "PSVCRangeRegisterInterface";

        /// <summary>
        /// Property key defaulting to "2", followed by three display choices.
        /// </summary>
        public static string PSVCRangeValues = "PSVCRangeValues";
        public static string PSVCRange12dB = "PSVC Control Range = 12.0 dB";
        public static string PSVCRange18dB = "PSVC Control Range = 18.0 dB";
        public static string PSVCRange24dB = "PSVC Control Range = 24.0 dB";
        #endregion
        #endregion

        #region  Used by AM_ModeRegister module for AMModeRegisterDataModel.cs
        /// <summary>
        /// Registry key of the AM mode model and name of its 4-byte interface at 0xDE.
        /// </summary>
        public static string AMModeRegisterGUI = "AMModeRegisterGUI";
        public static string AMModeRegisterInterface = "AMModeRegisterInterface";

        /// <summary>
        /// AMMode, Sequence and Frequency are property keys, all defaulting to "0"; each is
        /// followed by its display choices.
        /// </summary>
        public static string AMMode = "AMMode";
        public static string AMModeEnabled = "Enable";
        public static string AMModeDisabled = "Disable";

        public static string Sequence = "Sequence";
        public static string SequenceOne = "Sequence one";
        public static string SequenceTwo = "Sequence two";
        public static string SequenceThree = "Sequence three";
        public static string SequenceFour = "Sequence four";

        public static string Frequency = "Frequency";
        public static string Frequency455 = "Frequency eqauls to 455 kHz";
        public static string Frequency262 = "Frequency eqauls to 262.5 kHz";

        /// <summary>
        /// BCDBinaryTune, BCDFrequency and BinaryFrequency are property keys starting at "0".
        /// BCDTunedMode and BinaryTunedMode are display texts.
        /// </summary>
        public static string BCDBinaryTune = "BCDBinaryTune";

        public static string BCDTunedMode = "BCD-tuned frequency";
        public static string BCDTunedModeDefault = "BCDTunedModeDefault";
        public static string BCDTunedMode1000 = "BCDTunedMode1000";
        public static string BCDTunedMode100 = "BCDTunedMode100";
        public static string BCDTunedMode10 = "BCDTunedMode10";
        public static string BCDTunedMode1 = "BCDTunedMode1";
        
        public static string BinaryTunedMode = "Binary-tuned frequency";

        public static string BCDFrequency = "BCDFrequency";
        public static string BinaryFrequency = "BinaryFrequency";


        /// <summary>
        /// Sixteen bit property keys for the AM mode model; all start at "0".
        /// </summary>
        public static string Bit_D0 = "Bit_D0";
        public static string Bit_D1 = "Bit_D1";
        public static string Bit_D2 = "Bit_D2";
        public static string Bit_D3 = "Bit_D3";
        public static string Bit_D4 = "Bit_D4";
        public static string Bit_D5 = "Bit_D5";
        public static string Bit_D6 = "Bit_D6";
        public static string Bit_D7 = "Bit_D7";
        public static string Bit_D8 = "Bit_D8";
        public static string Bit_D9 = "Bit_D9";
        public static string Bit_D10 = "Bit_D10";
        public static string Bit_D11 = "Bit_D11";
        public static string Bit_D12 = "Bit_D12";
        public static string Bit_D13 = "Bit_D13";
        public static string Bit_D14 = "Bit_D14";
        public static string Bit_D15 = "Bit_D15";

        #endregion

        #region Used by OutputMux module
        /// <summary>
        /// Registry key for the input mux model. It holds the same text as Module.InputMux.
        /// </summary>
        public static string InputMux = "InputMux";

        /// <summary>
        /// Names of the one-byte input mux interfaces at 0x30 through 0x33.
        /// </summary>
        public static string InputMuxIntf1 = "InputMuxIntf1";
        public static string InputMuxIntf2 = "InputMuxIntf2";
        public static string InputMuxIntf3 = "InputMuxIntf3";
        public static string InputMuxIntf4 = "InputMuxIntf4";
        /// <summary>
        /// Source property keys shared by the input and output mux models. Defaults run "0" to "7"
        /// for channels 1 to 8.
        /// </summary>
        public static string Ch1_Source = "Ch1_Source";
        public static string Ch2_Source = "Ch2_Source";
        public static string Ch3_Source = "Ch3_Source";
        public static string Ch4_Source = "Ch4_Source";
        public static string Ch5_Source = "Ch5_Source";
        public static string Ch6_Source = "Ch6_Source";
        public static string Ch7_Source = "Ch7_Source";
        public static string Ch8_Source = "Ch8_Source";

        #region Input Mux register values
        /// <summary>
        /// Sixteen left/right source names, two per numbered input 1 to 8.
        /// </summary>
        public static string SDIN1_L = "SDIN1_L";
        public static string SDIN1_R = "SDIN1_R";
        public static string SDIN2_L = "SDIN2_L";
        public static string SDIN2_R = "SDIN2_R";
        public static string SDIN3_L = "SDIN3_L";
        public static string SDIN3_R = "SDIN3_R";
        public static string SDIN4_L = "SDIN4_L";
        public static string SDIN4_R = "SDIN4_R";
        public static string SDIN5_L = "SDIN5_L";
        public static string SDIN5_R = "SDIN5_R";
        public static string SDIN6_L = "SDIN6_L";
        public static string SDIN6_R = "SDIN6_R";
        public static string SDIN7_L = "SDIN7_L";
        public static string SDIN7_R = "SDIN7_R";
        public static string SDIN8_L = "SDIN8_L";
        public static string SDIN8_R = "SDIN8_R";
        #endregion
        #endregion

        #region Used by OutputMux module
        /// <summary>
        /// Registry key under which initializeI2cInterfaceForOutputMux stores the output mux model.
        /// </summary>
        public static string OutputMux = "OutputMux";

        /// <summary>
        /// Names of the one-byte output mux interfaces at 0x34 through 0x37.
        /// </summary>
        public static string OutputMuxIntf1 = "OutputMuxIntf1";
        public static string OutputMuxIntf2 = "OutputMuxIntf2";
        public static string OutputMuxIntf3 = "OutputMuxIntf3";
        public static string OutputMuxIntf4 = "OutputMuxIntf4";

        /// <summary>
        /// Eight output source names.
        /// </summary>
        public static string HPLeftSource = "HPLeftSource";
        public static string HPRightSource = "HPRightSource";
        public static string OutASource = "OutASource";
        public static string OutBSource = "OutBSource";
        public static string OutCSource = "OutCSource";
        public static string OutDSource = "OutDSource";
        public static string SubMinusSource = "SubMinusSource";
        public static string SubPlusSource = "SubPlusSource";

        #endregion
        #region Used by Volume Module
        /// <summary>
        /// Property key holding each channel's volume; channel models start at "0" and the master
        /// at "-110".
        /// </summary>
        public static string volume = "volume";

        /**Arry containing four bytes with value of zero */
        public static byte[] fourByteZeroArr = new byte[4];

        /**Arry containing four bytes with value '0x00,0x00,0x02,0x45 */
        public static byte[] fourByteMuteArr = new byte[] { 
                    0x00, 0x00, 0x02, 0x45 
                    };
        #endregion

        #region Used by XbarMixer8x8 module and OutputMixer module
        /// <summary>
        /// 32 zero bytes.
        /// </summary>
        public static byte[] thirty2BytesZeroArr = new byte[32];

        /// <summary>
        /// One of eight 32-byte patterns. Pattern n holds 0x80 at byte index 4·(n−1)+1 and zeros
        /// elsewhere, so this first one has it at index 1 and the eighth at index 29. Mixer
        /// interface n at 0x40+n gets pattern n as both of its byte arrays.
        /// </summary>
        public static byte[] thirty2BytesFirstByteOneOtherZeroArr = new byte[] { 
                                                                0x00,0x80,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00, 
                                                            };
        /// <summary>
        /// 0x80 at index 5 (4·1+1).
        /// </summary>
        public static byte[] thirty2BytesSecondByteOneOtherZeroArr = new byte[]{ 
                                                                0x00,0x00,0x00,0x00,
                                                                 0x00,0x80,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00
                                                        };
        /// <summary>
        /// 0x80 at index 9.
        /// </summary>
        public static byte[] thirty2BytesThirdByteOneOtherZeroArr = new byte[]{ 
                                                                0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x80,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00
                                                        };
        /// <summary>
        /// 0x80 at index 13.
        /// </summary>
        public static byte[] thirty2BytesFourthByteOneOtherZeroArr = new byte[]{ 
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x80,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00
                                                        };
        /// <summary>
        /// 0x80 at index 17.
        /// </summary>
        public static byte[] thirty2BytesFifthByteOneOtherZeroArr = new byte[]{ 
                                                                0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x80,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00
                                                        };
        /// <summary>
        /// 0x80 at index 21.
        /// </summary>
        public static byte[] thirty2BytesSixthByteOneOtherZeroArr  = new byte[]{ 
                                                                0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x80,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00
                                                        };
        /// <summary>
        /// 0x80 at index 25.
        /// </summary>
        public static byte[] thirty2BytesSeventhByteOneOtherZeroArr = new byte[]{ 
                                                                0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x80,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00
                                                        };
        /// <summary>
        /// 0x80 at index 29, the second byte of the last 4-byte group.
        /// </summary>
        public static byte[] thirty2BytesEighthByteOneOtherZeroArr = new byte[]{ 
                                                                0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x00,0x00,0x00,
                                                                 0x00,0x80,0x00,0x00
                                                        };
        #endregion

        #region Unused by Module Xbar Mixer
        /// <summary>
        /// 20 zero bytes; 20 is 0x14, the byte count given to every biquad and loudness interface.
        /// </summary>
        public static byte[] twentyBytesZeroArr = new byte[20];
        #endregion
        /// <summary>
        /// The log clearing and the rateList fill run outside the try. A failure there escapes the
        /// static constructor, and the runtime then reports a TypeInitializationException on every
        /// later use of the class. Failures inside the try are only logged, and every step after
        /// the failing one is skipped.
        /// </summary>
        static SCSGUIConstants()
        {
            /* flush the old log file*/
            SDS_FileUtils.WriteToFile(logFileName, "");
            // rateList must be filled before registerDataModel runs, because the DRC, biquad and
            // loudness builders loop over it; with an empty list no per-rate model would exist.
            // The order here also fixes the order of those loops.
            rateList.Add("Rate32");
            rateList.Add("Rate44");
            rateList.Add("Rate48");
            rateList.Add("Rate88");
            rateList.Add("Rate96");
            rateList.Add("Rate176");
            rateList.Add("Rate192");
            try
            {
                // A duplicate key here throws from Dictionary.Add. The catch then logs it and
                // skips the driver creation and the table fill, leaving i2c null and volumeTable
                // all zeros.
                registerDataModel();

                // i2c is null at this point unless code that ran earlier in type initialization
                // set it. The check leaves any existing driver in place.
                if (null == i2c)
                    i2c = CreateI2CInstance();
                // The table maps an index to a dB value: indices 0 and 1 are both 17.75, and each
                // step down subtracts 0.25, so table[i] = 17.75 − 0.25·(i−1) for 1 ≤ i ≤ 580.
                // table[72] is 0 and table[580] is −127, matching volumeMax and volumeMin. 17.75
                // and 0.25 are exact binary fractions, so every entry is exact; that lets
                // getVolumeIdx compare with ==.
                double start = 17.75d, increment = 0.25d;
                volumeTable[0] = start;
                volumeTable[1] = start;

                for (int i = 2; i < MAX_IDX; i++)
                {
                    // Entries 581 through 1023 are set to MUTE's value, 581, rather than a dB
                    // value.
                    if (i <= 580)
                        volumeTable[i] = volumeTable[i - 1] - increment;
                    else
                        volumeTable[i] = MUTE;
                }
            }
            catch (Exception exp)
            {
                // The message is logged without a separator between the fixed text and
                // exp.Message.
                SCSGUIConstants.writeToLogFile("Exception at static block" + exp.Message);
            }
        }

        /** Creates the I2C driver instance */
        public static I2CEx CreateI2CInstance()
        {
            // Called once from the static constructor when i2c is still null. Each call returns a
            // new driver object; assigning it to i2c is the caller's job.
            I2CEx i2cInstance = new I2CEx();
            return i2cInstance;
        }

        #region internal methods used by constructor

        /// <summary>
        /// Order matters. setInactiveBiquad must come before the biquad and loudness builders,
        /// which consult inActiveBiquadNameValuePair. setAciveFlagForI2CInterface must come last
        /// because it looks up the two mixer models built earlier. A second call throws at the
        /// first Dictionary.Add of a key that is already present.
        /// </summary>
        public static void registerDataModel()
        {
            // Fills the table of addresses to disable at Rate192; the per-rate builders below read
            // it.
            setInactiveBiquad();
            // Seeds bankSet before anything uses it; initializeI2cInterfaceForBanking is not among
            // the calls.
            initializeBankSetting();
            initializeI2cInterfaceForEVM();
            initializeI2cInterfaceForModulationLimit();
            initializeI2cInterfaceForOutputMux();
            initializeI2cInterfaceForInputMux();
            initializeI2cInterfaceForXbarMixer8x8();
            initializeI2cInterfaceForBassManagementRegisters();
            // Builds 56 biquad models per rate, 392 for the seven rates.
            initializeI2cInterfaceForBiquads(); ;
            initializeI2cInterfaceForTones();
            initializeI2cInterfaceForLoudness();
            initializeI2cInterfaceForDRCs();
            initializeI2cInterfaceForVolumes();
            initializeI2cInterfaceForOutputMixer();
            initializeI2cInterfaceForI2S();
            initializeI2cInterfaceForEnergyManagementRegisters();
            initializeI2cInterfaceForEnergyManager();
            initializeI2cInterfaceForChannelConfigRegisters();
            initializeI2cInterfaceForGeneralControls();
            initializeI2CInterfaceForPSVCRange();
            initializeI2cInterfaceForAMMode();
            // At startup CurrentRate is "Rate48", so this leaves every mixer interface active.
            setAciveFlagForI2CInterface();
        }

        /* start of input mux and output mux*/
        public static void initializeI2cInterfaceForInputMux()
        {
            // Four one-byte registers at 0x30 through 0x33. Each gets two byte arrays with
            // identical contents (0x01, 0x23, 0x45, 0x67 in turn).
            I2CInterface I2SForInput = new I2CInterface(InputMuxIntf1, 0x30, 0x01, new byte[] { 0x01 }, new byte[] { 0x01 });
            I2CInterface DIR1ForInput = new I2CInterface(InputMuxIntf2, 0x31, 0x01, new byte[] { 0x23 }, new byte[] { 0x23 });
            I2CInterface DIT0ForInput = new I2CInterface(InputMuxIntf3, 0x32, 0x01, new byte[] { 0x45 }, new byte[] { 0x45 });
            I2CInterface DIT1ForInput = new I2CInterface(InputMuxIntf4, 0x33, 0x01, new byte[] { 0x67 }, new byte[] { 0x67 });

            List<I2CInterface> inputMuxRegList = new List<I2CInterface>();
            inputMuxRegList.Add(I2SForInput);
            inputMuxRegList.Add(DIR1ForInput);
            inputMuxRegList.Add(DIT0ForInput);
            inputMuxRegList.Add(DIT1ForInput);

            // The model is registered under InputMux, the key getInputMuxDataModel and
            // onConnectProcessing use.
            InputMuxDataModel dmodel = new InputMuxDataModel(InputMux, inputMuxRegList);

            //add the properties of input output mux
            dmodel.propNameValuePair.Add(Ch1_Source, "0");
            // Channel n's source defaults to n − 1, so channel 1 gets "0" and channel 8 gets "7".
            // ModulationScheme and MidZRamp are seeded with the same values the modulation limit
            // model receives.
            dmodel.propNameValuePair.Add(Ch2_Source, "1");
            dmodel.propNameValuePair.Add(Ch3_Source, "2");
            dmodel.propNameValuePair.Add(Ch4_Source, "3");
            dmodel.propNameValuePair.Add(Ch5_Source, "4");
            dmodel.propNameValuePair.Add(Ch6_Source, "5");
            dmodel.propNameValuePair.Add(Ch7_Source, "6");
            dmodel.propNameValuePair.Add(Ch8_Source, "7");
            dmodel.propNameValuePair.Add(ModulationScheme, "AD");
            dmodel.propNameValuePair.Add(MidZRamp, "Disabled");


            // Dictionary.Add throws if InputMux is already present, so this builder runs once per
            // process.
            dataModelList.Add(InputMux, dmodel);

            // The explicit return has no effect; the method would return here anyway.
            return;
        }
        /// <summary>
        /// Mirrors the input mux builder with four one-byte registers at 0x34 through 0x37 and the
        /// same byte defaults.
        /// </summary>
        public static void initializeI2cInterfaceForOutputMux()
        {
            // Same byte defaults as the input mux registers (0x01, 0x23, 0x45, 0x67), at 0x34 to
            // 0x37.
            I2CInterface I2SForOutput = new I2CInterface(OutputMuxIntf1, 0x34, 0x01, new byte[] { 0x01 }, new byte[] { 0x01 });
            I2CInterface DIR1ForOutput = new I2CInterface(OutputMuxIntf2, 0x35, 0x01, new byte[] { 0x23 }, new byte[] { 0x23 });
            I2CInterface DIT0ForOutput = new I2CInterface(OutputMuxIntf3, 0x36, 0x01, new byte[] { 0x45 }, new byte[] { 0x45 });
            I2CInterface DIT1ForOutput = new I2CInterface(OutputMuxIntf4, 0x37, 0x01, new byte[] { 0x67 }, new byte[] { 0x67 });

            List<I2CInterface> outputMuxRegList = new List<I2CInterface>();
            outputMuxRegList.Add(I2SForOutput);
            outputMuxRegList.Add(DIR1ForOutput);
            outputMuxRegList.Add(DIT0ForOutput);
            outputMuxRegList.Add(DIT1ForOutput);

            // The model is constructed with the InputMux name but stored in the registry under the
            // OutputMux key; lookups use the registry key.
            OutputMuxDataModel dmodel = new OutputMuxDataModel(InputMux, outputMuxRegList);

            //add the properties of input output mux
            dmodel.propNameValuePair.Add(Ch1_Source, "0");
            // Channel sources 1 to 8 default to "0" to "7", the same as the input mux.
            // ModulationScheme and MidZRamp are not added to this model.
            dmodel.propNameValuePair.Add(Ch2_Source, "1");
            dmodel.propNameValuePair.Add(Ch3_Source, "2");
            dmodel.propNameValuePair.Add(Ch4_Source, "3");
            dmodel.propNameValuePair.Add(Ch5_Source, "4");
            dmodel.propNameValuePair.Add(Ch6_Source, "5");
            dmodel.propNameValuePair.Add(Ch7_Source, "6");
            dmodel.propNameValuePair.Add(Ch8_Source, "7");

            // Registered under OutputMux, which getOutputMuxDataModel and onConnectProcessing
            // read.
            dataModelList.Add(OutputMux, dmodel);

        }

        /* end of input mux and output mux*/

        public static void initializeI2cInterfaceForModulationLimit()
        {
            // Four one-byte registers 0x16 to 0x19, each with 0x77 as both byte arrays. Together
            // with the eight per-channel modulation properties, that gives two properties per
            // register.
            I2CInterface ChannelConfigRegister1 = new I2CInterface(ModulationLimitIntf1, 0x16, 0x01, new byte[] { 0x77 }, new byte[] { 0x77 });
            I2CInterface ChannelConfigRegister2 = new I2CInterface(ModulationLimitIntf2, 0x17, 0x01, new byte[] { 0x77 }, new byte[] { 0x77 });
            I2CInterface ChannelConfigRegister3 = new I2CInterface(ModulationLimitIntf3, 0x18, 0x01, new byte[] { 0x77 }, new byte[] { 0x77 });
            I2CInterface ChannelConfigRegister4 = new I2CInterface(ModulationLimitIntf4, 0x19, 0x01, new byte[] { 0x77 }, new byte[] { 0x77 });
            // Register 0x14 backs the automute delay and input threshold properties; its default
            // byte is 0x44.
            I2CInterface AutoMuteDelayThresholdRegister = new I2CInterface(AutoMuteDelayThreshold, 0x14, 0x01, new byte[] { 0x44 }, new byte[] { 0x44 });
            I2CInterface PWMOutputRegister = new I2CInterface(PWMOutputInterface, 0x15, 0x01, new byte[] { 0x05 }, new byte[] { 0x05 });
            // Register 0x27 backs the PWM shutdown properties; its default byte is 0x00, matching
            // the "0" defaults below.
            I2CInterface PWMShutdownChRegister = new I2CInterface(PWMShutdownCh, 0x27, 0x01, new byte[] { 0x0 }, new byte[] { 0x0 });

            List<I2CInterface> modulationLimitRegList = new List<I2CInterface>();
            modulationLimitRegList.Add(ChannelConfigRegister1);
            modulationLimitRegList.Add(ChannelConfigRegister2);
            modulationLimitRegList.Add(ChannelConfigRegister3);
            modulationLimitRegList.Add(ChannelConfigRegister4);
            modulationLimitRegList.Add(AutoMuteDelayThresholdRegister);
            modulationLimitRegList.Add(PWMOutputRegister);
            modulationLimitRegList.Add(PWMShutdownChRegister);

            // One model holds all seven registers, in the order 0x16, 0x17, 0x18, 0x19, 0x14,
            // 0x15, 0x27.
            ModulationLimitDataModel dmodel = new ModulationLimitDataModel(ModulationLimit, modulationLimitRegList);
            // All eight channel modulation settings start at "7".
            dmodel.propNameValuePair.Add(Ch1Modulation, "7");
            dmodel.propNameValuePair.Add(Ch2Modulation, "7");
            dmodel.propNameValuePair.Add(Ch3Modulation, "7");
            dmodel.propNameValuePair.Add(Ch4Modulation, "7");
            dmodel.propNameValuePair.Add(Ch5Modulation, "7");
            dmodel.propNameValuePair.Add(Ch6Modulation, "7");
            dmodel.propNameValuePair.Add(Ch7Modulation, "7");
            dmodel.propNameValuePair.Add(Ch8Modulation, "7");

            // IOAutomuteDelay starts at "4", one of the sixteen delay choices.
            dmodel.propNameValuePair.Add(IOAutomuteDelay, "4");

            // InputAutomuteThreshold starts at "64".
            dmodel.propNameValuePair.Add(InputAutomuteThreshold, "64");

            // PWMOutputThreshold starts at "0" and PWMOutputBackEnd at "5".
            dmodel.propNameValuePair.Add(PWMOutputThreshold, "0");
            dmodel.propNameValuePair.Add(PWMOutputBackEnd, "5");

            // The same two keys and values are also added to the input mux model.
            dmodel.propNameValuePair.Add(ModulationScheme, "AD");
            dmodel.propNameValuePair.Add(MidZRamp, "Disabled");

            // The all-channels shutdown flag and the eight per-channel flags start at "0",
            // matching the 0x00 default of register 0x27.
            dmodel.propNameValuePair.Add(PWMShutdownChAll, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh1, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh2, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh3, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh4, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh5, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh6, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh7, "0");
            dmodel.propNameValuePair.Add(PWMShutdownCh8, "0");

            // Registered under ModulationLimit, read by getModulationLimitDataModel and
            // onConnectProcessing.
            dataModelList.Add(ModulationLimit, dmodel);

        }

        /* start of ChannelConfigDataModel*/
        public static void initializeI2cInterfaceForChannelConfigRegisters()
        {

            // Eight one-byte registers at 0x05 through 0x0C, each defaulting to 0xE0 for both byte
            // arrays.
            I2CInterface configRegister1 = new I2CInterface(ChCOnfigurationInterface1, 0x05, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });
            I2CInterface configRegister2 = new I2CInterface(ChCOnfigurationInterface2, 0x06, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });
            I2CInterface configRegister3 = new I2CInterface(ChCOnfigurationInterface3, 0x07, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });
            I2CInterface configRegister4 = new I2CInterface(ChCOnfigurationInterface4, 0x08, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });
            I2CInterface configRegister5 = new I2CInterface(ChCOnfigurationInterface5, 0x09, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });
            I2CInterface configRegister6 = new I2CInterface(ChCOnfigurationInterface6, 0x0A, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });
            I2CInterface configRegister7 = new I2CInterface(ChCOnfigurationInterface7, 0x0B, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });
            I2CInterface configRegister8 = new I2CInterface(ChCOnfigurationInterface8, 0x0C, 0x01, new byte[] { 0xE0 }, new byte[] { 0xE0 });

            List<I2CInterface> configurationRegList = new List<I2CInterface>();
            configurationRegList.Add(configRegister1);
            configurationRegList.Add(configRegister2);
            configurationRegList.Add(configRegister3);
            configurationRegList.Add(configRegister4);
            configurationRegList.Add(configRegister5);
            configurationRegList.Add(configRegister6);
            configurationRegList.Add(configRegister7);
            configurationRegList.Add(configRegister8);
            
            // Stored under ChannelConfigurationGUI.
            ChannelConfigDataModel dmodel = new ChannelConfigDataModel(ChannelConfigurationGUI, configurationRegList);

            //defaultProperties;
            dmodel.propNameValuePair.Add((CalteZa.Gde.SCSGUIConstants.changedProperty), "");
            // The loop count comes from ChannelConfigDataModel.ChannelCount. Keys take the
            // zero-based index as a prefix, for example "0_BitD7" for the register at 0x05.
            for (int i = 0; i < ChannelConfigDataModel.ChannelCount; i++)
            {
                // The seven bit defaults are the bit weights or 0: D7 = 128, D6 = 64, D5 = 32,
                // D4..D1 = 0. They sum to 224 = 0xE0, the same byte each register is given as its
                // default above.
                dmodel.propNameValuePair.Add((i + "_" + BitD7), "128");

                dmodel.propNameValuePair.Add((i + "_" + BitD6), "64");

                dmodel.propNameValuePair.Add((i + "_" + BitD5), "32");

                dmodel.propNameValuePair.Add((i + "_" + BitD4), "0");

                dmodel.propNameValuePair.Add((i + "_" + BitD3), "0");

                dmodel.propNameValuePair.Add((i + "_" + BitD2), "0");
                dmodel.propNameValuePair.Add((i + "_" + BitD1), "0");
            }

            // Dictionary.Add throws if this builder runs a second time.
            dataModelList.Add(ChannelConfigurationGUI, dmodel);


        }
        /* end of ChannelConfigDataModel*/

        public static void initializeI2CInterfaceForPSVCRange()
        {
            // One 4-byte register at 0xDF whose last default byte is 0x02, the same number as the
            // "2" given to PSVCRangeValues below.
            I2CInterface PSVCRangeRegisterInterfaceObj = new I2CInterface(PSVCRangeRegisterInterface, 0xDF, 0x04, new byte[] { 0x00, 0x00, 0x00, 0x02 }, new byte[] { 0x00, 0x00, 0x00, 0x02 });

            List<I2CInterface> psvcRangeRegList = new List<I2CInterface>();
            psvcRangeRegList.Add(PSVCRangeRegisterInterfaceObj);
            PSVCRangeRegisterDataModel dmodel = new PSVCRangeRegisterDataModel(PSVCRangeRegisterGUI, psvcRangeRegList);

            // The single property starts at "2".
            dmodel.propNameValuePair.Add(PSVCRangeValues, "2");

            dataModelList.Add(PSVCRangeRegisterGUI, dmodel);
        }

        public static void initializeI2cInterfaceForGeneralControls()
        {
            // One 4-byte register at 0xE0 given the shared fourByteZeroArr for both byte arrays.
            I2CInterface GeneralControlInterfaceObj = new I2CInterface(GeneralControlInterface, 0xE0, 0x04, fourByteZeroArr, fourByteZeroArr);

            List<I2CInterface> generalControlRegList = new List<I2CInterface>();
            generalControlRegList.Add(GeneralControlInterfaceObj);
            GeneralControlDataModel dmodel = new GeneralControlDataModel(GeneralControlGUI, generalControlRegList);

            // All four general control properties start at "0".
            dmodel.propNameValuePair.Add(LoudnessFilter, "0");
            dmodel.propNameValuePair.Add(PSVCFilter, "0");
            dmodel.propNameValuePair.Add(ChannelSetting, "0");
            dmodel.propNameValuePair.Add(SubwooferSetting, "0");


            dataModelList.Add(GeneralControlGUI, dmodel);
        }

        public static void initializeI2cInterfaceForAMMode()
        {
            // One 4-byte register at 0xDE, also given the shared fourByteZeroArr.
            I2CInterface AMModeRegisterInterfaceObj = new I2CInterface(AMModeRegisterInterface, 0xDE, 0x04, fourByteZeroArr, fourByteZeroArr);

            List<I2CInterface> amModeRegisterRegList = new List<I2CInterface>();
            amModeRegisterRegList.Add(AMModeRegisterInterfaceObj);
            AMModeRegisterDataModel dmodel = new AMModeRegisterDataModel(AMModeRegisterGUI, amModeRegisterRegList);

            // The mode, sequence and frequency settings start at "0".
            dmodel.propNameValuePair.Add(AMMode, "0");
            dmodel.propNameValuePair.Add(Sequence, "0");
            dmodel.propNameValuePair.Add(Frequency, "0");

            dmodel.propNameValuePair.Add(BCDBinaryTune, "0");

            dmodel.propNameValuePair.Add(BCDFrequency, "0");
            dmodel.propNameValuePair.Add(BinaryFrequency, "0");

            // Sixteen bit properties, D0 to D15, all starting at "0".
            dmodel.propNameValuePair.Add(Bit_D0, "0");
            dmodel.propNameValuePair.Add(Bit_D1, "0");
            dmodel.propNameValuePair.Add(Bit_D2, "0");
            dmodel.propNameValuePair.Add(Bit_D3, "0");
            dmodel.propNameValuePair.Add(Bit_D4, "0");
            dmodel.propNameValuePair.Add(Bit_D5, "0");
            dmodel.propNameValuePair.Add(Bit_D6, "0");
            dmodel.propNameValuePair.Add(Bit_D7, "0");
            dmodel.propNameValuePair.Add(Bit_D8, "0");
            dmodel.propNameValuePair.Add(Bit_D9, "0");
            dmodel.propNameValuePair.Add(Bit_D10, "0");
            dmodel.propNameValuePair.Add(Bit_D11, "0");
            dmodel.propNameValuePair.Add(Bit_D12, "0");
            dmodel.propNameValuePair.Add(Bit_D13, "0");
            dmodel.propNameValuePair.Add(Bit_D14, "0");
            dmodel.propNameValuePair.Add(Bit_D15, "0");


            // Stored under AMModeRegisterGUI.
            dataModelList.Add(AMModeRegisterGUI, dmodel);
        }

        #region Constructors

        /** This is applicable to Rate192 only */
        public static void setInactiveBiquad()
        {
            // Keys and values are identical strings in the form "rate|address". The address is
            // upper-case hex without a leading 0x, which is exactly what the lookups build with
            // Convert.ToString(address, 16).ToUpper(). The indexer is used, so calling this again
            // overwrites instead of throwing.
            inActiveBiquadNameValuePair["Rate192|56"] = "Rate192|56";
            inActiveBiquadNameValuePair["Rate192|57"] = "Rate192|57";
            // Through the biquad address scheme 0x51 + 7·(ch−1) + (inst−1), these 24 entries cover
            // instances 6 and 7 of channels 1 to 4, all seven instances of channels 5 and 6, and
            // instance 7 of channels 7 and 8. For example 0x5D − 0x51 = 12 → Ch2 Inst6.
            inActiveBiquadNameValuePair["Rate192|5D"] = "Rate192|5D";
            inActiveBiquadNameValuePair["Rate192|5E"] = "Rate192|5E";
            inActiveBiquadNameValuePair["Rate192|64"] = "Rate192|64";
            inActiveBiquadNameValuePair["Rate192|65"] = "Rate192|65";
            inActiveBiquadNameValuePair["Rate192|6B"] = "Rate192|6B";
            inActiveBiquadNameValuePair["Rate192|6C"] = "Rate192|6C";
            // 0x6D through 0x7A is the block 28 to 41 past 0x51, which is Ch5 Inst1 through Ch6
            // Inst7.
            inActiveBiquadNameValuePair["Rate192|6D"] = "Rate192|6D";
            inActiveBiquadNameValuePair["Rate192|6E"] = "Rate192|6E";
            inActiveBiquadNameValuePair["Rate192|6F"] = "Rate192|6F";
            inActiveBiquadNameValuePair["Rate192|70"] = "Rate192|70";
            inActiveBiquadNameValuePair["Rate192|71"] = "Rate192|71";
            inActiveBiquadNameValuePair["Rate192|72"] = "Rate192|72";
            inActiveBiquadNameValuePair["Rate192|73"] = "Rate192|73";
            inActiveBiquadNameValuePair["Rate192|74"] = "Rate192|74";
            inActiveBiquadNameValuePair["Rate192|75"] = "Rate192|75";
            inActiveBiquadNameValuePair["Rate192|76"] = "Rate192|76";
            inActiveBiquadNameValuePair["Rate192|77"] = "Rate192|77";
            inActiveBiquadNameValuePair["Rate192|78"] = "Rate192|78";
            inActiveBiquadNameValuePair["Rate192|79"] = "Rate192|79";
            inActiveBiquadNameValuePair["Rate192|7A"] = "Rate192|7A";
            // 0x81 − 0x51 = 48 → Ch7 Inst7.
            inActiveBiquadNameValuePair["Rate192|81"] = "Rate192|81";
            // 0x88 − 0x51 = 55 → Ch8 Inst7, the last biquad address.
            inActiveBiquadNameValuePair["Rate192|88"] = "Rate192|88";

        }
        public static void initializeI2cInterfaceForEnergyManagementRegisters()
        {
            // Eight 4-byte registers at 0xB3 through 0xBA, each given its own new zero array
            // except the fifth.
            I2CInterface energyManagement1I2C = new I2CInterface(EnergyManagementRegister1, 0xB3, 4, new byte[4], new byte[4]);
            I2CInterface energyManagement2I2C = new I2CInterface(EnergyManagementRegister2, 0xB4, 4, new byte[4], new byte[4]);
            I2CInterface energyManagement3I2C = new I2CInterface(EnergyManagementRegister3, 0xB5, 4, new byte[4], new byte[4]);
            I2CInterface energyManagement4I2C = new I2CInterface(EnergyManagementRegister4, 0xB6, 4, new byte[4], new byte[4]);
            //Unity register. i.e. d12 of register 183 is likely to be set
            I2CInterface energyManagement5I2C = new I2CInterface(EnergyManagementRegister5, 0xB7, 4, new byte[] { 0, 0x80, 0, 0 }, new byte[] { 0, 0x80, 0, 0 });
            // Registers 6 to 8 at 0xB8, 0xB9 and 0xBA return to all-zero defaults.
            I2CInterface energyManagement6I2C = new I2CInterface(EnergyManagementRegister6, 0xB8, 4, new byte[4], new byte[4]);
            I2CInterface energyManagement7I2C = new I2CInterface(EnergyManagementRegister7, 0xB9, 4, new byte[4], new byte[4]);
            I2CInterface energyManagement8I2C = new I2CInterface(EnergyManagementRegister8, 0xBA, 4, new byte[4], new byte[4]);

            List<I2CInterface> energyManagementRegList = new List<I2CInterface>();

            energyManagementRegList.Add(energyManagement1I2C);
            energyManagementRegList.Add(energyManagement2I2C);
            energyManagementRegList.Add(energyManagement3I2C);
            energyManagementRegList.Add(energyManagement4I2C);
            energyManagementRegList.Add(energyManagement5I2C);
            energyManagementRegList.Add(energyManagement6I2C);
            energyManagementRegList.Add(energyManagement7I2C);
            energyManagementRegList.Add(energyManagement8I2C);

            // All eight registers go into one model stored under EnergyManagementRegisters.
            EnergyManagementRegistersDataModel dmodel = new EnergyManagementRegistersDataModel(EnergyManagementRegisters, energyManagementRegList);

            #region properties of EnergyManagementRegisters
            // All eight coefficients start at "1".
            dmodel.propNameValuePair.Add(EnergyManagementCoeff1, "1");
            dmodel.propNameValuePair.Add(EnergyManagementCoeff2, "1");
            dmodel.propNameValuePair.Add(EnergyManagementCoeff3, "1");
            dmodel.propNameValuePair.Add(EnergyManagementCoeff4, "1");
            dmodel.propNameValuePair.Add(EnergyManagementCoeff5, "1");
            dmodel.propNameValuePair.Add(EnergyManagementCoeff6, "1");
            dmodel.propNameValuePair.Add(EnergyManagementCoeff7, "1");
            dmodel.propNameValuePair.Add(EnergyManagementCoeff8, "1");
            #endregion properties of EnergyManagementRegisters

            // Dictionary.Add throws on a second run.
            dataModelList.Add(EnergyManagementRegisters, dmodel);
        }
        /// <summary>
        /// Builds five registers: one 16-byte register at 0xB2 and four 4-byte ones at 0xBB through
        /// 0xBE. Properties are set through the indexer rather than Add, so duplicates in this
        /// block overwrite instead of throwing; the final registry Add still throws on a second
        /// run.
        /// </summary>
        public static void initializeI2cInterfaceForEnergyManager()
        {

            #region Initialise Data Model
            //the values to be set for this register are set when the GUI is opened
            I2CInterface energyManager = new I2CInterface(EnergyManagerSatelliteEnergy, 0xB2, 16, new byte[16], new byte[16]);

            //the values to be set for this register are set when the GUI is opened
            I2CInterface energyManagerSatelliteThreshold = new I2CInterface(EnergyManagerSatelliteThreshold, 0xBB, 4, new byte[4], new byte[4]);

            // Satellite low threshold at 0xBC sits between the satellite threshold (0xBB) and the
            // sub threshold (0xBD).
            I2CInterface energyManagerSatelliteLowThreshold = new I2CInterface(EnergyManagerSatelliteLowThreshold, 0xBC, 4, new byte[4], new byte[4]);

            //the values to be set for this register are set when the GUI is opened
            I2CInterface energyManagerSubThreshold = new I2CInterface(EnergyManagerSubThreshold, 0xBD, 4, new byte[4], new byte[4]);

            // Sub low threshold at 0xBE, the last of the four 4-byte registers.
            I2CInterface energyManagerSubLowThreshold = new I2CInterface(EnergyManagerSubLowThreshold, 0xBE, 4, new byte[4], new byte[4]);
            List<I2CInterface> energyManagerRegList = new List<I2CInterface>();
            energyManagerRegList.Add(energyManager);
            energyManagerRegList.Add(energyManagerSatelliteThreshold);
            energyManagerRegList.Add(energyManagerSatelliteLowThreshold);
            energyManagerRegList.Add(energyManagerSubThreshold);
            energyManagerRegList.Add(energyManagerSubLowThreshold);
            #endregion

            // The model keeps the order 0xB2, 0xBB, 0xBC, 0xBD, 0xBE.
            EnergyManagerDataModel dmodel = new EnergyManagerDataModel(EnergyManager, energyManagerRegList);
            #region Properties
            // All six energy manager values start at "0".
            dmodel.propNameValuePair[EnergyManagerSatelliteThreshold] = "0";
            dmodel.propNameValuePair[EnergyManagerSatelliteEnergy] = "0";
            dmodel.propNameValuePair[EnergyManagerSubThreshold] = "0";
            dmodel.propNameValuePair[EnergyManagerSubEnergy] = "0";
            dmodel.propNameValuePair[EnergyManagerSatelliteLowThreshold] = "0";
            dmodel.propNameValuePair[EnergyManagerSubLowThreshold] = "0";
            dmodel.propNameValuePair[SCSGUIConstants.changedProperty] = "";
            #endregion
            // Stored under EnergyManager.
            dataModelList.Add(EnergyManager, dmodel);
        }
        /** Initializing IntefaceRegister class for I2S */
        public static void initializeI2cInterfaceForI2S()
        {
            //Register Addresses & byte size
            I2CInterface i2sIntf1Obj = new I2CInterface(I2SIntf1, 0xE3, 0x04, new byte[4], new byte[4]);
            // Six 4-byte registers at 0xE3 through 0xE8, each with its own zero arrays.
            I2CInterface i2sIntf2Obj = new I2CInterface(I2SIntf2, 0xE4, 0x04, new byte[4], new byte[4]);
            I2CInterface i2sIntf3Obj = new I2CInterface(I2SIntf3, 0xE5, 0x04, new byte[4], new byte[4]);
            I2CInterface i2sIntf4Obj = new I2CInterface(I2SIntf4, 0xE6, 0x04, new byte[4], new byte[4]);
            I2CInterface i2sIntf5Obj = new I2CInterface(I2SIntf5, 0xE7, 0x04, new byte[4], new byte[4]);
            I2CInterface i2sIntf6Obj = new I2CInterface(I2SIntf6, 0xE8, 0x04, new byte[4], new byte[4]);

            List<I2CInterface> I2SRegList = new List<I2CInterface>();
            I2SRegList.Add(i2sIntf1Obj);
            I2SRegList.Add(i2sIntf2Obj);
            I2SRegList.Add(i2sIntf3Obj);
            I2SRegList.Add(i2sIntf4Obj);
            I2SRegList.Add(i2sIntf5Obj);
            I2SRegList.Add(i2sIntf6Obj);

            // The I2S model bundles all six registers under the key I2S.
            I2SDataModel dmodel = new I2SDataModel(I2S, I2SRegList);
            // Left-output mix defaults; ls and rs carry negative values for the left output.
            dmodel.propNameValuePair[l_out_l] = "1";
            dmodel.propNameValuePair[l_out_c] = "0.707";
            dmodel.propNameValuePair[l_out_ls] = "-0.707";
            dmodel.propNameValuePair[l_out_rs] = "-0.707";

            // Right-output mix defaults; same magnitudes as the left with positive ls and rs.
            dmodel.propNameValuePair[r_out_l] = "1";
            dmodel.propNameValuePair[r_out_c] = "0.707";
            dmodel.propNameValuePair[r_out_ls] = "0.707";
            dmodel.propNameValuePair[r_out_rs] = "0.707";
            // The indexer is used for every property, so a repeated key overwrites instead of
            // throwing.
            dmodel.propNameValuePair[SCSGUIConstants.changedProperty] = "";

            dataModelList.Add(I2S, dmodel);

        }

        public static void initializeI2cInterfaceForBanking()
        {
            // One 4-byte register at 0x40, the same address the banking methods write directly
            // through i2c.
            I2CInterface bankControlRegisterI2CIntf = new I2CInterface(BankControl, 0x40, 0x04, new byte[] { 0x00, /*fakeByte---will not be used*/ 0x00, 0xFF, /*fakeByte */ 0x00 }, new byte[] { 0x00, /*fakeByte----will not be used*/ 0x00, 0xFF,/*fakeByte */ 0x00 });



            // This model type takes the interface directly rather than a list.
            BankControlRegisterDataModel dmodel = new BankControlRegisterDataModel(bankControlRegisterI2CIntf);

            // Stored under BankControlRegister. registerDataModel does not call this method, so
            // the entry exists only if some other code calls it.
            dataModelList.Add(BankControlRegister, dmodel);

        }
        public static void initializeBankSetting()
        {
            // Resets the selection to ManualBank1 on every call, even when the maps below already
            // hold entries.
            bankSet.bankSelected = ManualBank1;
            // Each entry is added only when missing, so a repeated call keeps whatever values are
            // already there. For example a changed mainRate value survives, while bankSelected
            // above is still reset.
            if (!bankSet.bank1RateMap.ContainsKey(mainRate))
            {
                // Bank 1 defaults: main rate "48", plus entries for 48, 32 and 44.
                // getManualBank1RegisterValue turns these into 0x1000 | 0x8000 | 0x2000 = 0xB000.
                bankSet.bank1RateMap.Add(mainRate, rate48);
            }
            if (!bankSet.bank1RateMap.ContainsKey(rate48))
            {
                bankSet.bank1RateMap.Add(rate48, rate48);
            }
            if (!bankSet.bank1RateMap.ContainsKey(rate32))
            {
                bankSet.bank1RateMap.Add(rate32, rate32);
            }
            if (!bankSet.bank1RateMap.ContainsKey(rate44))
            {
                bankSet.bank1RateMap.Add(rate44, rate44);
            }
            // Bank 2 defaults: main rate "96", plus 96 and 88. getManualBank2RegisterValue gives
            // 0x10000 | 0x4 | 0x8 = 0x1000C.
            if (!bankSet.bank2RateMap.ContainsKey(mainRate))
            {
                bankSet.bank2RateMap.Add(mainRate, rate96);
            }
            if (!bankSet.bank2RateMap.ContainsKey(rate96))
            {
                bankSet.bank2RateMap.Add(rate96, rate96);
            }
            if (!bankSet.bank2RateMap.ContainsKey(rate88))
            {
                bankSet.bank2RateMap.Add(rate88, rate88);
            }
            // Bank 3 defaults: main rate "192", plus 192 and 176. getManualBank3RegisterValue
            // ignores the map and returns 0x20000.
            if (!bankSet.bank3RateMap.ContainsKey(mainRate))
            {
                bankSet.bank3RateMap.Add(mainRate, rate192);
            }
            if (!bankSet.bank3RateMap.ContainsKey(rate192))
            {
                bankSet.bank3RateMap.Add(rate192, rate192);
            }
            if (!bankSet.bank3RateMap.ContainsKey(rate176))
            {
                bankSet.bank3RateMap.Add(rate176, rate176);
            }
        }
        public static void initializeI2cInterfaceForBassManagementRegisters()
        {
            // Eight 4-byte registers at 0x49 through 0x50.
            I2CInterface BassManagementRegister1I2C = new I2CInterface(BassManagementRegister1, 0x49, 4, new byte[4], new byte[4]);

            I2CInterface BassManagementRegister2I2C = new I2CInterface(BassManagementRegister2, 0x4A, 4, new byte[4], new byte[4]);
            I2CInterface BassManagementRegister3I2C = new I2CInterface(BassManagementRegister3, 0x4B, 4, new byte[4], new byte[4]);
            I2CInterface BassManagementRegister4I2C = new I2CInterface(BassManagementRegister4, 0x4C, 4, new byte[4], new byte[4]);
            // Register 5 at 0x4D is the only one with a nonzero default, bytes {0, 0x80, 0, 0}.
            I2CInterface BassManagementRegister5I2C = new I2CInterface(BassManagementRegister5, 0x4D, 4, new byte[] { 0, 0x80, 0, 0 }, new byte[] { 0, 0x80, 0, 0 });
            I2CInterface BassManagementRegister6I2C = new I2CInterface(BassManagementRegister6, 0x4E, 4, new byte[4], new byte[4]);
            I2CInterface BassManagementRegister7I2C = new I2CInterface(BassManagementRegister7, 0x4F, 4, new byte[4], new byte[4]);
            I2CInterface BassManagementRegister8I2C = new I2CInterface(BassManagementRegister8, 0x50, 4, new byte[4], new byte[4]);

            List<I2CInterface> BassManagementRegList = new List<I2CInterface>();
            BassManagementRegList.Add(BassManagementRegister1I2C);
            BassManagementRegList.Add(BassManagementRegister2I2C);
            BassManagementRegList.Add(BassManagementRegister3I2C);
            BassManagementRegList.Add(BassManagementRegister4I2C);
            BassManagementRegList.Add(BassManagementRegister5I2C);
            BassManagementRegList.Add(BassManagementRegister6I2C);
            BassManagementRegList.Add(BassManagementRegister7I2C);
            BassManagementRegList.Add(BassManagementRegister8I2C);

            // Stored under BassManagementRegisters.
            BassManagementRegistersDataModel dmodel = new BassManagementRegistersDataModel(BassManagementRegisters, BassManagementRegList);
            dmodel.propNameValuePair.Add(BassManagementCoeff1, "0");
            dmodel.propNameValuePair.Add(BassManagementCoeff2, "0");
            dmodel.propNameValuePair.Add(BassManagementCoeff3, "0");
            dmodel.propNameValuePair.Add(BassManagementCoeff4, "0");
            // Coefficient 5 is the only one starting at "1", in step with the fifth register's
            // nonzero default.
            dmodel.propNameValuePair.Add(BassManagementCoeff5, "1");
            dmodel.propNameValuePair.Add(BassManagementCoeff6, "0");
            dmodel.propNameValuePair.Add(BassManagementCoeff7, "0");
            dmodel.propNameValuePair.Add(BassManagementCoeff8, "0");

            dataModelList.Add(BassManagementRegisters, dmodel);
        }
        public static void initializeI2cInterfaceForEVM()
        {
            // A parameterless I2CInterface that carries only the WriteCrtlRegisters property, set
            // to "1".
            I2CInterface dummy = new I2CInterface();
            dummy.propNameValuePair.Add(WriteCrtlRegisters, "1");
            // The EVM model wraps that single interface and is stored under EVM.
            // onConnectProcessing reads this entry first, with the indexer, so it must exist
            // before any connection.
            EVMDataModel dmodel = new EVMDataModel(dummy);

            dataModelList.Add(EVM, dmodel);
        }

        public static void initializeI2cInterfaceForOutputMixer()
        {
            // One register per output at 0xAA through 0xAF, 8 bytes each, with fresh zero arrays.
            I2CInterface PWM1X1I2CWrite = new I2CInterface(XbarOutputMixerChannel1, 0xAA, 8, new byte[8], new byte[8]);
            I2CInterface PWM2X1I2CWrite = new I2CInterface(XbarOutputMixerChannel2, 0xAB, 8, new byte[8], new byte[8]);
            I2CInterface PWM3X1I2CWrite = new I2CInterface(XbarOutputMixerChannel3, 0xAC, 8, new byte[8], new byte[8]);
            I2CInterface PWM4X1I2CWrite = new I2CInterface(XbarOutputMixerChannel4, 0xAD, 8, new byte[8], new byte[8]);
            I2CInterface PWM5X1I2CWrite = new I2CInterface(XbarOutputMixerChannel5, 0xAE, 8, new byte[8], new byte[8]);
            I2CInterface PWM6X1I2CWrite = new I2CInterface(XbarOutputMixerChannel6, 0xAF, 8, new byte[8], new byte[8]);
            // Outputs 7 and 8 use 12-byte registers at 0xB0 and 0xB1, one 4-byte slot more than
            // outputs 1 to 6.
            I2CInterface PWM7X1I2CWrite = new I2CInterface(XbarOutputMixerChannel7, 0xB0, 12, new byte[12], new byte[12]);
            //these two channels are not used and are written by default to route the channel data properly
            I2CInterface PWM8X1I2CWrite = new I2CInterface(XbarOutputMixerChannel8, 0xB1, 12, new byte[12], new byte[12]);

            // List order is output 1 through 8. setAciveFlagForI2CInterface indexes this list by
            // position, 0 to 7.
            List<I2CInterface> regList = new List<I2CInterface>();
            regList.Add(PWM1X1I2CWrite);
            regList.Add(PWM2X1I2CWrite);
            regList.Add(PWM3X1I2CWrite);
            regList.Add(PWM4X1I2CWrite);
            regList.Add(PWM5X1I2CWrite);
            regList.Add(PWM6X1I2CWrite);
            regList.Add(PWM7X1I2CWrite);
            regList.Add(PWM8X1I2CWrite);

            //This is not a typical DataModel byte class , this uses outputMixerPropNAmeValuePair
            XbarOutputMixerDataModel dmodel = new XbarOutputMixerDataModel(XbarOutputMixer, regList);
            // Default routing: each output's first slot names its own channel with gain "1", and
            // its other slots name other channels with gain "0". Output 1 takes Channel1 at 1 and
            // Channel2 at 0.
            dmodel.outputMixerPropNameValuePair.Add(PWM1X1, Channel1);
            dmodel.outputMixerPropNameValuePair.Add(PWM1X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM1X2, Channel2);
            dmodel.outputMixerPropNameValuePair.Add(PWM1X2Gain, "0");

            dmodel.outputMixerPropNameValuePair.Add(PWM2X1, Channel2);
            dmodel.outputMixerPropNameValuePair.Add(PWM2X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM2X2, Channel3);
            dmodel.outputMixerPropNameValuePair.Add(PWM2X2Gain, "0");

            dmodel.outputMixerPropNameValuePair.Add(PWM3X1, Channel3);
            dmodel.outputMixerPropNameValuePair.Add(PWM3X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM3X2, Channel4);
            dmodel.outputMixerPropNameValuePair.Add(PWM3X2Gain, "0");

            dmodel.outputMixerPropNameValuePair.Add(PWM4X1, Channel4);
            dmodel.outputMixerPropNameValuePair.Add(PWM4X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM4X2, Channel5);
            dmodel.outputMixerPropNameValuePair.Add(PWM4X2Gain, "0");

            dmodel.outputMixerPropNameValuePair.Add(PWM5X1, Channel5);
            dmodel.outputMixerPropNameValuePair.Add(PWM5X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM5X2, Channel6);
            dmodel.outputMixerPropNameValuePair.Add(PWM5X2Gain, "0");

            dmodel.outputMixerPropNameValuePair.Add(PWM6X1, Channel6);
            dmodel.outputMixerPropNameValuePair.Add(PWM6X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM6X2, Channel7);
            dmodel.outputMixerPropNameValuePair.Add(PWM6X2Gain, "0");

            // Outputs 7 and 8 use Channel1 and Channel2 for their second and third slots, both at
            // gain "0".
            dmodel.outputMixerPropNameValuePair.Add(PWM7X1, Channel7);
            dmodel.outputMixerPropNameValuePair.Add(PWM7X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM7X2, Channel1);
            dmodel.outputMixerPropNameValuePair.Add(PWM7X2Gain, "0");
            dmodel.outputMixerPropNameValuePair.Add(PWM7X3, Channel2);
            dmodel.outputMixerPropNameValuePair.Add(PWM7X3Gain, "0");

            // Output 8 takes Channel8 at gain "1" in slot 1.
            dmodel.outputMixerPropNameValuePair.Add(PWM8X1, Channel8);
            dmodel.outputMixerPropNameValuePair.Add(PWM8X1Gain, "1");
            dmodel.outputMixerPropNameValuePair.Add(PWM8X2, Channel1);
            dmodel.outputMixerPropNameValuePair.Add(PWM8X2Gain, "0");
            dmodel.outputMixerPropNameValuePair.Add(PWM8X3, Channel2);
            dmodel.outputMixerPropNameValuePair.Add(PWM8X3Gain, "0");

            // Stored under XbarOutputMixer.
            dataModelList.Add(XbarOutputMixer, dmodel);


        }
        public static void initializeI2cInterfaceForDRCs()
        {
            // Runs once per rate in rateList, making two DRC models per rate, "DRC1|RateNN" and
            // "DRC2|RateNN": fourteen for the seven default rates. All register objects are
            // created inside the loop, so no two rates share one.
            foreach (string rate in rateList)
            {
                #region DRC1
                // DRC1 registers: control at 0x96 (4 bytes), then 0x98 (8), 0x99 (16), 0x9A (12),
                // 0x9B (8) and 0x9C (16). The two control registers receive the shared
                // fourByteZeroArr.
                I2CInterface drc1ControlI2CInterface = new I2CInterface(DRCI2cAddress1, 0x96, 4, fourByteZeroArr, fourByteZeroArr);
                I2CInterface drc1AEI2CInterface = new I2CInterface(DRCI2cAddress2, 0x98, 8, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0 }, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0 });
                I2CInterface drc1ThresholdI2CInterface = new I2CInterface(DRCI2cAddress3, 0x99, 16, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x03, 0xDC, 0x9B, 0x14, 0x00, 0x00, 0x00, 0x00, 0x01, 0x54, 0x2A, 0x59 }, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x03, 0xDC, 0x9B, 0x14, 0x00, 0x00, 0x00, 0x00, 0x01, 0x54, 0x2A, 0x59 });
                I2CInterface drc1KI2CInterface = new I2CInterface(DRCI2cAddress4, 0x9A, 12, new byte[] { 0x0F, 0xC0, 0x00, 0x00, 0x0F, 0xC0, 0x00, 0x00, 0x0F, 0x90, 0x00, 0x00 }, new byte[] { 0x0F, 0xC0, 0x00, 0x00, 0x0F, 0xC0, 0x00, 0x00, 0x0F, 0x90, 0x00, 0x00 });
                I2CInterface drc1OffsetI2CInterface = new I2CInterface(DRCI2cAddress5, 0x9B, 8, new byte[] { 0x02, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00, 0x00 }, new byte[] { 0x02, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00, 0x00 });
                I2CInterface drc1AAADI2CInterface = new I2CInterface(DRCI2cAddress6, 0x9C, 16, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0, 0x00, 0x00, 0x00, 0x56, 0x00, 0x3F, 0xFF, 0xAA }, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0, 0x00, 0x00, 0x00, 0x56, 0x00, 0x3F, 0xFF, 0xAA });


                // regList1 order is AE, threshold, K, offset, AAAD, control. DRC2 uses a different
                // order, so list position does not identify a role across the two.
                List<I2CInterface> regList1 = new List<I2CInterface>();
                regList1.Add(drc1AEI2CInterface);
                regList1.Add(drc1ThresholdI2CInterface);
                regList1.Add(drc1KI2CInterface);
                regList1.Add(drc1OffsetI2CInterface);
                regList1.Add(drc1AAADI2CInterface);
                regList1.Add(drc1ControlI2CInterface);

                // The model's name equals its registry key, for example "DRC1|Rate48".
                DRCDataModel drc1 = new DRCDataModel(DRC1 + "|" + rate, regList1);

                // The c/k defaults sit in drcPropNameValuePair rather than propNameValuePair.
                drc1.drcPropNameValuePair.Add(c0, "0");
                //k0 to be pushed based on I/P referred o/p 
                drc1.drcPropNameValuePair.Add(k0, "1.03125");

                drc1.drcPropNameValuePair.Add(c1, "1");
                drc1.drcPropNameValuePair.Add(k1, "0.859154897841924");

                drc1.drcPropNameValuePair.Add(c2, "1");
                drc1.drcPropNameValuePair.Add(k2, "0.33952");

                drc1.drcPropNameValuePair.Add(OffsetType, "0");

                // The time-constant pairs (ae/1_ae, aa/1_aa, ad/1_ad) are identical for DRC1 and
                // DRC2 and across rates.
                drc1.drcPropNameValuePair.Add(ae, "0.00415790081024169921875");
                drc1.drcPropNameValuePair.Add(_1_ae, "0.99584197998046875");
                drc1.drcPropNameValuePair.Add(aa, "0.00415790081024169921875");
                drc1.drcPropNameValuePair.Add(_1_aa, "0.99584197998046875");
                drc1.drcPropNameValuePair.Add(ad, "0.0000102519989013671875");
                drc1.drcPropNameValuePair.Add(_1_ad, "0.49998986721038818359375");

                // Decay, attack and energy GUI settings start at "50".
                drc1.drcPropNameValuePair.Add(Decay, "50");
                drc1.drcPropNameValuePair.Add(Attack, "50");
                drc1.drcPropNameValuePair.Add(Energy, "50");

                //This is the energy time constant that is accelerated by the detectors when downcompression is required.
                drc1.drcPropNameValuePair.Add(eae, "0.00217764646456821");
                //This is the complement of the energy time constant that is accelerated by the detectors when downcompression is required.
                drc1.drcPropNameValuePair.Add(_1_eae, "0.00217764646456821");

                //This is the calculated Energy Time Constant without Gui Time Constants
                drc1.drcPropNameValuePair.Add(EnhEnergy, "0.00217764646456821");

                // The GUI thresholds start at -70.0 and 0.0.
                drc1.drcPropNameValuePair.Add(T1_inputGuiValue, "-70.0");
                drc1.drcPropNameValuePair.Add(T2_inputGuiValue, "0.0");

                // 10^-3.5 ≈ 0.000316 and 10^0 = 1; each exponent is the GUI value above divided by
                // 20 (-70 / 20 = -3.5, 0 / 20 = 0). double.ToString formats with the current
                // culture. The indexer is used, so these two keys cannot clash.
                double initialT1CounterValue = Math.Pow(10, -3.5);
                drc1.drcPropNameValuePair[T1_input] = initialT1CounterValue.ToString();
                
                double initialT2CounterValue = Math.Pow(10, 0);
                drc1.drcPropNameValuePair[T2_input] = initialT2CounterValue.ToString();

                // GUI-side k values default to 10, 0.28571 and 0.1.
                drc1.drcPropNameValuePair.Add(k2GuiValue, "10");
                drc1.drcPropNameValuePair.Add(k1GuiValue, "0.28571");
                drc1.drcPropNameValuePair.Add(k0GuiValue, "0.1");
                drc1.drcPropNameValuePair.Add(DRCControl, "0");
                // All eight channels start with control "2" and gain "1.0".
                drc1.drcPropNameValuePair.Add(DRCChannel1Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel1Gain, "1.0");

                drc1.drcPropNameValuePair.Add(DRCChannel2Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel2Gain, "1.0");

                drc1.drcPropNameValuePair.Add(DRCChannel3Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel3Gain, "1.0");

                drc1.drcPropNameValuePair.Add(DRCChannel4Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel4Gain, "1.0");

                drc1.drcPropNameValuePair.Add(DRCChannel5Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel5Gain, "1.0");

                drc1.drcPropNameValuePair.Add(DRCChannel6Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel6Gain, "1.0");

                drc1.drcPropNameValuePair.Add(DRCChannel7Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel7Gain, "1.0");

                drc1.drcPropNameValuePair.Add(DRCChannel8Control, "2");
                drc1.drcPropNameValuePair.Add(DRCChannel8Gain, "1.0");

                

                // Per-channel inline flags start at "0".
                drc1.drcPropNameValuePair.Add(DRCCh1Inline, "0");
                drc1.drcPropNameValuePair.Add(DRCCh2Inline, "0");
                drc1.drcPropNameValuePair.Add(DRCCh3Inline, "0");
                drc1.drcPropNameValuePair.Add(DRCCh4Inline, "0");
                drc1.drcPropNameValuePair.Add(DRCCh5Inline, "0");
                drc1.drcPropNameValuePair.Add(DRCCh6Inline, "0");
                drc1.drcPropNameValuePair.Add(DRCCh7Inline, "0");
                drc1.drcPropNameValuePair.Add(DRCCh8Inline, "0");
                // The same key text is also in every other model that gets changedProperty.
                drc1.drcPropNameValuePair.Add((CalteZa.Gde.SCSGUIConstants.changedProperty), "");
                // Maps each role key to its interface object. DRC code can fetch, for example, the
                // threshold register without relying on list order.
                drc1.drcAddressToI2cMapping.Add(DRCAERegisterI2c, drc1AEI2CInterface);
                drc1.drcAddressToI2cMapping.Add(DRCThresholdRegisterI2c, drc1ThresholdI2CInterface);
                drc1.drcAddressToI2cMapping.Add(DRCKRegisterI2c, drc1KI2CInterface);
                drc1.drcAddressToI2cMapping.Add(DRCOffsetRegisterI2c, drc1OffsetI2CInterface);
                drc1.drcAddressToI2cMapping.Add(DRCAAADRegisterI2c, drc1AAADI2CInterface);
                drc1.drcAddressToI2cMapping.Add(DRCControlRegisterI2c, drc1ControlI2CInterface);
                // Dictionary.Add throws if a rate appears twice in rateList.
                dataModelList.Add(DRC1 + "|" + rate, drc1);
                #endregion DRC1

                #region DRC2
                //all drc registers are avail in the rate ,appended to this interface creation
                I2CInterface drc2AEI2CInterface = new I2CInterface(DRCI2cAddress1, 0x9D, 8, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0 }, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0 });
                // DRC2 registers: AE at 0x9D (8 bytes), threshold 0x9E (16), K 0x9F (12), offset
                // 0xA0 (8), AAAD 0xA1 (16) and control at 0x97 (4). Threshold, K and AAAD defaults
                // differ from DRC1 while AE and offset match.
                I2CInterface drc2ThresholdI2CInterface = new I2CInterface(DRCI2cAddress2, 0x9E, 16, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x0B, 0x20, 0xE2, 0xB2,0x00, 0x00, 0x00, 0x00, 0x06, 0xF9, 0xDE, 0x58 }, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x0B, 0x20, 0xE2, 0xB2, 0x00, 0x00, 0x00, 0x00, 0x06, 0xF9, 0xDE, 0x58 });
                I2CInterface drc2KI2CInterface = new I2CInterface(DRCI2cAddress3, 0x9F, 12, new byte[] { 0x00, 0x40, 0x00, 0x00, 0x0F, 0xC0, 0x00, 0x00, 0x0F, 0x90, 0x00, 0x00 }, new byte[] { 0x00, 0x40, 0x00, 0x00, 0x0F, 0xC0, 0x00, 0x00, 0x0F , 0x90, 0x00, 0x00 });
                I2CInterface drc2OffsetI2CInterface = new I2CInterface(DRCI2cAddress4, 0xA0, 8, new byte[] { 0x02, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00, 0x00 }, new byte[] { 0x02, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00, 0x00 });
                I2CInterface drc2AAADI2CInterface = new I2CInterface(DRCI2cAddress5, 0xA1, 16, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0, 0x00, 0x00, 0x00, 0x56, 0x00, 0x3F, 0xFF, 0xA8 }, new byte[] { 0x00, 0x00, 0x88, 0x3F, 0x00, 0x7F, 0x77, 0xC0, 0x00, 0x00, 0x00, 0x56, 0x00, 0x3F, 0xFF, 0xA8 });
                // Control register at 0x97, just after DRC1's 0x96.
                I2CInterface drc2ControlI2CInterface = new I2CInterface(DRCI2cAddress6, 0x97, 4, fourByteZeroArr, fourByteZeroArr);

                // regList2 starts with the control register and places AE fifth;
                // drcAddressToI2cMapping below still maps each role by name.
                List<I2CInterface> regList2 = new List<I2CInterface>();
                regList2.Add(drc2ControlI2CInterface);
                regList2.Add(drc2ThresholdI2CInterface);
                regList2.Add(drc2KI2CInterface);
                regList2.Add(drc2OffsetI2CInterface);
                regList2.Add(drc2AEI2CInterface);
                regList2.Add(drc2AAADI2CInterface);
                // Key and model name follow "DRC2|" + rate.
                DRCDataModel drc2 = new DRCDataModel(DRC2 + "|" + rate, regList2);

                drc2.drcPropNameValuePair.Add(c0, "0");
                // k0 = 1.5 here against 1.03125 for DRC1; c0..c2, k1 and k2 are the same in both.
                drc2.drcPropNameValuePair.Add(k0, "1.5");

                drc2.drcPropNameValuePair.Add(c1, "1");
                drc2.drcPropNameValuePair.Add(k1, "0.859154897841924");

                drc2.drcPropNameValuePair.Add(c2, "1");
                drc2.drcPropNameValuePair.Add(k2, "0.33952");

                drc2.drcPropNameValuePair.Add(OffsetType, "0");

                drc2.drcPropNameValuePair.Add(ae, "0.00415790081024169921875");
                drc2.drcPropNameValuePair.Add(_1_ae, "0.99584197998046875");
                drc2.drcPropNameValuePair.Add(aa, "0.00415790081024169921875");
                drc2.drcPropNameValuePair.Add(_1_aa, "0.99584197998046875");
                drc2.drcPropNameValuePair.Add(ad, "0.0000102519989013671875");
                drc2.drcPropNameValuePair.Add(_1_ad, "0.49998986721038818359375");

                drc2.drcPropNameValuePair.Add(Decay, "50");
                drc2.drcPropNameValuePair.Add(Attack, "50");
                drc2.drcPropNameValuePair.Add(Energy, "50");

                //This is the energy time constant that is accelerated by the detectors when downcompression is required.
                drc2.drcPropNameValuePair.Add(eae, "0.00217764646456821");
                //This is the complement of the energy time constant that is accelerated by the detectors when downcompression is required.
                drc2.drcPropNameValuePair.Add(_1_eae, "0.00217764646456821");

                //This is the calculated Energy Time Constant without Gui Time Constants
                drc2.drcPropNameValuePair.Add(EnhEnergy, "0.00217764646456821");

                drc2.drcPropNameValuePair.Add(T1_inputGuiValue, "-70.0");
                drc2.drcPropNameValuePair.Add(T2_inputGuiValue, "0.0");

                // Reuses the locals declared in the DRC1 block with the same values, 10^-3.5 and
                // 1.
                initialT1CounterValue = Math.Pow(10, -3.5);
                drc2.drcPropNameValuePair[T1_input] = initialT1CounterValue.ToString();

                initialT2CounterValue = Math.Pow(10, 0);
                drc2.drcPropNameValuePair[T2_input] = initialT2CounterValue.ToString();

                drc2.drcPropNameValuePair.Add(k2GuiValue, "10");
                drc2.drcPropNameValuePair.Add(k1GuiValue, "0.28571");
                drc2.drcPropNameValuePair.Add(k0GuiValue, "0.1");

                drc2.drcPropNameValuePair.Add(DRCControl, "0");
                drc2.drcPropNameValuePair.Add(DRCChannel1Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel1Gain, "1.0");

                drc2.drcPropNameValuePair.Add(DRCChannel2Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel2Gain, "1.0");

                drc2.drcPropNameValuePair.Add(DRCChannel3Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel3Gain, "1.0");

                drc2.drcPropNameValuePair.Add(DRCChannel4Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel4Gain, "1.0");

                drc2.drcPropNameValuePair.Add(DRCChannel5Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel5Gain, "1.0");

                drc2.drcPropNameValuePair.Add(DRCChannel6Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel6Gain, "1.0");

                drc2.drcPropNameValuePair.Add(DRCChannel7Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel7Gain, "1.0");

                drc2.drcPropNameValuePair.Add(DRCChannel8Control, "2");
                drc2.drcPropNameValuePair.Add(DRCChannel8Gain, "1.0");
                // changedProperty is added before the inline flags here, after them in DRC1; order
                // within the dictionary makes no difference to lookups.
                drc2.drcPropNameValuePair.Add((CalteZa.Gde.SCSGUIConstants.changedProperty), "");

               
                drc2.drcPropNameValuePair.Add(DRCCh1Inline, "0");
                drc2.drcPropNameValuePair.Add(DRCCh2Inline, "0");
                drc2.drcPropNameValuePair.Add(DRCCh3Inline, "0");
                drc2.drcPropNameValuePair.Add(DRCCh4Inline, "0");
                drc2.drcPropNameValuePair.Add(DRCCh5Inline, "0");
                drc2.drcPropNameValuePair.Add(DRCCh6Inline, "0");
                drc2.drcPropNameValuePair.Add(DRCCh7Inline, "0");
                drc2.drcPropNameValuePair.Add(DRCCh8Inline, "0");

                // Same six role keys as DRC1, each mapped to this model's own interface objects.
                drc2.drcAddressToI2cMapping.Add(DRCAERegisterI2c, drc2AEI2CInterface);
                drc2.drcAddressToI2cMapping.Add(DRCThresholdRegisterI2c, drc2ThresholdI2CInterface);
                drc2.drcAddressToI2cMapping.Add(DRCKRegisterI2c, drc2KI2CInterface);
                drc2.drcAddressToI2cMapping.Add(DRCOffsetRegisterI2c, drc2OffsetI2CInterface);
                drc2.drcAddressToI2cMapping.Add(DRCAAADRegisterI2c, drc2AAADI2CInterface);
                drc2.drcAddressToI2cMapping.Add(DRCControlRegisterI2c, drc2ControlI2CInterface);

                // Stored under "DRC2|" + rate.
                dataModelList.Add(DRC2 + "|" + rate, drc2);

                #endregion DRC2
            }
        }

        public static void initializeI2cInterfaceForBiquads()
        {
            // Builds 8 channels × 7 instances = 56 models per rate.
            foreach (string rate in rateList)
            {
                // The address restarts at 0x51 for each rate. Every rate therefore reuses the
                // addresses 0x51 through 0x88, and the rate lives only in the key.
                byte regAdd = 0x51;
                for (int ch = 1; ch <= 8; ch++)
                {
                    for (int inst = 1; inst <= 7; inst++)
                    {
                        // Key example: ch = 3, inst = 2, rate "Rate48" gives "Ch3_BQ|Rate48|Inst2"
                        // at regAdd 0x51 + 14 + 1 = 0x60.
                        string modelName = "Ch" + ch + "_BQ|" + rate + "|Inst" + inst;
                        List<string> testB0Erroneous = new List<string>();
                        List<string> testA1B1Erroneous = new List<string>();
                        // 0x14 = 20 bytes, with the shared twentyBytesZeroArr as both byte arrays.
                        // The two lists are fresh and empty for each instance.
                        I2CInterface i = new I2CInterface(modelName, regAdd, 0x14, twentyBytesZeroArr, twentyBytesZeroArr, testB0Erroneous, testA1B1Erroneous);


                        //the rate should not be added with the bank number
                        string addressString = System.Convert.ToString(regAdd, 16);
                        // Convert.ToString(byte, 16) gives lower-case hex without padding, for
                        // example 0x5d → "5d"; ToUpper makes it "5D" to match the table keys.
                        // Addresses here are all at least 0x51, so they are always two digits.
                        string inactiveRegAddKey = rate + "|" + addressString.ToUpper();
                        if (inActiveBiquadNameValuePair.ContainsKey(inactiveRegAddKey))
                        {
                            // Only Rate192 entries exist in the table, so models for the other
                            // rates keep their default active state.
                            i.active = false;
                        }
                        // Adds the "On" flag and the filter defaults; "On" follows the same
                        // inactive test as the line above.
                        initializePropNameValuePairs(i);
                        dataModelList.Add(modelName, new BiquadDataModel(i));
                        // After 56 increments regAdd ends at 0x89, well inside the byte range, and
                        // the next rate restarts it.
                        regAdd++;
                    }
                }
            }
        }
        /// <summary>
        /// Re-applies the inactive table to the 56 biquad models of CurrentRate. It walks the same
        /// address sequence as initializeI2cInterfaceForBiquads, so each key meets the address it
        /// was built with.
        /// </summary>
        public static void turnOnOffBiquadForCurrentRate()
        {
            byte regAdd = 0x51;
            for (int ch = 1; ch <= 8; ch++)
            {
                for (int inst = 1; inst <= 7; inst++)
                {
                    // Keys for CurrentRate that are missing from the registry are skipped, but
                    // regAdd still advances so later addresses stay aligned.
                    string modelName = "Ch" + ch + "_BQ|" + CurrentRate + "|Inst" + inst;
                    BiquadDataModel dmodel = null;
                    if (dataModelList.ContainsKey(modelName))
                    {
                        dmodel = (BiquadDataModel)dataModelList[modelName];

                        I2CInterface i = dmodel.dModel;

                        //the rate should not be added with the bank number
                        string addressString2 = System.Convert.ToString(regAdd, 16);
                        string inactiveRegAddKey = CurrentRate + "|" + addressString2.ToUpper();
                        // For Rate192 only the listed addresses are switched off; others are left
                        // unchanged. For any other rate every model is switched on.
                        if (SCSGUIConstants.CurrentRate == "Rate192")
                        {
                            if (inActiveBiquadNameValuePair.ContainsKey(inactiveRegAddKey))
                            {
                                // Both the active flag and the "On" property are changed, so the
                                // two stay consistent.
                                i.active = false;
                                i.propNameValuePair["On"] = "0";
                            }
                        }
                        else
                        {
                            // Non-Rate192 rates have no table entries, so every biquad of the
                            // current rate ends up active with "On" set to "1".
                            i.active = true;
                            i.propNameValuePair["On"] = "1";
                        }
                    }
                    // Advances on every pass, present or not, to keep the address in step with ch
                    // and inst.
                    regAdd++;
                }
            }
        }

        /** Initializes interface for Loudness */
        public static void initializeI2cInterfaceForLoudness()
        {
            // One loudness model per rate, at 0x95 with 20 bytes.
            foreach (string rate in rateList)
            {
                List<string> testB0Erroneous = new List<string>();
                List<string> testA1B1Erroneous = new List<string>();

                string modelName = Loudness + "|" + rate + "|Inst1";

                // The key, for example "Loudness|Rate48|Inst1", is also the interface name.
                // initializePropNameValuePairs splits that name on '|' to find the rate.
                I2CInterface loudnessRegister = new I2CInterface(modelName, 0x95, 0x14, twentyBytesZeroArr, twentyBytesZeroArr, testB0Erroneous, testA1B1Erroneous);
                initializePropNameValuePairs(loudnessRegister);
                // Loudness-only properties are added after the common biquad defaults. Add throws
                // if a key repeats, and none of these four names is among the common defaults.
                loudnessRegister.propNameValuePair.Add(LoudnessOffset, "0");
                loudnessRegister.propNameValuePair.Add(Offset, "0");

                // Loudness gain starts at "-0.4999" while the offsets and gain in loudness start
                // at "0".
                loudnessRegister.propNameValuePair.Add(LoudnessGain, "-0.4999");
                loudnessRegister.propNameValuePair.Add(Gain_in_loudness, "0");
                loudnessRegister.propNameValuePair.Add(((CalteZa.Gde.SCSGUIConstants.changedProperty)), "");

                BiquadDataModel dmodel = new BiquadDataModel(loudnessRegister);
                // Marks this BiquadDataModel as loudness, separating it from the 56 per-rate
                // biquads of the same type.
                dmodel.loudness = true;
                dataModelList.Add(modelName, dmodel);
            }
        }
        //set up properties that will be common to all biquad dataModels.
        public static void initializePropNameValuePairs(I2CInterface intf)
        {
            //convert the register from dec to hex ; remove the 0x and add the model's own rate info
            string addressString = System.Convert.ToString(intf.I2CAddress, 16);
            //the rate should not be added with the bank number
            string inactiveRegAddKey = intf.name.Split('|')[1] + "|" + addressString.ToUpper();
            // The rate is taken from the second '|' field of the interface name, for example
            // "Rate192" from "Ch1_BQ|Rate192|Inst6". A name without '|' throws
            // IndexOutOfRangeException. At 0x56 that key is "Rate192|56", which is in the table,
            // so On becomes "0".
            if (inActiveBiquadNameValuePair.ContainsKey(inactiveRegAddKey))
            {
                intf.propNameValuePair.Add("On", "0");
            }
            else
            {
                intf.propNameValuePair.Add("On", "1");
            }
            // Common filter defaults. The coefficients B0 = 1 and B1 = B2 = A1 = A2 = 0 form a
            // filter whose output equals its input. Everything is added with Add, so the method
            // must be called once per interface.
            intf.propNameValuePair.Add("FilterType", "AllPass");
            intf.propNameValuePair.Add("FilterSubType", "InitialValue");
            intf.propNameValuePair.Add("CornerFrequency", "1.0");
            intf.propNameValuePair.Add("Gain", "1.0");
            intf.propNameValuePair.Add("Bandwidth", "1.0");
            intf.propNameValuePair.Add("Q", "1.0");
            intf.propNameValuePair.Add("PB", "1.0");
            intf.propNameValuePair.Add("B0", "1.0");
            intf.propNameValuePair.Add("B1", "0");
            intf.propNameValuePair.Add("B2", "0");
            intf.propNameValuePair.Add("A1", "0");
            intf.propNameValuePair.Add("A2", "0");

        }

        /** Initializing IntefaceRegister class for volumes, master volume, softMute Class */
        public static void initializeI2cInterfaceForVolumes()
        {
            // Empty lists, used only for the 0xD0 slew-rate interface built below.
            List<string> testB0Erroneous = new List<string>();
            List<string> testA1B1Erroneous = new List<string>();

            // 4-byte register at 0xD0 with default bytes 00 00 01 3F; this model is built here but
            // not added to dataModelList.
            I2CInterface VolumeRate = new I2CInterface(VolumeSlewRates, 0xD0, 0x04, new byte[] { 0x00, 0x00, 0x01, 0x3F }, new byte[] { 0x00, 0x00, 0x01, 0x3F }, testB0Erroneous, testA1B1Erroneous);
            VolumeSlewRatesRegisterDataModel dmodel1 = new VolumeSlewRatesRegisterDataModel(VolumeRate);

            // Each channel gets its own one-element lists holding "0".
            List<string> testB0Erroneous1 = new List<string>();
            testB0Erroneous1.Add("0");
            List<string> testA1B1Erroneous1 = new List<string>();
            testA1B1Erroneous1.Add("0");


            // Channel 1 volume at 0xD1. Channels 1 to 8 use 0xD1 to 0xD8 and share fourByteZeroArr
            // for their byte defaults. Each starts with volume "0" and mute "0".
            I2CInterface Ch1Volume = new I2CInterface(Ch1VolumeName, 0xD1, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous1, testA1B1Erroneous1);
            Ch1Volume.propNameValuePair.Add(volume, "0");
            Ch1Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch1VolumeDataModel = new ChannelVolumeDataModel(Ch1Volume);
            dataModelList.Add(Ch1VolumeName, Ch1VolumeDataModel);


            List<string> testB0Erroneous2 = new List<string>();
            testB0Erroneous2.Add("0");
            List<string> testA1B1Erroneous2 = new List<string>();
            testA1B1Erroneous2.Add("0");


            I2CInterface Ch2Volume = new I2CInterface(Ch2VolumeName, 0xD2, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous2, testA1B1Erroneous2);
            Ch2Volume.propNameValuePair.Add(volume, "0");
            Ch2Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch2VolumeDataModel = new ChannelVolumeDataModel(Ch2Volume);
            dataModelList.Add(Ch2VolumeName, Ch2VolumeDataModel);

            List<string> testB0Erroneous3 = new List<string>();
            testB0Erroneous3.Add("0");
            List<string> testA1B1Erroneous3 = new List<string>();
            testA1B1Erroneous3.Add("0");


            I2CInterface Ch3Volume = new I2CInterface(Ch3VolumeName, 0xD3, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous3, testA1B1Erroneous3);
            Ch3Volume.propNameValuePair.Add(volume, "0");
            Ch3Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch3VolumeDataModel = new ChannelVolumeDataModel(Ch3Volume);
            dataModelList.Add(Ch3VolumeName, Ch3VolumeDataModel);

            List<string> testB0Erroneous4 = new List<string>();
            testB0Erroneous4.Add("0");
            List<string> testA1B1Erroneous4 = new List<string>();
            testA1B1Erroneous4.Add("0");


            I2CInterface Ch4Volume = new I2CInterface(Ch4VolumeName, 0xD4, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous4, testA1B1Erroneous4);
            Ch4Volume.propNameValuePair.Add(volume, "0");
            Ch4Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch4VolumeDataModel = new ChannelVolumeDataModel(Ch4Volume);
            dataModelList.Add(Ch4VolumeName, Ch4VolumeDataModel);

            List<string> testB0Erroneous5 = new List<string>();
            testB0Erroneous5.Add("0");
            List<string> testA1B1Erroneous5 = new List<string>();
            testA1B1Erroneous5.Add("0");


            I2CInterface Ch5Volume = new I2CInterface(Ch5VolumeName, 0xD5, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous5, testA1B1Erroneous5);
            Ch5Volume.propNameValuePair.Add(volume, "0");
            Ch5Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch5VolumeDataModel = new ChannelVolumeDataModel(Ch5Volume);
            dataModelList.Add(Ch5VolumeName, Ch5VolumeDataModel);

            List<string> testB0Erroneous6 = new List<string>();
            testB0Erroneous6.Add("0");
            List<string> testA1B1Erroneous6 = new List<string>();
            testA1B1Erroneous6.Add("0");


            I2CInterface Ch6Volume = new I2CInterface(Ch6VolumeName, 0xD6, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous6, testA1B1Erroneous6);
            Ch6Volume.propNameValuePair.Add(volume, "0");
            Ch6Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch6VolumeDataModel = new ChannelVolumeDataModel(Ch6Volume);
            dataModelList.Add(Ch6VolumeName, Ch6VolumeDataModel);

            List<string> testB0Erroneous7 = new List<string>();
            testB0Erroneous7.Add("0");
            List<string> testA1B1Erroneous7 = new List<string>();
            testA1B1Erroneous7.Add("0");


            I2CInterface Ch7Volume = new I2CInterface(Ch7VolumeName, 0xD7, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous7, testA1B1Erroneous7);
            Ch7Volume.propNameValuePair.Add(volume, "0");
            Ch7Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch7VolumeDataModel = new ChannelVolumeDataModel(Ch7Volume);
            dataModelList.Add(Ch7VolumeName, Ch7VolumeDataModel);

            List<string> testB0Erroneous8 = new List<string>();
            testB0Erroneous8.Add("0");
            List<string> testA1B1Erroneous8 = new List<string>();
            testA1B1Erroneous8.Add("0");


            I2CInterface Ch8Volume = new I2CInterface(Ch8VolumeName, 0xD8, 0x04, fourByteZeroArr, fourByteZeroArr, testB0Erroneous8, testA1B1Erroneous8);
            Ch8Volume.propNameValuePair.Add(volume, "0");
            Ch8Volume.propNameValuePair.Add(mute, "0");
            ChannelVolumeDataModel Ch8VolumeDataModel = new ChannelVolumeDataModel(Ch8Volume);
            dataModelList.Add(Ch8VolumeName, Ch8VolumeDataModel);


            //Soft mute register
            I2CInterface Ch9Mute = new I2CInterface(SoftMute, 0x0F, 0x01, new byte[] { 
                                    0x00 }, new byte[] { 
                                  0x00 });
            // The soft-mute register 0x0F is a single byte and has no volume or mute properties.
            // It is wrapped in the same model type as the channel volumes.
            ChannelVolumeDataModel Ch9MusteDataModel = new ChannelVolumeDataModel(Ch9Mute);
            dataModelList.Add(SoftMute, Ch9MusteDataModel);

            // The master volume's lists hold "-110", matching its starting volume property.
            List<string> testB0Erroneous10 = new List<string>();
            testB0Erroneous10.Add("-110");
            List<string> testA1B1Erroneous10 = new List<string>();
            testA1B1Erroneous10.Add("-110");


            // Master volume at 0xD9 uses fourByteMuteArr. It starts with volume "-110" and mute
            // "1", consistent with isMasterVolumeMute starting true.
            I2CInterface Ch10Mute = new I2CInterface(MasterVolumeName, 0xD9, 0x04, fourByteMuteArr, fourByteMuteArr, testB0Erroneous10, testA1B1Erroneous10);
            Ch10Mute.propNameValuePair.Add(volume, "-110");
            Ch10Mute.propNameValuePair.Add(mute, "1");
            ChannelVolumeDataModel Ch10MusteDataModel = new ChannelVolumeDataModel(Ch10Mute);
            dataModelList.Add(MasterVolumeName, Ch10MusteDataModel);
        }

        /** Initializing IntefaceRegister class for XbarMixer8x8 and output mixer */
        public static void initializeI2cInterfaceForXbarMixer8x8()
        {
            // Builds the eight 32-byte input mixer registers at 0x41 to 0x48.
            List<I2CInterface> regList = new List<I2CInterface>();

            List<string> testB0Erroneous = new List<string>();
            // For mixer channel n (0-based), each list gets eight strings with "1" at position n,
            // for example n = 0 → "1","0","0","0","0","0","0","0". This is the same position
            // pattern as the byte array given to that register.
            fillWithDefaultValues(testB0Erroneous, 0, 8);
            List<string> testA1B1Erroneous = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous, 0, 8);
            // Channel 1 at 0x41 with the first 32-byte pattern; channels 2 to 8 follow at 0x42 to
            // 0x48 with patterns 2 to 8.
            I2CInterface XbarMix8x8Channel1I2CWrite = new I2CInterface(XbarMix8x8Channel1, 0x41, 32, thirty2BytesFirstByteOneOtherZeroArr, thirty2BytesFirstByteOneOtherZeroArr, testB0Erroneous, testA1B1Erroneous);

            List<string> testB0Erroneous1 = new List<string>();
            fillWithDefaultValues(testB0Erroneous1, 1, 8);
            List<string> testA1B1Erroneous1 = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous1, 1, 8);
            I2CInterface XbarMix8x8Channel2I2CWrite = new I2CInterface(XbarMix8x8Channel2, 0x42, 32, thirty2BytesSecondByteOneOtherZeroArr, thirty2BytesSecondByteOneOtherZeroArr, testB0Erroneous1, testA1B1Erroneous1);

            List<string> testB0Erroneous2 = new List<string>();
            fillWithDefaultValues(testB0Erroneous2, 2, 8);
            List<string> testA1B1Erroneous2 = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous2, 2, 8);
            I2CInterface XbarMix8x8Channel3I2CWrite = new I2CInterface(XbarMix8x8Channel3, 0x43, 32, thirty2BytesThirdByteOneOtherZeroArr, thirty2BytesThirdByteOneOtherZeroArr, testB0Erroneous2, testA1B1Erroneous2);

            List<string> testB0Erroneous3 = new List<string>();
            fillWithDefaultValues(testB0Erroneous3, 3, 8);
            List<string> testA1B1Erroneous3 = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous3, 3, 8);
            I2CInterface XbarMix8x8Channel4I2CWrite = new I2CInterface(XbarMix8x8Channel4, 0x44, 32, thirty2BytesFourthByteOneOtherZeroArr, thirty2BytesFourthByteOneOtherZeroArr, testB0Erroneous3, testA1B1Erroneous3);

            List<string> testB0Erroneous4 = new List<string>();
            fillWithDefaultValues(testB0Erroneous4, 4, 8);
            List<string> testA1B1Erroneous4 = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous4, 4, 8);
            I2CInterface XbarMix8x8Channel5I2CWrite = new I2CInterface(XbarMix8x8Channel5, 0x45, 32, thirty2BytesFifthByteOneOtherZeroArr, thirty2BytesFifthByteOneOtherZeroArr, testB0Erroneous4, testA1B1Erroneous4);

            List<string> testB0Erroneous5 = new List<string>();
            fillWithDefaultValues(testB0Erroneous5, 5, 8);
            List<string> testA1B1Erroneous5 = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous5, 5, 8);
            I2CInterface XbarMix8x8Channel6I2CWrite = new I2CInterface(XbarMix8x8Channel6, 0x46, 32, thirty2BytesSixthByteOneOtherZeroArr, thirty2BytesSixthByteOneOtherZeroArr, testB0Erroneous5, testA1B1Erroneous5);

            List<string> testB0Erroneous6 = new List<string>();
            fillWithDefaultValues(testB0Erroneous6, 6, 8);
            List<string> testA1B1Erroneous6 = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous6, 6, 8);
            I2CInterface XbarMix8x8Channel7I2CWrite = new I2CInterface(XbarMix8x8Channel7, 0x47, 32, thirty2BytesSeventhByteOneOtherZeroArr, thirty2BytesSeventhByteOneOtherZeroArr, testB0Erroneous6, testA1B1Erroneous6);

            List<string> testB0Erroneous7 = new List<string>();
            fillWithDefaultValues(testB0Erroneous7, 7, 8);
            List<string> testA1B1Erroneous7 = new List<string>();
            fillWithDefaultValues(testA1B1Erroneous7, 7, 8);
            I2CInterface XbarMix8x8Channel8I2CWrite = new I2CInterface(XbarMix8x8Channel8, 0x48, 32, thirty2BytesEighthByteOneOtherZeroArr, thirty2BytesEighthByteOneOtherZeroArr, testB0Erroneous7, testA1B1Erroneous7);

            regList.Add(XbarMix8x8Channel1I2CWrite);
            regList.Add(XbarMix8x8Channel2I2CWrite);
            regList.Add(XbarMix8x8Channel3I2CWrite);
            regList.Add(XbarMix8x8Channel4I2CWrite);
            regList.Add(XbarMix8x8Channel5I2CWrite);
            regList.Add(XbarMix8x8Channel6I2CWrite);
            regList.Add(XbarMix8x8Channel7I2CWrite);
            regList.Add(XbarMix8x8Channel8I2CWrite);


            // Stored under XbarInputMixer. setAciveFlagForI2CInterface later indexes its
            // dModelList 0 to 7 in this order.
            XbarMix8x8DataModel xbarMix8x8DataModel = new XbarMix8x8DataModel(XbarInputMixer, regList);

            //Storing all valid input mixer values
            for (int i = 1; i <= 8; i++)
            {
                for (int j = 1; j <= 8; j++)
                {
                    // The outer i is the second digit and the inner j the first, so i = 1, j = 2
                    // gives "X21". All 64 keys are distinct, so Add never collides here.
                    string key = String.Format("X{0}{1}", j, i);
                    xbarMix8x8DataModel.inputMixerPropNameValuePair.Add(key, "0.0");
                }
            }
            // The indexer then overwrites the eight diagonal entries with "1", leaving the other
            // 56 at "0.0".
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X11] = "1";
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X22] = "1";
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X33] = "1";
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X44] = "1";
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X55] = "1";
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X66] = "1";
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X77] = "1";
            xbarMix8x8DataModel.inputMixerPropNameValuePair[X88] = "1";
            dataModelList.Add(XbarInputMixer, xbarMix8x8DataModel);

        }

        /** Initializing IntefaceRegister class for TAS5538 */
        public static void initializeI2cInterfaceForTones()
        {
            // The bass filter index register at 0xDB gets lists alternating "3.5" and "5.0", four
            // entries each.
            List<string> testB0Erroneous = new List<string>();
            testB0Erroneous.Add("3.5");
            testB0Erroneous.Add("5.0");
            testB0Erroneous.Add("3.5");
            testB0Erroneous.Add("5.0");
            List<string> testA1B1Erroneous = new List<string>();
            testA1B1Erroneous.Add("3.5");
            testA1B1Erroneous.Add("5.0");
            testA1B1Erroneous.Add("3.5");
            testA1B1Erroneous.Add("5.0");


            // 0xDB with default bytes 0E 00 00 0D, stored under ToneBassFilterIndex.
            I2CInterface toneBassFilterIndexIntf = new I2CInterface(ToneBassFilterIndex, 0xDB, 0x04, new byte[] { 0x0E, 0x00, 0x00, 0x0D }, new byte[] { 0x0E, 0x00, 0x00, 0x0D }, testB0Erroneous, testA1B1Erroneous);
            dataModelList.Add(ToneBassFilterIndex, new ToneDataModel(toneBassFilterIndexIntf));

            // Treble index lists: "14.0", "0", "0", "16.5".
            List<string> testB0Erroneous1 = new List<string>();
            testB0Erroneous1.Add("14.0");
            testB0Erroneous1.Add("0");
            testB0Erroneous1.Add("0");
            testB0Erroneous1.Add("16.5");
            List<string> testA1B1Erroneous1 = new List<string>();
            testA1B1Erroneous1.Add("14.0");
            testA1B1Erroneous1.Add("0");
            testA1B1Erroneous1.Add("0");
            testA1B1Erroneous1.Add("16.5");

            // 0xDD with default bytes 04 00 00 02, stored under ToneTrebleFilterIndex.
            I2CInterface toneTrebleFilterIndexIntf = new I2CInterface(ToneTrebleFilterIndex, 0xDD, 0x04, new byte[] { 0x04, 0x00, 0x00, 0x02 }, new byte[] { 0x04, 0x00, 0x00, 0x02 }, testB0Erroneous1, testA1B1Erroneous1);
            dataModelList.Add(ToneTrebleFilterIndex, new ToneDataModel(toneTrebleFilterIndexIntf));

            // All four bass filter-set slots name BassFilterSet3.
            List<string> testB0Erroneous2 = new List<string>();
            testB0Erroneous2.Add(BassFilterSet3);
            testB0Erroneous2.Add(BassFilterSet3);
            testB0Erroneous2.Add(BassFilterSet3);
            testB0Erroneous2.Add(BassFilterSet3);
            List<string> testA1B1Erroneous2 = new List<string>();
            testA1B1Erroneous2.Add(BassFilterSet3);
            testA1B1Erroneous2.Add(BassFilterSet3);
            testA1B1Erroneous2.Add(BassFilterSet3);
            testA1B1Erroneous2.Add(BassFilterSet3);

            // 0xDA with bytes 03 00 00 03, stored under ToneBassFilterSets. processBankForARate
            // pushes this model for every processed rate.
            I2CInterface toneBassFilterSetsIntf = new I2CInterface(ToneBassFilterSets, 0xDA, 0x04, new byte[] { 0x03, 0x00, 0x00, 0x03 }, new byte[] { 0x03, 0x00, 0x00, 0x03 }, testB0Erroneous2, testA1B1Erroneous2);
            dataModelList.Add(ToneBassFilterSets, new ToneDataModel(toneBassFilterSetsIntf));


            List<string> testB0Erroneous3 = new List<string>();
            testB0Erroneous3.Add(TrebleFilterSet3);
            testB0Erroneous3.Add(TrebleFilterSet3);
            testB0Erroneous3.Add(TrebleFilterSet3);
            testB0Erroneous3.Add(TrebleFilterSet3);
            List<string> testA1B1Erroneous3 = new List<string>();
            testA1B1Erroneous3.Add(TrebleFilterSet3);
            testA1B1Erroneous3.Add(TrebleFilterSet3);
            testA1B1Erroneous3.Add(TrebleFilterSet3);
            testA1B1Erroneous3.Add(TrebleFilterSet3);

            I2CInterface toneTrebleFilterSetsIntf = new I2CInterface(ToneTrebleFilterSets, 0xDC, 0x04, new byte[] { 0x03, 0x00, 0x00, 0x03 }, new byte[] { 0x03, 0x00, 0x00, 0x03 }, testB0Erroneous3, testA1B1Erroneous3);
            dataModelList.Add(ToneTrebleFilterSets, new ToneDataModel(toneTrebleFilterSetsIntf));

            // Four "0" entries for the slew-rate interface created just below.
            List<string> testB0Erroneous4 = new List<string>();
            testB0Erroneous4.Add("0");
            testB0Erroneous4.Add("0");
            testB0Erroneous4.Add("0");
            testB0Erroneous4.Add("0");
            List<string> testA1B1Erroneous4 = new List<string>();
            testA1B1Erroneous4.Add("0");
            testA1B1Erroneous4.Add("0");
            testA1B1Erroneous4.Add("0");
            testA1B1Erroneous4.Add("0");
            I2CInterface bassTrebleSlewRatesIntf = new I2CInterface(BassTrebleSlewRates, 0xD0, 0x04, new byte[] { 0x00/*don't  write*/, 0x00, 0x00, 0x00 }, new byte[] { 0x00/*don't  write*/, 0x00, 0x00, 0x00 }, testB0Erroneous4, testA1B1Erroneous4);

            // ToneControlRegisters wraps a parameterless I2CInterface. The 0xD0 tone slew-rate
            // interface above is built but not registered.
            dataModelList.Add(ToneControlRegisters, new ToneControlRegistersDataModel(new I2CInterface()));

        }


        #endregion
        #endregion

        #endregion

        #region Miscellaneous methods
        /** Get the index for a given gain values */
        public static int getVolumeIdx(double gain)
        {
            //only deal mute cases, we will treat anything below -127 as mute.
            int idx = MUTE;
            // Values below -127 return MUTE, 581, without searching. Exactly -127 falls through
            // and is found at index 580.
            if (gain < -127)
            {
                return MUTE;
            }

            // The search starts at index 1, so 17.75 (stored at both 0 and 1) resolves to 1.
            // Example: gain 0 → 1 + (17.75 − 0) / 0.25 = 72.
            for (int i = 1; i < MAX_IDX; ++i)
            {
                // Exact equality: only values on the 0.25 dB grid from -127 to 17.75 match.
                // Anything else, such as 0.1 or 18, leaves idx at MUTE.
                if (gain == volumeTable[i])
                {
                    idx = i;
                    break;
                }
            }
            // Returns MUTE (581) when nothing matched. That index holds MUTE's value, not a dB
            // value.
            return idx;
        }

        /**
               * This utility method creates a list with the index of the array containging value one
               * and retunrs the whole list.
               * Ex : Say inputList contains {0,0,0,0},indexForOne=3 and max = 4
               * at the end this list will contain 0,0,0,1
               */
        public static void fillWithDefaultValues(List<string> inputList, int indexForOne, int max)
        {
            // Appends without clearing, so a non-empty list grows. An indexForOne outside 0..max−1
            // yields all "0".
            for (int j = 0; j < max; j++)
            {
                if (indexForOne == j)
                {
                    inputList.Add("1");
                }
                else
                {
                    inputList.Add("0");
                }
            }

        }

        /** Returns the drcModel instance for teh corresponding key*/
        public static DRCDataModel getDrcDataModel(string key)
        {
            // Null, empty or all-blank keys return null before the lookup.
            if (key == null || key.Trim().Equals(""))
                return null;

            DRCDataModel drcDataModel = null;
            // A missing key returns null. A key whose model is some other type throws
            // InvalidCastException from the cast.
            if (dataModelList.ContainsKey(key))
            {
                drcDataModel = (DRCDataModel)dataModelList[key];
            }
            return drcDataModel;
        }
        /** Returns the BiquadDataModel instance for teh corresponding key*/
        public static BiquadDataModel getBiquadDataModel(string key)
        {
            // No null check on key; Dictionary.ContainsKey throws ArgumentNullException for null.
            // A missing key returns null and a non-biquad model throws InvalidCastException.
            BiquadDataModel dm = null;
            if (dataModelList.ContainsKey(key))
            {
                dm = (BiquadDataModel)dataModelList[key];
            }
            return dm;
        }

        /** Returns the BiquadDataModel instance with a key of value 'Loudness'*/
        public static BiquadDataModel getLoudnessDataModel(string key)
        {
            // Same lookup as getBiquadDataModel; loudness models are BiquadDataModel instances, so
            // the cast works for keys such as "Loudness|Rate48|Inst1".
            BiquadDataModel dm = null;
            if (dataModelList.ContainsKey(key))
            {
                dm = (BiquadDataModel)dataModelList[key];
            }
            return dm;
        }

        /** returns the XbarOutputMixerDataModel */
        public static XbarOutputMixerDataModel getXbarOutputMixerDataModel()
        {
            // Returns null if the output mixer was never registered, for example when
            // registerDataModel failed earlier.
            XbarOutputMixerDataModel disModel = null;
            if (dataModelList.ContainsKey(XbarOutputMixer))
            {
                disModel = (XbarOutputMixerDataModel)dataModelList[XbarOutputMixer];
            }
            return disModel;
        }

        /** returns the EVMDataModel */
        public static EVMDataModel getEVMDataModel()
        {
            // Returns the EVM model or null.
            EVMDataModel disModel = null;
            if (dataModelList.ContainsKey(EVM))
            {
                disModel = (EVMDataModel)dataModelList[EVM];
            }
            return disModel;
        }

        /** returns the XbarMix8x8DataModel */
        public static XbarMix8x8DataModel getXbarMix8x8DataModel()
        {
            // setAciveFlagForI2CInterface relies on this returning null rather than throwing when
            // the mixer is absent.
            XbarMix8x8DataModel xbarDataModel = null;
            if (dataModelList.ContainsKey(XbarInputMixer))
            {
                xbarDataModel = (XbarMix8x8DataModel)dataModelList[XbarInputMixer];
            }
            return xbarDataModel;
        }

        /** returns the BassManagementRegistersDataModel */
        public static BassManagementRegistersDataModel getBassManagementRegistersDataModel()
        {
            // Returns the bass management model or null.
            BassManagementRegistersDataModel bassORegModel = null;
            if (dataModelList.ContainsKey(BassManagementRegisters))
            {
                bassORegModel = (BassManagementRegistersDataModel)dataModelList[BassManagementRegisters];
            }
            return bassORegModel;

        }
        /** returns the EnergyManagementRegistersDataModel */
        public static EnergyManagementRegistersDataModel getEnergyManagementRegistersDataModel()
        {
            // Returns the energy management model or null.
            EnergyManagementRegistersDataModel eMgtRegModel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.EnergyManagementRegisters))
            {
                eMgtRegModel = (EnergyManagementRegistersDataModel)dataModelList[SCSGUIConstants.EnergyManagementRegisters];
            }
            return eMgtRegModel;

        }
        /** returns the I2SDataModel */
        public static I2SDataModel getI2SDataModel()
        {
            // Returns the I2S model or null.
            I2SDataModel i2sModel = null;
            if (dataModelList.ContainsKey(I2S))
            {
                i2sModel = (I2SDataModel)dataModelList[I2S];
            }
            return i2sModel;
        }
        /** returns the EnergyManagerDataModel */
        public static EnergyManagerDataModel getEnergyManagerDataModel()
        {
            // Returns the energy manager model or null.
            EnergyManagerDataModel eMgModel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.EnergyManager))
            {
                eMgModel = (EnergyManagerDataModel)dataModelList[SCSGUIConstants.EnergyManager];
            }
            return eMgModel;

        }
        /** returns the ModulationLimitDataModel */
        public static ModulationLimitDataModel getModulationLimitDataModel()
        {
            // Returns the modulation limit model or null.
            ModulationLimitDataModel modLmtModel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.ModulationLimit))
            {
                modLmtModel = (ModulationLimitDataModel)dataModelList[SCSGUIConstants.ModulationLimit];
            }
            return modLmtModel;

        }
        /** returns the ChannelConfigDataModel */
        public static ChannelConfigDataModel getChannelConfigDataModel()
        {
            // Returns the channel configuration model or null.
            ChannelConfigDataModel eMgdataModel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.ChannelConfigurationGUI))
            {
                eMgdataModel = (ChannelConfigDataModel)dataModelList[SCSGUIConstants.ChannelConfigurationGUI];
            }
            return eMgdataModel;

        }

        /** returns the GeneralControlDataModel */
        public static GeneralControlDataModel getGeneralControlDataModel()
        {
            // Returns the general control model or null.
            GeneralControlDataModel generalCtrlModel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.GeneralControlGUI))
            {
                generalCtrlModel = (GeneralControlDataModel)dataModelList[SCSGUIConstants.GeneralControlGUI];
            }
            return generalCtrlModel;
        }
        /** returns the PSVCRangeRegisterDataModel */
        public static PSVCRangeRegisterDataModel getPSVCRangeRegisterDataModel()
        {
            // Returns the PSVC range model or null.
            PSVCRangeRegisterDataModel pSVCRangeRegisterDataModel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.PSVCRangeRegisterGUI))
            {
                pSVCRangeRegisterDataModel = (PSVCRangeRegisterDataModel)dataModelList[SCSGUIConstants.PSVCRangeRegisterGUI];
            }
            return pSVCRangeRegisterDataModel;
        }
        /** returns the AMModeRegisterDataModel */
        public static AMModeRegisterDataModel getAMModeRegisterDataModel()
        {
            // Returns the AM mode model or null.
            AMModeRegisterDataModel aMModeRegisterDataModel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.AMModeRegisterGUI))
            {
                aMModeRegisterDataModel = (AMModeRegisterDataModel)dataModelList[SCSGUIConstants.AMModeRegisterGUI];
            }
            return aMModeRegisterDataModel;
        }
        /** returns the OutputMuxDataModel*/
        public static OutputMuxDataModel getOutputMuxDataModel()
        {
            // Reads the entry stored under OutputMux.
            OutputMuxDataModel dmodel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.OutputMux))
            {
                dmodel = (OutputMuxDataModel)dataModelList[SCSGUIConstants.OutputMux];

            }
            return dmodel;
        }
        /** gets teh InputMuxDataModel*/
        public static InputMuxDataModel getInputMuxDataModel()
        {
            // Reads the entry stored under InputMux.
            InputMuxDataModel dmodel = null;
            if (dataModelList.ContainsKey(SCSGUIConstants.InputMux))
            {
                dmodel = (InputMuxDataModel)dataModelList[SCSGUIConstants.InputMux];

            }
            return dmodel;
        }



        /** Converts the application format to the hardware accceptable format
        * @param str string in TAS550X application format
        * @param numberOfBytes number of bytes (either 4 or 2)
        * @return string in the hexadecimal format
        */
        public static string getDapShortToHex(string str, int numberOfBytes)
        {
            // The precision in "x4" is a minimum count of hex digits, not bytes: numberOfBytes = 4
            // pads to at least four digits. A larger value prints in full.
            string formatString = "{0:x" + numberOfBytes + "}";
            //if the values in the numerator coefficients are negative , then they are 
            //written as 2's complement (beginning with 0xff) have to be set as unsigned
            //hence use ToUInt() in the below statement
            string tempHexDataString = String.Format(formatString, new CalteZa.Common.DapShortFixed(str).ToUInt());

            // ToUpper runs before the prefix is added, so the prefix stays a lower-case "0x".
            // Example: a uint of 255 with numberOfBytes 4 gives "00ff", then "0x00FF".
            tempHexDataString = "0x" + tempHexDataString.ToUpper();
            return tempHexDataString;
        }

        /** write the given text to the log file */
        public static void writeToLogFile(String text)
        {
            //used by GUI and dataModel classes and uses the predefined log file name
            SDS_FileUtils.AppendToFile(SCSGUIConstants.logFileName, "## {" + Environment.NewLine +
            text + Environment.NewLine
                + "}" + Environment.NewLine
                + Environment.NewLine);
        }
        /// <summary>
        /// Builds the 4-byte value for the bank control register for one bank type and one numeric
        /// rate string. The mode goes in bits 16 and 17, and rate bits are OR-ed in only for
        /// ManualBank1 and ManualBank2 when the rate is in that bank's map. Bytes come out most
        /// significant first.
        /// </summary>
        public static byte[] getDataToBeWrittenInBankingControlRegister(String bankType, String bankRate)
        {
            // Example ManualBank2, "96": 0x10000, then OR 0x50004 gives 0x50004, bytes 00 05 00
            // 04. ManualBank1, "48": 0x41000, bytes 00 04 10 00.
            uint temp = 0x00000000;
            // AutoBankON sets 0x30000 and gets no rate bits in this method, giving bytes 00 03 00
            // 00.
            if (bankType == SCSGUIConstants.AutoBankON)
            {
                //auto banking automatically takes into account all the bank pairs that have been set for the current rate
                temp |= 0x3 << 16;
            }
            else if (bankType == SCSGUIConstants.ManualBank1)
            {
                //manual banking takes into account a particular bank as specefied by the user for the current rate
                temp |= 0x0 << 16;
            }
            else if (bankType == SCSGUIConstants.ManualBank2)
            {
                temp |= 0x1 << 16;
            }
            else if (bankType == SCSGUIConstants.ManualBank3)
            {
                temp |= 0x2 << 16;
            }
            else
            {
                // Any bank-type string other than the four tokens throws before any bytes are
                // built.
                throw new Exception("Not a correct bank type");
            }
            //add the banking rates
            if (bankType == SCSGUIConstants.ManualBank1)
            {
                // A rate missing from bank 1's map leaves only the mode bits, which are zero for
                // ManualBank1, so the result is all zeros.
                if (bankSet.bank1RateMap.ContainsKey(bankRate))
                {
                    if (bankRate == rate32)
                    {
                        temp |= 0x48000 << 0;
                    }
                    else if (bankRate == rate38)
                    {
                        temp |= 0x44000 << 0;
                    }
                    else if (bankRate == rate44)
                    {
                        temp |= 0x42000 << 0;
                    }
                    else if (bankRate == rate48)
                    {
                        temp |= 0x41000 << 0;
                    }
                    else if (bankRate == rate88)
                    {
                        temp |= 0x40800 << 0;
                    }
                    else if (bankRate == rate96)
                    {
                        temp |= 0x40400 << 0;
                    }
                    else if (bankRate == rate176)
                    {
                        temp |= 0x40200 << 0;
                    }
                    else if (bankRate == rate192)
                    {
                        temp |= 0x40100 << 0;
                    }
                    else
                    {
                        // Reached only for a bank-1 map key that is none of the eight rate
                        // strings, for example mainRate when passed as the rate.
                        temp |= 0x4ff00 << 0;
                    }
                }
            }
            else if (bankType == SCSGUIConstants.ManualBank2)
            {
                // ManualBank3 has no branch here, so its result is 0x20000 whatever the rate.
                if (bankSet.bank2RateMap.ContainsKey(bankRate))
                {
                    if (bankRate == rate32)
                    {
                        temp |= 0x50080 << 0;
                    }
                    else if (bankRate == rate38)
                    {
                        temp |= 0x50040 << 0;
                    }
                    else if (bankRate == rate44)
                    {
                        temp |= 0x50020 << 0;
                    }
                    else if (bankRate == rate48)
                    {
                        temp |= 0x50010 << 0;
                    }
                    else if (bankRate == rate88)
                    {
                        temp |= 0x50008 << 0;
                    }
                    else if (bankRate == rate96)
                    {
                        temp |= 0x50004 << 0;
                    }
                    else if (bankRate == rate176)
                    {
                        temp |= 0x50002 << 0;
                    }
                    else if (bankRate == rate192)
                    {
                        temp |= 0x50001 << 0;
                    }
                    else
                    {
                        // For bank 2 an unrecognised rate adds nothing, unlike bank 1's fallback.
                        temp |= 0x0 << 0;
                    }
                }
            }

            // Splits the 32-bit value into four bytes in big-endian order: byte 0 holds bits 31–24
            // and byte 3 holds bits 7–0.
            int size = 4;
            byte[] tempData = new byte[size];
            // Each byte is masked and shifted; the mask keeps the cast from carrying higher bits.
            tempData[0] = (byte)((temp & 0xFF000000) >> 24);
            tempData[1] = (byte)((temp & 0x00FF0000) >> 16);
            tempData[2] = (byte)((temp & 0x0000FF00) >> 8);
            tempData[3] = (byte)((temp & 0x000000FF) >> 0);
            return tempData;
        }
        /// <summary>
        /// Combines the per-bank rate bits from bankSet for the selected bank type.
        /// processingBankingDuringConnectionTime writes this value last to 0x40.
        /// </summary>
        public static byte[] getDataToBeWrittenInBankingControlRegisterToBringBankSettings()
        {
            // bankSelected must hold one of the four tokens or this method throws.
            string bankType = bankSet.bankSelected;
            uint temp = 0x00000000;
            // All three per-bank values are computed up front, whichever branch is taken. With the
            // defaults: bank1 = 0xB000, bank2 = 0x1000C, bank3 = 0x20000.
            uint bank1RegValue = getManualBank1RegisterValue();
            uint bank2RegValue = getManualBank2RegisterValue();
            uint bank3RegValue = getManualBank3RegisterValue();

            if (bankType == SCSGUIConstants.AutoBankON)
            {
                //auto banking automatically takes into account all the bank pairs that have been set for the current rate
                temp |= 0x3 << 16;
                // AutoBankON with defaults: 0x30000 | 0xB000 | 0x1000C | 0x20000 = 0x3B00C, bytes
                // 00 03 B0 0C. The OR keeps each bank's bits apart because they occupy different
                // positions.
                temp |= bank1RegValue;
                temp |= bank2RegValue;
                temp |= bank3RegValue;
            }
            else if (bankType == SCSGUIConstants.ManualBank1)
            {
                //manual banking takes into account a particular bank as specefied by the user for the current rate
                temp |= bank1RegValue;
            }
            else if (bankType == SCSGUIConstants.ManualBank2)
            {
                // ManualBank2 alone yields 0x1000C with defaults, bytes 00 01 00 0C.
                temp |= bank2RegValue;
            }
            else if (bankType == SCSGUIConstants.ManualBank3)
            {
                // ManualBank3 alone yields 0x20000, bytes 00 02 00 00.
                temp |= bank3RegValue;
            }
            else
            {
                throw new Exception("Not a correct bank type");
            }
            // Same big-endian split as in getDataToBeWrittenInBankingControlRegister.
            int size = 4;
            byte[] tempData = new byte[size];
            tempData[0] = (byte)((temp & 0xFF000000) >> 24);
            tempData[1] = (byte)((temp & 0x00FF0000) >> 16);
            tempData[2] = (byte)((temp & 0x0000FF00) >> 8);
            tempData[3] = (byte)((temp & 0x000000FF) >> 0);
            return tempData;
        }
        /// <summary>
        /// ORs one bit per rate key of bank 1's map into bits 15 to 8: 32 → 0x8000 down to 192 →
        /// 0x0100. No mode bits are set, which matches ManualBank1's 0x0 &lt;&lt; 16.
        /// </summary>
        public static uint getManualBank1RegisterValue()
        {
            uint temp = 0;
            foreach (KeyValuePair<string, String> pair in bankSet.bank1RateMap)
            {
                string rate = pair.Key;
                // mainRate is skipped, so its value, the bank's main rate, contributes only
                // through its own rate key.
                if (rate == mainRate)
                {
                    //do not process just continue with next pair
                    continue;
                }
                if (rate == rate32)
                {
                    temp |= 0x8000 << 0;
                }
                else if (rate == rate38)
                {
                    temp |= 0x4000 << 0;
                }
                else if (rate == rate44)
                {
                    temp |= 0x2000 << 0;
                }
                else if (rate == rate48)
                {
                    temp |= 0x1000 << 0;
                }
                else if (rate == rate88)
                {
                    temp |= 0x0800 << 0;
                }
                else if (rate == rate96)
                {
                    temp |= 0x0400 << 0;
                }
                else if (rate == rate176)
                {
                    temp |= 0x0200 << 0;
                }
                else if (rate == rate192)
                {
                    temp |= 0x0100 << 0;
                }
                else
                {
                    // An unknown rate key sets all of bits 15 to 8 (0xFF00).
                    temp |= 0xff00 << 0;
                }
            }
            return temp;
        }
        /// <summary>
        /// Starts with bit 16 set (0x10000) and ORs one bit per rate key into bits 7 to 0: 32 →
        /// 0x80 down to 192 → 0x01. The defaults 96 and 88 give 0x1000C.
        /// </summary>
        public static uint getManualBank2RegisterValue()
        {
            // The starting value carries the bank-2 mode bits, so AutoBankON's OR still includes
            // them.
            uint i2cValue = 0x00010000;
            foreach (KeyValuePair<string, String> pair in bankSet.bank2RateMap)
            {
                string rate = pair.Key;
                if (rate == mainRate)
                {
                    //do not process just continue with next pair
                    continue;
                }
                if (rate == rate32)
                {
                    i2cValue |= 0x0080 << 0;
                }
                else if (rate == rate38)
                {
                    i2cValue |= 0x0040 << 0;
                }
                else if (rate == rate44)
                {
                    i2cValue |= 0x0020 << 0;
                }
                else if (rate == rate48)
                {
                    i2cValue |= 0x0010 << 0;
                }
                else if (rate == rate88)
                {
                    i2cValue |= 0x0008 << 0;
                }
                else if (rate == rate96)
                {
                    i2cValue |= 0x0004 << 0;
                }
                else if (rate == rate176)
                {
                    i2cValue |= 0x0002 << 0;
                }
                else if (rate == rate192)
                {
                    i2cValue |= 0x0001 << 0;
                }
                else
                {
                    i2cValue |= 0x0000 << 0;
                }
            }
            return i2cValue;
        }
        /// <summary>
        /// Returns 0x20000 regardless of bank 3's map contents.
        /// </summary>
        public static uint getManualBank3RegisterValue()
        {
            uint i2cValue = 0x00020000;
            return i2cValue;
        }

        /** Reads the device address from the 'devicAddress.text'*/
        public static string readingDeviceAddressFromTextFile(string sFileName)
        {
            // Returns "" when the name is empty, when no usable line exists, or when reading
            // fails.
            string sDaddress = "";
            System.IO.StreamReader sr = null;
            try
            {
                // The early return still runs the finally block. There sr is null, and the
                // exception from Close is swallowed by the empty catch.
                if (sFileName == string.Empty)
                    return "";
                sr = System.IO.File.OpenText(sFileName);
                string s = sr.ReadLine();
                while (s != null)
                {
                    // Only lines whose very first character is '!' or '#' are skipped. "  # note"
                    // with leading spaces is returned as the address.
                    if (s.StartsWith("!") || s.StartsWith("#"))
                    {
                        s = sr.ReadLine();
                        continue;
                    }
                    // Blank and whitespace-only lines are skipped. The first other line is
                    // returned untrimmed, trailing spaces included.
                    if (s.Trim() != string.Empty)
                    {
                        sDaddress = s;
                        break;
                    }
                    s = sr.ReadLine();
                }
            }
            catch (Exception)
            {
                // Any read failure, such as a missing file, is swallowed; the method then returns
                // whatever sDaddress held, normally "".
                try
                {
                    sr.Close();
                }
                catch
                {

                }
            }
            finally
            {
                // Close also runs on success; the nested empty catch hides a failed close.
                try
                {
                    sr.Close();
                }
                catch
                {

                }

            }
            // The caller gets at most the first non-comment, non-blank line.
            return sDaddress;
        }
        /** Sets whether the particular data model class has to be written ('true') or not ('false'). */
        public static void setAciveFlagForI2CInterface()
        {
            // Sets which input and output mixer registers get written for CurrentRate. Returning
            // early when the input mixer is missing also skips the output mixer part.
            XbarMix8x8DataModel xbarMix8x8DataModel = getXbarMix8x8DataModel();
            if (xbarMix8x8DataModel == null)
                return;
            //these I2C transactions are not used by the DAP - so it need not be written into the DAP at design time because it will be in unknown state.
            // Not writing these transactions into the DAP will keep the DAP in the previous state. This will result in L or R
            //channels being still receiving data from the InputMux despite their source channels being disabled for desired rate (eg Rate192). 
            xbarMix8x8DataModel.dModelList[0].active = true; //Channel 1
            xbarMix8x8DataModel.dModelList[1].active = true;//Channel 2
            // For Rate192 both mixers keep positions 0, 1 and 7 active and switch 2 to 6 off. For
            // every other rate all eight positions are switched on. Positions follow the list
            // order built at registration, channel 1 first.
            if (SCSGUIConstants.CurrentRate == "Rate192")
            {
                xbarMix8x8DataModel.dModelList[2].active = false;
                xbarMix8x8DataModel.dModelList[3].active = false;
                xbarMix8x8DataModel.dModelList[4].active = false;
                xbarMix8x8DataModel.dModelList[5].active = false;
                xbarMix8x8DataModel.dModelList[6].active = false;
                xbarMix8x8DataModel.dModelList[7].active = true;
            }
            else
            {
                // Restores all eight to active, undoing an earlier Rate192 pass.
                foreach (I2CInterface ci in xbarMix8x8DataModel.dModelList)
                {
                    ci.active = true;
                }
            }
            //these I2C transactions are not used by the DAP - so it need not be written into the DAP at design time because it will be in unknown state.
            // Not writing these transactions into the DAP will keep the DAP in the previous state. This will result in L or R
            //channels being still receiving data from the InputMux despite their source channels being disabled for desired rate (eg Rate192). 
            XbarOutputMixerDataModel xbarOutputMixerDataModel = getXbarOutputMixerDataModel();
            // Returns without touching the output mixer when it is absent.
            if (xbarOutputMixerDataModel == null)
                return;
            xbarOutputMixerDataModel.dModelList[0].active = true; //Channel 1
            xbarOutputMixerDataModel.dModelList[1].active = true;//Channel 2

            // Same split as for the input mixer: positions 2 to 6 off at Rate192, with 0, 1 and 7
            // kept on.
            if (SCSGUIConstants.CurrentRate == "Rate192")
            {
                xbarOutputMixerDataModel.dModelList[2].active = false;
                xbarOutputMixerDataModel.dModelList[3].active = false;
                xbarOutputMixerDataModel.dModelList[4].active = false;
                xbarOutputMixerDataModel.dModelList[5].active = false;
                xbarOutputMixerDataModel.dModelList[6].active = false;
                xbarOutputMixerDataModel.dModelList[7].active = true;
            }
            else
            {
                foreach (I2CInterface ci in xbarOutputMixerDataModel.dModelList)
                {
                    ci.active = true;
                }
            }

        }
        /** 
         * It does the following things
         * 1.Writes the banking registers
         * 2.Processes all the Loudness, BiQuad,Tone bass/treble ,DRC1 , DRC2 related data models and makes them up to date w.r.t to the banking Register
         **/
        public static void processingBankingDuringConnectionTime()
        {
            // Each non-main rate of each bank causes one write to 0x40 followed by model pushes
            // for that rate. Dictionary enumeration order is not guaranteed, so rates within a
            // bank may come in any order.
            foreach (KeyValuePair<string, String> pair in bankSet.bank1RateMap)
            {
                processBankForARate(ManualBank1, pair);
            }
            foreach (KeyValuePair<string, String> pair in bankSet.bank2RateMap)
            {
                processBankForARate(ManualBank2, pair);
            }
            foreach (KeyValuePair<string, String> pair in bankSet.bank3RateMap)
            {
                processBankForARate(ManualBank3, pair);
            }
            //Setting the bank pairs for all the registers as per the GUI
            byte[] data = getDataToBeWrittenInBankingControlRegisterToBringBankSettings();
            // This final write must come after the loops. Otherwise the register would be left
            // with the last processed rate's single-bank value instead of the combined setting for
            // bankSelected. i2c must be non-null here.
            i2c.Write(0x40, 4, data);
        }
        /// <summary>
        /// Handles one bank map entry. It skips mainRate, writes the bank control value for that
        /// bank and rate, then pushes every model that exists for the matching "RateNN".
        /// </summary>
        public static void processBankForARate(string bankType, KeyValuePair<string, String> pair)
        {
            string rate = pair.Key; ;
            string value = pair.Value;

            //the mainrate is used only for navigation purpose
            //only sub-rates are to be processed
            if (rate == mainRate)
            {
                return;
            }
            // The bank map value, not the key, picks the models: value "44" → "Rate44". For a rate
            // such as "38" with no registered models, the lookups below find nothing.
            string actualRate = "Rate" + value;
            //pad the value with what is represented in the register

            byte[] data = getDataToBeWrittenInBankingControlRegister(bankType, value);
            // The register is written before the rate's models are pushed, so every push for this
            // rate follows the write that selected it.
            i2c.Write(0x40, 4, data);

            //Try to get the registers for BiQuads
            for (int ch = 1; ch <= 8; ch++)
            {
                for (int inst = 1; inst <= 7; inst++)
                {
                    // Same key scheme as initializeI2cInterfaceForBiquads. All 56 keys are tried
                    // and missing ones skipped.
                    string modelName = "Ch" + ch + "_BQ|" + actualRate + "|Inst" + inst;
                    BiquadDataModel dm = null;
                    if (dataModelList.ContainsKey(modelName))
                    {
                        dm = (BiquadDataModel)dataModelList[modelName];
                        // OnConnect runs for each biquad of the rate whatever its active flag.
                        dm.OnConnect();
                    }
                }
            }

            //loudness
            string loudnessModelName = Loudness + "|" + actualRate + "|Inst1";
            // One loudness model per rate, keyed "Loudness|RateNN|Inst1".
            BiquadDataModel loudnessDataModel = null;
            if (dataModelList.ContainsKey(loudnessModelName))
            {
                loudnessDataModel = (BiquadDataModel)dataModelList[loudnessModelName];
                loudnessDataModel.OnConnect();
            }

            //DRCs
            string DRC1ModelName = DRC1 + "|" + actualRate;
            // DRC models run processTimeConstantData here rather than OnConnect.
            DRCDataModel drc1DataModel = null;
            if (dataModelList.ContainsKey(DRC1ModelName))
            {
                drc1DataModel = (DRCDataModel)dataModelList[DRC1ModelName];
                drc1DataModel.processTimeConstantData();
            }
            string DRC2ModelName = DRC2 + "|" + actualRate;
            DRCDataModel drc2DataModel = null;
            if (dataModelList.ContainsKey(DRC2ModelName))
            {
                drc2DataModel = (DRCDataModel)dataModelList[DRC2ModelName];
                drc2DataModel.processTimeConstantData();
            }

            //Tones
            if (dataModelList.ContainsKey(ToneBassFilterSets))
            {
                // The tone filter-set models are not per rate, so they are pushed once for every
                // processed rate entry.
                ToneDataModel dm = (ToneDataModel)dataModelList[ToneBassFilterSets];
                dm.OnConnect();
            }
            if (dataModelList.ContainsKey(ToneTrebleFilterSets))
            {
                ToneDataModel dm = (ToneDataModel)dataModelList[ToneTrebleFilterSets];
                dm.OnConnect();
            }

            return;
        }

        #endregion

        /** Method invoked after all the properties are loaded and written into the registers.
        @throws System.Exception 
        */


        public static void onConnectProcessing()
        {
            // The indexer throws KeyNotFoundException if EVM is missing, so this method requires a
            // complete registry.
            IDataModel evmDataModel = dataModelList[EVM];
            evmDataModel.OnConnect();
            //for DRC data  model
            string drcDataModelKey = DRC1 + "|" + SCSGUIConstants.CurrentRate;
            DRCDataModel drc1DataModel = (DRCDataModel)dataModelList[drcDataModelKey];
            // Both DRC keys use CurrentRate. A CurrentRate not in rateList has no DRC model and
            // throws here.
            drc1DataModel.OnConnect();
            drcDataModelKey = DRC2 + "|" + SCSGUIConstants.CurrentRate;
            DRCDataModel drc2DataModel = (DRCDataModel)dataModelList[drcDataModelKey];
            drc2DataModel.OnConnect();

            //if it is not basic write then automatically write the values into the registers
            if (basicWrite == false)
            {
                // Pushed only when basicWrite is false. The modulation limit and both multiplexers
                // go first, then the input mixer and bass management.
                evmDataModel = dataModelList[SCSGUIConstants.ModulationLimit];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.InputMux];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.OutputMux];
                evmDataModel.OnConnect();

                evmDataModel = dataModelList[SCSGUIConstants.XbarInputMixer];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.BassManagementRegisters];
                evmDataModel.OnConnect();


                //DRC 1 and 2 data models need special processing because of bug is hardware
                drcDataModelKey = DRC1 + "|" + SCSGUIConstants.CurrentRate;
                // In this path the DRC models use processAllWithoutBanking after their earlier
                // OnConnect.
                drc1DataModel = (DRCDataModel)dataModelList[drcDataModelKey];
                drc1DataModel.processAllWithoutBanking();
                drcDataModelKey = DRC2 + "|" + SCSGUIConstants.CurrentRate;
                drc2DataModel = (DRCDataModel)dataModelList[drcDataModelKey];
                drc2DataModel.processAllWithoutBanking();


                // Tone index models and the tone control model. The filter-set models are pushed
                // later, inside the banking pass.
                evmDataModel = dataModelList[ToneBassFilterIndex];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[ToneTrebleFilterIndex];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.ToneControlRegisters];
                evmDataModel.OnConnect();

                // Channel volumes 1 to 8, then the soft-mute register, then the master volume.
                evmDataModel = dataModelList[SCSGUIConstants.Ch1VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.Ch2VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.Ch3VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.Ch4VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.Ch5VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.Ch6VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.Ch7VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.Ch8VolumeName];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.SoftMute];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.MasterVolumeName];
                evmDataModel.OnConnect();



                // Output mixer, I2S, energy models, channel configuration, general control, PSVC
                // range and AM mode follow, each through OnConnect.
                evmDataModel = dataModelList[SCSGUIConstants.XbarOutputMixer];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.I2S];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.EnergyManagementRegisters];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.EnergyManager];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.ChannelConfigurationGUI];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.GeneralControlGUI];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.PSVCRangeRegisterGUI];
                evmDataModel.OnConnect();
                evmDataModel = dataModelList[SCSGUIConstants.AMModeRegisterGUI];
                evmDataModel.OnConnect();
                // Banking comes last, so the per-rate biquad, loudness, DRC and tone pushes happen
                // after all other models. The last write leaves the bank register set from
                // bankSelected.
                processingBankingDuringConnectionTime();
            }
        }

        #region Message Box utilty methods
        public static void InfoMessageBox(System.Windows.Forms.IWin32Window owner, String msg)
        {
            // Shows a modal OK box with the information icon; owner may be null.
            MessageBox.Show(owner, msg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks ModuleManager for one instance per Module name except MainFrame. Only the two DRC
        /// modules get a constructor argument. Save and load call this before using the manager's
        /// modules.
        /// </summary>
        public static void CreateAllModules()
        {
            ModuleManager.CreateInstance(Module.EVM);
            ModuleManager.CreateInstance(Module.I2SOut);
            ModuleManager.CreateInstance(Module.EnergyManagerSettings);
            ModuleManager.CreateInstance(Module.PWM);
            ModuleManager.CreateInstance(Module.ChannelConfigurationRegisters);
            ModuleManager.CreateInstance(Module.GeneralControlRegister);
            ModuleManager.CreateInstance(Module.AMModeRegister);
            ModuleManager.CreateInstance(Module.InputMux);
            ModuleManager.CreateInstance(Module.InputMixer);
            ModuleManager.CreateInstance(Module.BiQuad);
            ModuleManager.CreateInstance(Module.BankSwitching);
            ModuleManager.CreateInstance(Module.Tone);
            ModuleManager.CreateInstance(Module.BassManagementRegisters);
            ModuleManager.CreateInstance(Module.ChannelAndMasterVolume);
            ModuleManager.CreateInstance(Module.LoudnessControl);
            // The outer DRC1 and DRC2 values are passed, the same text as Module.DRC1 and
            // Module.DRC2.
            ModuleManager.CreateInstance(Module.DRC1, new object[] { DRC1 });
            ModuleManager.CreateInstance(Module.DRC2, new object[] { DRC2 });
            ModuleManager.CreateInstance(Module.OutputMixer);
            ModuleManager.CreateInstance(Module.OutputMux);
        }

        #endregion

        /// <summary>
        /// Sets every non-null module's loaded flag. LoadConfiguration passes false first so that
        /// each module is considered in the following pass.
        /// </summary>
        public static void ResetConfigurationLoaded(bool value)
        {
            foreach (IModuleConfiguration moduleConfig in ModuleManager)
            {
                if (moduleConfig != null)
                {
                    moduleConfig.ResetConfigurationLoaded(value);
                }
            }
        }

        /// <summary>
        /// Sets every non-null module's saved flag. SaveConfiguration passes false first.
        /// </summary>
        public static void ResetConfigurationSaved(bool value)
        {
            foreach (IModuleConfiguration moduleConfig in ModuleManager)
            {
                if (moduleConfig != null)
                {
                    moduleConfig.ResetConfigurationSaved(value);
                }
            }
        }

        /// <summary>
        /// Writes the whole configuration to configFile. Progress goes 0, then 20 after the main
        /// frame, then an equal share of the remaining 80 per module, then 100. Any exception shows
        /// an error box and is logged, and the writer is always closed.
        /// </summary>
        public static void SaveConfiguration(string configFile, WaitDialog waitDialog)
        {
            XmlLite configWriter = null;

            waitDialog.ProgressMinimum = 0;
            waitDialog.ProgressMaximum = 100;

            // The per-module share uses ModuleManager.Count read before CreateAllModules runs; 16
            // modules, for example, would give 80 / 16 = 5.0 each.
            double incProgressValue = 80.0 / ModuleManager.Count;
            double currentProgressValue = waitDialog.ProgressMinimum;

            try
            {
                // Casting to int truncates, so 24.2 shows as 24.
                waitDialog.CurrentProgressValue = (int)currentProgressValue;
                CreateAllModules();
                // Clearing every saved flag first lets each module write once. A module already
                // marked saved when the loop reaches it is skipped.
                ResetConfigurationSaved(false);

                // The second argument is false here and true in LoadConfiguration, which reads the
                // same format.
                configWriter = new XmlLite(configFile, false);
                configWriter.WriteStartDocument();

                // The main frame writes its part before the modules.
                sCSMainFrame.BeginSaveConfiguration(configWriter);
                waitDialog.CurrentProgressValue = (int)(currentProgressValue += 20.0);

                // Modules are saved in the manager's enumeration order.
                foreach (IModuleConfiguration moduleConfig in ModuleManager)
                {
                    // Null entries and modules already marked saved are skipped, but the progress
                    // still advances for them.
                    if (moduleConfig != null && !moduleConfig.IsConfigurationSaved())
                    {
                        moduleConfig.SaveConfiguration(configWriter);
                    }
                    waitDialog.CurrentProgressValue = (int)(currentProgressValue += incProgressValue);
                }
                // The main frame closes its part before the document is ended.
                sCSMainFrame.EndSaveConfiguration(configWriter);

                configWriter.WriteEndDocument();

                waitDialog.CurrentProgressValue = waitDialog.ProgressMaximum;
                MessageBox.Show(sCSMainFrame, "Configuration has been saved successfully.", sCSMainFrame.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The message shows only ex.Message, while the log receives the full ex.ToString()
                // with stack trace.
                MessageBox.Show(sCSMainFrame, ex.Message + Environment.NewLine + "Saving aborted.", sCSMainFrame.Text + " [Error]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                writeToLogFile(ex.ToString());
            }
            finally
            {
                // The writer is closed on both success and failure, once it was created.
                if (configWriter != null)
                {
                    configWriter.Close();
                }
            }
        }


        /// <summary>
        /// Reads the configuration from configFile with the same progress scheme and the same error
        /// handling as SaveConfiguration.
        /// </summary>
        public static void LoadConfiguration(string configFile, WaitDialog waitDialog)
        {
            XmlLite configReader = null;

            waitDialog.ProgressMinimum = 0;
            waitDialog.ProgressMaximum = 100;

            // Same split as in SaveConfiguration: 20 points for the main frame, 80 spread over the
            // module count.
            double incProgressValue = 80.0 / ModuleManager.Count;
            double currentProgressValue = waitDialog.ProgressMinimum;

            try
            {
                waitDialog.CurrentProgressValue = (int)currentProgressValue;
                CreateAllModules();
                ResetConfigurationLoaded(false);

                // true selects reading; a missing or unreadable file throws into the catch below.
                configReader = new XmlLite(configFile, true);
                sCSMainFrame.BeginLoadConfiguration(configReader);
                waitDialog.CurrentProgressValue = (int)(currentProgressValue += 20.0);

                // Modules load in enumeration order. One already marked loaded, for example by
                // another module during this pass, is not loaded again.
                foreach (IModuleConfiguration moduleConfig in ModuleManager)
                {
                    if (moduleConfig != null && !moduleConfig.IsConfigurationLoaded())
                    {
                        moduleConfig.LoadConfiguration(configReader);
                    }
                    waitDialog.CurrentProgressValue = (int)(currentProgressValue += incProgressValue);
                }

                // The main frame finishes after every module has had its turn.
                sCSMainFrame.EndLoadConfiguration(configReader);

                waitDialog.CurrentProgressValue = waitDialog.ProgressMaximum;
                MessageBox.Show(sCSMainFrame, "Configuration has been loaded successfully.", sCSMainFrame.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A failure shows "Loading aborted." after the message and logs the full
                // exception; modules loaded before the failure keep their state.
                MessageBox.Show(sCSMainFrame, ex.Message + Environment.NewLine + "Loading aborted.", sCSMainFrame.Text + " [Error]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                writeToLogFile(ex.ToString());
            }
            finally
            {
                if (configReader != null)
                {
                    configReader.Close();
                }
            }
        }
    }
}
