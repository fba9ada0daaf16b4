/*
 * Writes the eight PWM output mixer registers; each is a run of 32-bit words that pair a source
 * channel with a fixed-point gain. OnPropertyChanged takes the name stored under the
 * changedProperty marker, maps its PWM number to a dModelList entry, and rebuilds that output's
 * whole register from all its input settings. PWM1–PWM6 get two words and PWM7 and PWM8 get three.
 * OnConnect replays one name per output so that all eight registers are written. Nothing is
 * written when runMode is off, when the name matches no output or when the interface is inactive.
 */
using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    public class XbarOutputMixerDataModel : IDataModel
    {
        public string componentName = "";

        /// <summary>
        /// Entries 0–7 belong to PWM1–PWM8, in that order.
        /// </summary>
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        public Dictionary<string, string> outputMixerPropNameValuePair = new Dictionary<string, string>();

        public XbarOutputMixerDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }
        /// <summary>
        /// Each pass names input 1 of an output, which is enough because the handlers rebuild every
        /// input of that output. The marker is cleared after each call.
        /// </summary>
        public void OnConnect()
        {
            for(int index= 1; index<=8; index++)
            {
                int channel = index;
                string propertyName = string.Format("PWM{0}X{1}", channel, 1);
                string propertyName2 = string.Format("PWM{0}X{1}", channel, 2);

                outputMixerPropNameValuePair[SCSGUIConstants.changedProperty] = propertyName;
                OnPropertyChanged();

                outputMixerPropNameValuePair[SCSGUIConstants.changedProperty] = string.Empty;
            }
        }
        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
            {
                return;
            }
            string changedProperty = outputMixerPropNameValuePair[SCSGUIConstants.changedProperty];
            if (changedProperty == string.Empty)
            {
                return;
            }

            // Names starting PWM7 or PWM8 take the three-input path. Every other name, including
            // unknown ones, takes the two-input path and is dropped there if it matches no output.
            bool is8X2 = true;
            if(changedProperty.StartsWith("PWM7") || 
                changedProperty.StartsWith("PWM8"))
            {
                is8X2 = false;
            }

            if(is8X2)
            {
                process8x2PWMChannel();
            }
            else
            {
                process8x3PWMChannel();
            }
        }
        private void process8x3PWMChannel()
        {
            string changedProperty = outputMixerPropNameValuePair[SCSGUIConstants.changedProperty];

            I2CInterface currInterface = getPropertyCorrespondingI2cInterface(changedProperty);
            if (currInterface == null)
            {
                return;
            }
            if (!currInterface.active)
            {
                return;
            }

            // The first five characters keep the output prefix; for example, "PWM7X2" gives
            // "PWM7X". Channel keys PWM7X1–PWM7X3 and gain keys PWM7X1Gain–PWM7X3Gain are then
            // read no matter which input changed, and a missing key throws, uncaught.
            string channelProperty1 = changedProperty.Substring(0, 5) + "1";
            string channelProperty2 = changedProperty.Substring(0, 5) + "2";
            string channelProperty3 = changedProperty.Substring(0, 5) + "3";

            string gainProperty1 = changedProperty.Substring(0, 5) + "1Gain";
            string gainProperty2 = changedProperty.Substring(0, 5) + "2Gain";
            string gainProperty3 = changedProperty.Substring(0, 5) + "3Gain";

            byte[] propBytes = new byte[12];
            int channelNumber = getChannelNumberToInt(outputMixerPropNameValuePair[channelProperty1]);
            uint gainValue      = retrieveGain(gainProperty1);
            // Byte 0 holds the 0-based source channel, masked to 4 bits, in its high nibble and
            // gain bits 24–27 (mask 0x0F000000) in its low nibble. For example, Channel3 with gain
            // 0x01234567 gives the bytes 21 23 45 67.
            propBytes[0] = (byte)((uint)((channelNumber & 15) << 4) | ((int)gainValue & 251658240) >> 24);
            propBytes[1] = (byte)(((int)gainValue & 16711680) >> 16);
            propBytes[2] = (byte)((gainValue & 65280) >> 8);
            propBytes[3] = (byte)((int)gainValue & (int)byte.MaxValue);

            int channelNumber2 = getChannelNumberToInt(outputMixerPropNameValuePair[channelProperty2]);
            uint gainValue2 = retrieveGain(gainProperty2);
            propBytes[4] = (byte)((uint)((channelNumber2 & 15) << 4) | ((int)gainValue2 & 251658240) >> 24);
            propBytes[5] = (byte)(((int)gainValue2 & 16711680) >> 16);
            propBytes[6] = (byte)((gainValue2 & 65280) >> 8);
            propBytes[7] = (byte)((int)gainValue2 & (int)byte.MaxValue);

            int channelNumber3 = getChannelNumberToInt(outputMixerPropNameValuePair[channelProperty3]);
            uint gainValue3 = retrieveGain(gainProperty3);
            propBytes[8] = (byte)((uint)((channelNumber3 & 15) << 4) | ((int)gainValue3 & 251658240) >> 24);
            propBytes[9] = (byte)(((int)gainValue3 & 16711680) >> 16);
            propBytes[10] = (byte)((gainValue3 & 65280) >> 8);
            propBytes[11] = (byte)((int)gainValue3 & (int)byte.MaxValue);

            currInterface.currentData = propBytes;
            SCSGUIConstants.i2c.Write(currInterface.I2CAddress, 12, propBytes);
        }
        /// <summary>
        /// Same word layout as the three-input version, with two words in 8 bytes.
        /// </summary>
        private void process8x2PWMChannel()
        {
            string changedProperty = outputMixerPropNameValuePair[SCSGUIConstants.changedProperty];

            I2CInterface currInterface = getPropertyCorrespondingI2cInterface(changedProperty);
            if(currInterface == null)
            {
                return;
            }
            if (!currInterface.active)
            {
                return;
            }

            string channelProperty1 = changedProperty.Substring(0, 5) + "1";
            string channelProperty2 = changedProperty.Substring(0, 5) + "2";

            string gainProperty1 = changedProperty.Substring(0, 5) + "1Gain";
            string gainProperty2 = changedProperty.Substring(0, 5) + "2Gain";

            byte[] propBytes = new byte[8];
            int channelNumber = getChannelNumberToInt(outputMixerPropNameValuePair[channelProperty1]);
            uint gainValue = retrieveGain(gainProperty1);
            propBytes[0] = (byte)((uint)((channelNumber & 15) << 4) | ((int)gainValue & 251658240) >> 24);
            propBytes[1] = (byte)(((int)gainValue & 16711680) >> 16);
            propBytes[2] = (byte)((gainValue & 65280) >> 8);
            propBytes[3] = (byte)((int)gainValue & (int)byte.MaxValue);

            int channelNumber2 = getChannelNumberToInt(outputMixerPropNameValuePair[channelProperty2]);
            uint gainValue2 = retrieveGain(gainProperty2);
            propBytes[4] = (byte)((uint)((channelNumber2 & 15) << 4) | ((int)gainValue2 & 251658240) >> 24);
            propBytes[5] = (byte)(((int)gainValue2 & 16711680) >> 16);
            propBytes[6] = (byte)((gainValue2 & 65280) >> 8);
            propBytes[7] = (byte)((int)gainValue2 & (int)byte.MaxValue);

            currInterface.currentData = propBytes;
            SCSGUIConstants.i2c.Write(currInterface.I2CAddress, 8, propBytes);
        }

        /// <summary>
        /// The gain setting is the linear gain that the window edits, encoded in fixed point as
        /// the window's hex box shows it. double.Parse and ToString use the current culture.
        /// </summary>
        private uint retrieveGain(string propName)
        {
            // Throws when the key is missing or the text does not parse; nothing in this class
            // catches it.
            double gainVal = double.Parse(outputMixerPropNameValuePair[propName]);
            uint gainValue = new  Common.DapShortFixed( gainVal.ToString()).ToUInt();

            return gainValue;
        }
        /// <summary>
        /// Tests the PWM prefix in order. Names outside PWM1–PWM8 return null, which both handlers
        /// treat as nothing to write.
        /// </summary>
        private I2CInterface getPropertyCorrespondingI2cInterface(string propertyName)
        {
            if (propertyName.StartsWith("PWM1"))
                return dModelList[0];
            if (propertyName.StartsWith("PWM2"))
                return dModelList[1];
            if (propertyName.StartsWith("PWM3"))
                return dModelList[2];
            if (propertyName.StartsWith("PWM4"))
                return dModelList[3];
            if (propertyName.StartsWith("PWM5"))
                return dModelList[4];
            if (propertyName.StartsWith("PWM6"))
                return dModelList[5];
            if (propertyName.StartsWith("PWM7"))
                return dModelList[6];
            if (propertyName.StartsWith("PWM8"))
                return dModelList[7];

            return null;
        }
        /// <summary>
        /// Maps the Channel1–Channel8 names to 0–7. Any other value returns 0, which encodes the
        /// same as Channel1.
        /// </summary>
        private int getChannelNumberToInt(string channelName)
        {
            if(channelName == SCSGUIConstants.Channel1)
            {
                return 0;
            }
            else if (channelName == SCSGUIConstants.Channel2)
            {
                return 1;
            }
            else if (channelName == SCSGUIConstants.Channel3)
            {
                return 2;
            }
            else if (channelName == SCSGUIConstants.Channel4)
            {
                return 3;
            }
            else if (channelName == SCSGUIConstants.Channel5)
            {
                return 4;
            }
            else if (channelName == SCSGUIConstants.Channel6)
            {
                return 5;
            }
            else if (channelName == SCSGUIConstants.Channel7)
            {
                return 6;
            }
            else if (channelName == SCSGUIConstants.Channel8)
            {
                return 7;
            }
            return 0;
        }
    }
}
