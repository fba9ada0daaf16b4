/*
 * Encodes modulation, register 0x25, automute, PWM back-end and PWM shutdown settings from
 * propNameValuePair into single-byte writes on SCSGUIConstants.i2c. OnPropertyChanged reads the
 * property named by the changedProperty marker and runs each block whose names match. Most blocks
 * combine two settings into one byte, write it to a fixed slot of dModelList and record it in
 * currentData. Register 0x25 is instead read first and modified, so the bits a block does not
 * touch keep their device value. OnConnect replays one property per register group.
 */
using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    public class ModulationLimitDataModel : IDataModel
    {
        public string componentName = "";

        /// <summary>
        /// Slots are positional: 0–3 are the modulation registers for channel pairs 1–2, 3–4, 5–6
        /// and 7–8, 4 is automute, 5 is PWM back-end and 6 is PWM shutdown. A shorter list throws
        /// ArgumentOutOfRangeException when that block runs.
        /// </summary>
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();
        
        public ModulationLimitDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }
        /// <summary>
        /// Does not check runMode itself; OnPropertyChanged returns early when it is off. Only the
        /// first channel of each pair is named, because each pair block rewrites both nibbles. The
        /// ModulationScheme step also covers the ramp bits of 0x25.
        /// </summary>
        public void OnConnect()
        {
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch1Modulation;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch3Modulation;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch5Modulation;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch7Modulation;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.ModulationScheme;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.IOAutomuteDelay;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.PWMOutputBackEnd;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.PWMShutdownCh;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = string.Empty;
        }
        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
            {
                return;
            }
            string changedProperty = propNameValuePair[SCSGUIConstants.changedProperty];
            if (changedProperty == string.Empty)
            {
                return;
            }
            // The scheme and the mid-Z ramp share register 0x25, so this path also applies the
            // current MidZRamp setting. It needs the MidZRamp key to be present, or it throws.
            if(changedProperty == SCSGUIConstants.ModulationScheme)
            {
                string psModulationValue = propNameValuePair[SCSGUIConstants.ModulationScheme];
                byte[] writeBytes = new byte[1];
                byte i2caddress = (byte)0x25;
                string midZRampValue = propNameValuePair[SCSGUIConstants.MidZRamp];
                bool isMidZRampEnabled = midZRampValue.Equals("Enabled");
                if (psModulationValue.Equals("Ternary"))
                {
                    writeBytes = writeToReg0x25ForTernary(true, isMidZRampEnabled);
                }
                else
                {
                    writeBytes = writeToReg0x25ForTernary(false, isMidZRampEnabled);
                    // Any scheme other than "Ternary" re-runs the input mux model's OnConnect, and
                    // that happens before 0x25 is written below.
                    InputMuxDataModel inputMuxModel = (InputMuxDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.InputMux];
                    if(inputMuxModel != null)
                    {
                        inputMuxModel.OnConnect();
                    }
                }
                SCSGUIConstants.i2c.Write(i2caddress, 1, writeBytes);
            }

            if (changedProperty == SCSGUIConstants.MidZRamp)
            {
                // Only the ramp bits 7 and 6 change here; bit 5, the ternary bit, is carried over
                // from the byte read.
                string value = propNameValuePair[SCSGUIConstants.MidZRamp];
                byte[] writeBytes = new byte[1];
                byte i2caddress = (byte)0x25;
                if (value.Equals("Enabled"))
                {
                    writeBytes = writeToReg0x25ForMidZRamp(true);
                }
                else
                {
                    writeBytes = writeToReg0x25ForMidZRamp(false);
                }
                SCSGUIConstants.i2c.Write(i2caddress, 1, writeBytes);
            }

            // The second channel's value goes in the high nibble and the first channel's in the
            // low nibble; for example, Ch1Modulation 3 and Ch2Modulation 1 give 0x13. The other
            // three pair blocks use the same layout.
            if (changedProperty == SCSGUIConstants.Ch1Modulation || changedProperty == SCSGUIConstants.Ch2Modulation)
            {
                I2CInterface ch12ModulationI2C = dModelList[0];
                byte[] writeBytes = new byte[1];
                // byte.Parse throws on a missing, non-numeric or out-of-range value, and nothing
                // in this method catches it, so the exception reaches the caller.
                byte ch1modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch1Modulation]);
                byte ch2modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch2Modulation]);
                writeBytes[0] = (byte)((int)ch2modulation << 4 | ch1modulation);
                ch12ModulationI2C.currentData = writeBytes;
                SCSGUIConstants.i2c.Write(ch12ModulationI2C.I2CAddress, 1, writeBytes);
            }
            if (changedProperty == SCSGUIConstants.Ch3Modulation || changedProperty == SCSGUIConstants.Ch4Modulation)
            {
                I2CInterface ch34ModulationI2C = dModelList[1];
                byte[] writeBytes = new byte[1];
                byte ch3modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch3Modulation]);
                byte ch4modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch4Modulation]);
                writeBytes[0] = (byte)((int)ch4modulation << 4 | ch3modulation);
                ch34ModulationI2C.currentData = writeBytes;
                SCSGUIConstants.i2c.Write(ch34ModulationI2C.I2CAddress, 1, writeBytes);
            }
            if (changedProperty == SCSGUIConstants.Ch5Modulation || changedProperty == SCSGUIConstants.Ch6Modulation)
            {
                I2CInterface ch56ModulationI2C = dModelList[2];
                byte[] writeBytes = new byte[1];
                byte ch5modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch5Modulation]);
                byte ch6modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch6Modulation]);
                writeBytes[0] = (byte)((int)ch6modulation << 4 | ch5modulation);
                ch56ModulationI2C.currentData = writeBytes;
                SCSGUIConstants.i2c.Write(ch56ModulationI2C.I2CAddress, 1, writeBytes);
            }
            if (changedProperty == SCSGUIConstants.Ch7Modulation || changedProperty == SCSGUIConstants.Ch8Modulation)
            {
                I2CInterface ch78ModulationI2C = dModelList[3];
                byte[] writeBytes = new byte[1];
                byte ch7modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch7Modulation]);
                byte ch8modulation = byte.Parse(propNameValuePair[SCSGUIConstants.Ch8Modulation]);
                writeBytes[0] = (byte)((int)ch8modulation << 4 | ch7modulation);
                ch78ModulationI2C.currentData = writeBytes;
                SCSGUIConstants.i2c.Write(ch78ModulationI2C.I2CAddress, 1, writeBytes);
            }
            if (changedProperty == SCSGUIConstants.IOAutomuteDelay || changedProperty == SCSGUIConstants.InputAutomuteThreshold)
            {
                I2CInterface ioAutoMuteI2C = dModelList[4];
                byte[] writeBytes = new byte[1];
                byte ioAutoMuteDelay = byte.Parse(propNameValuePair[SCSGUIConstants.IOAutomuteDelay]);
                byte ioAutoMuteThreshold = byte.Parse(propNameValuePair[SCSGUIConstants.InputAutomuteThreshold]);
                // The two settings are ORed, so each stored value must already sit in its own bits
                // of the byte.
                writeBytes[0] = (byte)(ioAutoMuteDelay | ioAutoMuteThreshold);
                ioAutoMuteI2C.currentData = writeBytes;
                SCSGUIConstants.i2c.Write(ioAutoMuteI2C.I2CAddress, 1, writeBytes);
            }
            if (changedProperty == SCSGUIConstants.PWMOutputBackEnd || changedProperty == SCSGUIConstants.PWMOutputThreshold)
            {
                I2CInterface pwmBackendI2c = dModelList[5];
                byte[] writeBytes = new byte[1];
                byte pwmOutputBackThreshold = byte.Parse(propNameValuePair[SCSGUIConstants.PWMOutputThreshold]);
                byte pwmOutputBackEnd = byte.Parse(propNameValuePair[SCSGUIConstants.PWMOutputBackEnd]);
                // Back-end and threshold are ORed the same way, so they must not share bits.
                writeBytes[0] = (byte)(pwmOutputBackThreshold | pwmOutputBackEnd);
                pwmBackendI2c.currentData = writeBytes;
                SCSGUIConstants.i2c.Write(pwmBackendI2c.I2CAddress, 1, writeBytes);
            }
            // Runs for any property whose name starts with the PWMShutdownCh value, including
            // PWMShutdownCh itself. The all-channels flag is always read first.
            if(changedProperty.StartsWith(SCSGUIConstants.PWMShutdownCh))
            {
                I2CInterface shutdownPWMI2C = dModelList[6];
                byte shutdownPWMAllValue = byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownChAll]);
                byte[] writeBytes = new byte[1];
                // The bulk property with the all-channels flag at 1 shuts all eight outputs down
                // at once. With the flag at 0, the bulk property falls through to the per-channel
                // bits.
                if (changedProperty == SCSGUIConstants.PWMShutdownCh && shutdownPWMAllValue == 1)
                {
                    writeBytes[0] = 0xff;
                }else if(changedProperty == SCSGUIConstants.PWMShutdownChAll)
                {
                    // With the flag at 1 this is 0xFF, and with 0 it is 0x00.
                    writeBytes[0] = (byte)((byte)0xff * shutdownPWMAllValue);
                }
                else
                {
                    // Channel n sets bit n-1 when its setting is 1; for example, shutting down
                    // channels 1 and 3 gives 0x05.
                    writeBytes[0] |= byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh1]);
                    writeBytes[0] |= (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh2]) * 2);
                    writeBytes[0] |= (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh3]) * 4);
                    writeBytes[0] |= (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh4]) * 8);
                    writeBytes[0] |= (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh5]) * 16);
                    writeBytes[0] |= (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh6]) * 32);
                    writeBytes[0] |= (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh7]) * 64);
                    writeBytes[0] |= (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.PWMShutdownCh8]) * 128);
                }
                shutdownPWMI2C.currentData = writeBytes;
                SCSGUIConstants.i2c.Write(shutdownPWMI2C.I2CAddress, shutdownPWMI2C.I2CLength, writeBytes);
            }
        }
        private void writeToReg30_33(string modulationScheme)
        {
        }
        /// <summary>
        /// Starts from the byte read from 0x25. Ternary sets bit 5 (0x20), and the other path
        /// clears it (0xDF). Ramp enabled sets bits 7 and 6. Disabled sets bit 7 and clears bit
        /// 6.
        /// </summary>
        private byte[] writeToReg0x25ForTernary(bool isTernarySelected, bool isRampEnabled)
        {
            byte[] buffer = new byte[1];
            byte[] writeBytes = new byte[1];

            SCSGUIConstants.i2c.Read((byte)0x25, 1, ref buffer);

            // For example, a read of 0x05 with Ternary selected and ramp disabled becomes 0x25 and
            // then 0xA5.
            if (isTernarySelected)
            {
                writeBytes[0] = (byte)(buffer[0] | 0x20);
            }
            else
            {
                writeBytes[0] = (byte)(buffer[0] & 0xDF);
            }
            if (isRampEnabled)
            {
                writeBytes[0] = (byte)(writeBytes[0] | 0xC0);
            }
            else
            {
                writeBytes[0] = (byte)(writeBytes[0] | 0x80);
                writeBytes[0] = (byte)(writeBytes[0] & 0xBF);
            }
            return writeBytes;
        }
        /// <summary>
        /// Applies the same ramp rule as the ternary helper but keeps bit 5 as read. For example, a
        /// read of 0x20 becomes 0xE0 when enabled and 0xA0 when disabled.
        /// </summary>
        private byte[] writeToReg0x25ForMidZRamp( bool isEnabled)
        {
            byte[] buffer = new byte[1];
            byte[] writeBytes = new byte[1];

            SCSGUIConstants.i2c.Read((byte)0x25, 1, ref buffer);

            if (isEnabled)
            {
                writeBytes[0] = (byte)(buffer[0] | 0xC0);
            }
            else
            {
                writeBytes[0] = (byte)(buffer[0] | 0x80);
                writeBytes[0] = (byte)(writeBytes[0] & 0xBF);
            }
            return writeBytes;
        }
    }
}
