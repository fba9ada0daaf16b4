/*
 * Turns the dynamic range control settings, held as strings in drcPropNameValuePair, into register
 * writes on the shared SCSGUIConstants.i2c bus. OnPropertyChanged reads the name stored under the
 * changedProperty key and picks which register groups to rewrite. Each branch first writes the
 * bypass or control registers where it has to. It then rewrites the data registers (threshold, K,
 * offset) and finally the time-constant registers. Each group writer finds its target in
 * drcAddressToI2cMapping, packs 32-bit fixed-point words most significant byte first and writes
 * them; most also record the bytes in currentData. Nothing is written unless
 * SCSGUIConstants.runMode is set, and failures are caught and either logged or dropped, so one bad
 * value does not stop the other groups.
 */
using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    public class DRCDataModel : IDataModel
    {
        /// <summary>
        /// processControlRegisters compares this against "DRC1|" or "DRC2|" followed by
        /// SCSGUIConstants.CurrentRate, so an instance whose name ends in another rate writes no
        /// control register. The bypass writers compare only the part before the '|'.
        /// </summary>
        public string componentName = "";

        public List<I2CInterface> dModelList = new List<I2CInterface>();
        /// <summary>
        /// Holds every setting as a string keyed by property name. It also holds the
        /// SCSGUIConstants.changedProperty entry, which names the setting that changed last. The
        /// process methods read values by key and throw KeyNotFoundException when a key is absent.
        /// </summary>
        public Dictionary<string, string> drcPropNameValuePair = new Dictionary<string, string>();
        /// <summary>
        /// Maps register-group keys such as SCSGUIConstants.DRCKRegisterI2c to the I2CInterface
        /// that supplies the bus address. It starts empty, so it must be filled before any process
        /// method runs, or each lookup throws.
        /// </summary>
        public Dictionary<string, I2CInterface> drcAddressToI2cMapping = new Dictionary<string, I2CInterface>();

        /// <summary>
        /// The list is kept by reference, so later changes to the caller's list are seen here.
        /// </summary>
        public DRCDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }
        /// <summary>
        /// Replays the two property changes that between them reach every register group.
        /// DRCControl rewrites bypass, data and time constants, and DRCChannel1Control rewrites the
        /// control register, data and time constants. The marker is cleared at the end because both
        /// of those branches return without clearing it.
        /// </summary>
        public void OnConnect()
        {
            if (!SCSGUIConstants.runMode)
            {
                return;
            }
            drcPropNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.DRCControl;
            OnPropertyChanged();
            drcPropNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.DRCChannel1Control;
            OnPropertyChanged();
            drcPropNameValuePair[SCSGUIConstants.changedProperty] = string.Empty;
        }
        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
            {
                return;
            }
            // Throws KeyNotFoundException, which is not caught here, if the changedProperty marker
            // was never set.
            string changedProperty = drcPropNameValuePair[SCSGUIConstants.changedProperty];
            if (changedProperty.Equals(string.Empty))
            {
                return;
            }
            if (changedProperty.Equals(SCSGUIConstants.DRCControl))
            {
                try
                {
                    string drcControlValue = drcPropNameValuePair[SCSGUIConstants.DRCControl];
                    // Only the exact string "0" counts as disabled, which writes the 0x80 pattern
                    // to every bypass register of this instance. Null, empty or any other value
                    // counts as enabled, and each channel's gain is written instead.
                    bool isDrcControlDisabled = (!(string.IsNullOrEmpty(drcControlValue))) && drcControlValue.Equals("0");
                    processByPassRegisters(isDrcControlDisabled);
                    processDataRegisters();
                    processTimeConstantData();
                }
                catch (Exception exception)
                {
                    SCSGUIConstants.writeToLogFile("Exception in DRCDataModel " + exception.Message);
                }
                return;
            }
            else if (changedProperty == SCSGUIConstants.DRCCh1Inline ||
               changedProperty == SCSGUIConstants.DRCCh2Inline ||
               changedProperty == SCSGUIConstants.DRCCh3Inline ||
               changedProperty == SCSGUIConstants.DRCCh4Inline ||
               changedProperty == SCSGUIConstants.DRCCh5Inline ||
               changedProperty == SCSGUIConstants.DRCCh6Inline ||
               changedProperty == SCSGUIConstants.DRCCh7Inline ||
               changedProperty == SCSGUIConstants.DRCCh8Inline)
            {
                try
                {
                    // Takes the sixth character of the property name as a 1-based channel number.
                    // If it does not parse, the error is logged and index 0 is used. A parsed 0
                    // also stays 0 rather than going negative.
                    string indexValueString = changedProperty.Substring(5,1);
                    int bypassRegIndex = 0;
                    try
                    {
                        bypassRegIndex = int.Parse(indexValueString);
                    }
                    catch(Exception exception)
                    {
                        SCSGUIConstants.writeToLogFile("Exception in DRCDataModel " + exception.Message);
                    }
                    if (bypassRegIndex > 0)
                    {
                        // Converts to the 0-based drcByPassRegisters index; for example, a digit
                        // of 3 selects register 2.
                        bypassRegIndex--;
                    }
                    string isByPassEnabled = drcPropNameValuePair[changedProperty];
                    // "0" writes the 0x80 pattern to this one register; any other value writes
                    // this channel's gain into it.
                    if (isByPassEnabled == "0")
                    {
                        writeByPassDisable(bypassRegIndex);
                        processDataRegisters();
                        processTimeConstantData();
                    }
                    else
                    {
                        writeByPassEnable(bypassRegIndex);
                        processDataRegisters();
                        processTimeConstantData();
                    }
                }
                catch (Exception exception)
                {
                    SCSGUIConstants.writeToLogFile("Exception in DRCDataModel " + exception.Message);
                }
                return;
            }
            else if (changedProperty == SCSGUIConstants.DRCChannel1Control ||
               changedProperty == SCSGUIConstants.DRCChannel2Control ||
               changedProperty == SCSGUIConstants.DRCChannel3Control ||
               changedProperty == SCSGUIConstants.DRCChannel4Control ||
               changedProperty == SCSGUIConstants.DRCChannel5Control ||
               changedProperty == SCSGUIConstants.DRCChannel6Control ||
               changedProperty == SCSGUIConstants.DRCChannel7Control ||
               changedProperty == SCSGUIConstants.DRCChannel8Control)
            {
                try
                {
                    // Any of the eight channel-control settings leads to the same call, because
                    // processControlRegisters recomputes the whole control word from every channel
                    // value it covers.
                    processControlRegisters();
                    processDataRegisters();
                    processTimeConstantData();
                }
                catch (Exception exception)
                {
                    SCSGUIConstants.writeToLogFile("Exception in DRCDataModel " + exception.Message);
                }
                return;
            }
            else
            {
                try
                {
                    // A missing key throws here, which skips the rewrite below and is logged.
                    string eventType = drcPropNameValuePair[changedProperty];
                    processDataRegisters();
                    processTimeConstantData();
                }
                catch (Exception exception)
                {
                    SCSGUIConstants.writeToLogFile("Exception in DRCDataModel " + exception.Message);
                }
            }
            // Only the final branch reaches this line; the earlier branches return with the marker
            // still set.
            drcPropNameValuePair[SCSGUIConstants.changedProperty] = string.Empty;
        }
        /// <summary>
        /// Rewrites control, bypass and data registers in that order, but not the time-constant
        /// registers. Control and data failures are dropped silently. Bypass write errors are
        /// absorbed inside processByPassRegisters, so the logging catch here sees only a failure to
        /// read the DRCControl value.
        /// </summary>
        public void processAllWithoutBanking()
        {
            try
            {
                processControlRegisters();
            }
            catch(Exception exception)
            {}
            try
            {
                string drcControlValue = drcPropNameValuePair[SCSGUIConstants.DRCControl];
                bool isDrcControlDisabled = (!(string.IsNullOrEmpty(drcControlValue))) && drcControlValue.Equals("0");
                processByPassRegisters(isDrcControlDisabled);
            }
            catch (Exception exception)
            {
                SCSGUIConstants.writeToLogFile("Exception in DRCDataModel " + exception.Message);
            }
            try
            {
                processDataRegisters();
            }
            catch (Exception exception)
            { }

        }
        /// <summary>
        /// Writes threshold, then K, then offset registers. Each is wrapped separately, so a
        /// missing setting or mapping for one group does not stop the others, and no failure is
        /// reported.
        /// </summary>
        public void processDataRegisters()
        {
            try
            {
                processTDataRegisters();
            }
            catch(Exception exception)
            { }
            try
            {
                processKDataRegisters();
            }
            catch (Exception exception)
            { }
            try
            {
                processODataRegisters();
            }
            catch (Exception exception)
            { }
        }
        /// <summary>
        /// Writes the AE block, then the AD block, each guarded separately like the data registers,
        /// with failures dropped.
        /// </summary>
        public void processTimeConstantData()
        {
            try
            {
                processAEDataRegisters();
            }
            catch (Exception exception)
            { }
            try
            {
                processADDataRegisters();
            }
            catch (Exception exception)
            { }
        }
        /// <summary>
        /// Sends the interface's defaultData with length I2CLength, without reading any setting,
        /// and leaves currentData unchanged.
        /// </summary>
        public void processODataRegisters()
        {
            I2CInterface offsetI2c = drcAddressToI2cMapping[SCSGUIConstants.DRCOffsetRegisterI2c];
            byte i2c_addr = offsetI2c.I2CAddress;
            int i2c_length = offsetI2c.I2CLength;
            byte[] data = offsetI2c.defaultData;
            SCSGUIConstants.i2c.Write(i2c_addr, i2c_length, data);
        }
        /// <summary>
        /// Builds a 12-byte block: k0 in bytes 0–3 and k2 in bytes 8–11, each most significant byte
        /// first, with bytes 4–7 zero.
        /// </summary>
        public void processKDataRegisters()
        {
            I2CInterface kDataI2c = drcAddressToI2cMapping[SCSGUIConstants.DRCKRegisterI2c];
            byte i2c_addr = kDataI2c.I2CAddress;
            int i2c_length = 12;
            byte[] data = new byte[i2c_length];

            string drcKVal = drcPropNameValuePair[SCSGUIConstants.k2];
            // DapShortFixed turns the stored text into the 32-bit fixed-point word sent to the
            // device; a missing key throws before anything is written.
            uint drcKValue32 = new Common.DapShortFixed(drcKVal).ToUInt();

            string drcK1Val = drcPropNameValuePair[SCSGUIConstants.k1];
            uint drcK1Value32 = new Common.DapShortFixed(drcK1Val).ToUInt();

            string drcK0Val = drcPropNameValuePair[SCSGUIConstants.k0];
            uint drcK0Value32 = new Common.DapShortFixed(drcK0Val).ToUInt();

            data[0] = (byte)(((int)drcK0Value32 & 0xf000000) >> 24);
            data[1] = (byte)(((int)drcK0Value32 & 0xff0000) >> 16);
            data[2] = (byte)((drcK0Value32 & 65280) >> 8);
            data[3] = (byte)((int)drcK0Value32 & (int)byte.MaxValue);

            data[4] = (byte)0x0;
            data[5] = (byte)0x0;
            data[6] = (byte)0x0;
            data[7] = (byte)0x0;
            data[8] = (byte)(((int)drcKValue32 & 0xf000000) >> 24);
            data[9] = (byte)(((int)drcKValue32 & 0xff0000) >> 16);
            data[10] = (byte)((drcKValue32 & 65280) >> 8);
            data[11] = (byte)((int)drcKValue32 & (int)byte.MaxValue);

            kDataI2c.currentData = data;
            SCSGUIConstants.i2c.Write(i2c_addr, i2c_length, data);

        }
        /// <summary>
        /// Converts T1_input and T2_input with DapShortFixed_9_23 and writes them as two big-endian
        /// words in one 8-byte block. For example, a converted value of 0x12345678 becomes the
        /// bytes 12 34 56 78.
        /// </summary>
        public void processTDataRegisters()
        {
            I2CInterface thresholdI2c = drcAddressToI2cMapping[SCSGUIConstants.DRCThresholdRegisterI2c];
            byte i2c_addr = thresholdI2c.I2CAddress;
            int i2c_length = 8;
            byte[] data = new byte[i2c_length];

            string drcT1_input = drcPropNameValuePair[SCSGUIConstants.T1_input];
            uint drcT1_inputValue32 = new Common.DapShortFixed_9_23(drcT1_input).ToUInt();
            data[0] = (byte)(((int)drcT1_inputValue32 & 0xff000000) >> 24);
            data[1] = (byte)(((int)drcT1_inputValue32 & 0xff0000) >> 16);
            data[2] = (byte)((drcT1_inputValue32 & 65280) >> 8);
            data[3] = (byte)((int)drcT1_inputValue32 & (int)byte.MaxValue);

            string drcT2_input = drcPropNameValuePair[SCSGUIConstants.T2_input];
            uint drcT2_inputValue32 = new Common.DapShortFixed_9_23(drcT2_input).ToUInt();
            data[4] = (byte)(((int)drcT2_inputValue32 & 0xff000000) >> 24);
            data[5] = (byte)(((int)drcT2_inputValue32 & 0xff0000) >> 16);
            data[6] = (byte)((drcT2_inputValue32 & 65280) >> 8);
            data[7] = (byte)((int)drcT2_inputValue32 & (int)byte.MaxValue);

            thresholdI2c.currentData = data;
            SCSGUIConstants.i2c.Write(i2c_addr, i2c_length, data);

        }
        /// <summary>
        /// Writes four big-endian words, 16 bytes in all, in this order: aa, _1_aa, ad, _1_ad.
        /// </summary>
        public void processADDataRegisters()
        {
            I2CInterface ADI2c = drcAddressToI2cMapping[SCSGUIConstants.DRCAAADRegisterI2c];
            byte i2c_addr = ADI2c.I2CAddress;
            int i2c_length = 16;
            byte[] data = new byte[i2c_length];
            //aa1
            string aa = drcPropNameValuePair[SCSGUIConstants.aa];
            uint aaValue32 = new Common.DapShortFixed(aa).ToUInt();

            string _1_aa = drcPropNameValuePair[SCSGUIConstants._1_aa];
            uint _1_aaValue32 = new Common.DapShortFixed(_1_aa).ToUInt();

            // The long casts keep the top-byte mask 0xFF000000 (4278190080) positive, so the shift
            // yields bits 24–31 whatever the sign bit.
            data[0] = (byte)(((long)aaValue32 & 4278190080L) >> 24);
            data[1] = (byte)(((long)aaValue32 & 16711680L) >> 16);
            data[2] = (byte)(((int)aaValue32 & 65280) >> 8);
            data[3] = (byte)(aaValue32 & 255);
            data[4] = (byte)(((long)_1_aaValue32 & 4278190080L) >> 24);
            data[5] = (byte)(((long)_1_aaValue32 & 16711680L) >> 16);
            data[6] = (byte)(((int)_1_aaValue32 & 65280) >> 8);
            data[7] = (byte)(_1_aaValue32 & 255);

            string ad = drcPropNameValuePair[SCSGUIConstants.ad];
            uint adValue32 = new Common.DapShortFixed(ad).ToUInt();

            string _1_ad = drcPropNameValuePair[SCSGUIConstants._1_ad];
            uint _1_adValue32 = new Common.DapShortFixed(_1_ad).ToUInt();

            data[8] = (byte)(((long)adValue32 & 4278190080L) >> 24);
            data[9] = (byte)(((long)adValue32 & 16711680L) >> 16);
            data[10] = (byte)(((int)adValue32 & 65280) >> 8);
            data[11] = (byte)(adValue32 & 255);

            data[12] = (byte)(((long)_1_adValue32 & 4278190080L) >> 24);
            data[13] = (byte)(((long)_1_adValue32 & 16711680L) >> 16);
            data[14] = (byte)(((int)_1_adValue32 & 65280) >> 8);
            data[15] = (byte)(_1_adValue32 & 255);

            ADI2c.currentData = data;
            SCSGUIConstants.i2c.Write(ADI2c.I2CAddress, i2c_length, data);
        }
        /// <summary>
        /// Writes ae and then _1_ae as two big-endian words in one 8-byte block.
        /// </summary>
        public void processAEDataRegisters()
        {
            I2CInterface AEI2c = drcAddressToI2cMapping[SCSGUIConstants.DRCAERegisterI2c];
            byte i2c_addr = AEI2c.I2CAddress;
            int i2c_length = 8;
            byte[] data = new byte[i2c_length];
            string ae = drcPropNameValuePair[SCSGUIConstants.ae];
            uint aeValue32 = new Common.DapShortFixed(ae).ToUInt();

            string _1_ae = drcPropNameValuePair[SCSGUIConstants._1_ae];
            uint _1_aeValue32 = new Common.DapShortFixed(_1_ae).ToUInt();

            data[0] = (byte)(((long)aeValue32 & 4278190080L) >> 24);
            data[1] = (byte)(((long)aeValue32 & 16711680L) >> 16);
            data[2] = (byte)(((int)aeValue32 & 65280) >> 8);
            data[3] = (byte)(aeValue32 & 255);
            data[4] = (byte)(((long)_1_aeValue32 & 4278190080L) >> 24);
            data[5] = (byte)(((long)_1_aeValue32 & 16711680L) >> 16);
            data[6] = (byte)(((int)_1_aeValue32 & 65280) >> 8);
            data[7] = (byte)(_1_aeValue32 & 255);

            AEI2c.currentData = data;
            SCSGUIConstants.i2c.Write(AEI2c.I2CAddress, i2c_length, data);

        }
        /// <summary>
        /// Builds a 4-byte control word in which only byte 3 can be nonzero. For a DRC1 instance
        /// the values of channels 1–7 are ORed together, and byte 3 becomes 0x02 only when the
        /// result is exactly 2. For example, settings 0 and 2 give 0x02, but 1 and 2 give 3 and so
        /// 0x00. A DRC2 instance looks at channel 8 alone.
        /// </summary>
        public void processControlRegisters()
        {
            byte[] drcControlValue = new byte[4];
            if (componentName.Equals("DRC1|" + SCSGUIConstants.CurrentRate))
            {
                // int.Parse throws on a missing or non-numeric value, and then the register is not
                // written; the callers catch this.
                int drcControl1 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel1Control]);
                int drcControl2 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel2Control]);
                int drcControl3 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel3Control]);
                int drcControl4 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel4Control]);
                int drcControl5 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel5Control]);
                int drcControl6 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel6Control]);
                int drcControl7 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel7Control]);
                drcControlValue[3] = (drcControl1 | drcControl2 | drcControl3 | drcControl4 | drcControl5 | drcControl6 | drcControl7) == 2 ? (byte)0x02 : (byte)0x00;
                I2CInterface controlI2c = drcAddressToI2cMapping[SCSGUIConstants.DRCControlRegisterI2c];
                controlI2c.currentData = drcControlValue;
                SCSGUIConstants.i2c.Write(controlI2c.I2CAddress, 4, drcControlValue);
            }
            if (componentName.Equals("DRC2|" + SCSGUIConstants.CurrentRate))
            {

                int drcControl1 = int.Parse(drcPropNameValuePair[SCSGUIConstants.DRCChannel8Control]);
                drcControlValue[3] = (drcControl1) == 2 ? (byte)0x02 : (byte)0x00;
                I2CInterface controlI2c = drcAddressToI2cMapping[SCSGUIConstants.DRCControlRegisterI2c];
                controlI2c.currentData = drcControlValue;
                SCSGUIConstants.i2c.Write(controlI2c.I2CAddress,  4, drcControlValue);
            }
        }
        /// <summary>
        /// Picks the all-channel pattern for this instance's register range. Any exception from the
        /// writes is swallowed here, so callers never see a bypass failure.
        /// </summary>
        public void processByPassRegisters(bool isDrcControlDisabled)
        {
            try
            {
                if (isDrcControlDisabled)
                {
                    writeByPassDisable();
                }
                else
                {
                    writeByPassEnable();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Writes 0x80 into byte 1 of each 8-byte bypass register, with every other byte zero. DRC2
        /// covers index 7 only; any other name covers indices 0–6. The name is compared before its
        /// "|rate" suffix.
        /// </summary>
        private void writeByPassDisable()
        {
            byte[] writeBytes = new byte[8];
            writeBytes[1] = (byte)0x80;
            int startIndex = 0;
            int endIndex = 7;
            if (componentName.Split('|')[0].Equals(SCSGUIConstants.DRC2))
            {
                startIndex = 7;
                endIndex = 8;
            }
            for (int index = startIndex; index < endIndex; index++)
            {
                SCSGUIConstants.i2c.Write(SCSGUIConstants.drcByPassRegisters[index], 8, writeBytes);
            }
        }
        /// <summary>
        /// Single-register form used when one channel's inline setting changes. registerIndex
        /// indexes drcByPassRegisters directly and is 0-based.
        /// </summary>
        private void writeByPassDisable(int registerIndex)
        {
            byte[] writeBytes = new byte[8];
            writeBytes[1] = (byte)0x80;
            SCSGUIConstants.i2c.Write(SCSGUIConstants.drcByPassRegisters[registerIndex], 8, writeBytes);
        }
        /// <summary>
        /// For each covered channel, writes its gain as a big-endian word in bytes 4–7 of an 8-byte
        /// block, with bytes 0–3 zero. Index i reads the property DRCChannel{i+1}Gain, so index 7
        /// reads DRCChannel8Gain. The buffer is reused, but bytes 4–7 are overwritten on every
        /// pass.
        /// </summary>
        private void writeByPassEnable()
        {
            byte[] writeBytes = new byte[8];
            int startIndex = 0;
            int endIndex = 7;
            if (componentName.Split('|')[0].Equals(SCSGUIConstants.DRC2))
            {
                startIndex = 7;
                endIndex = 8;
            }
            for (int index = startIndex; index < endIndex; index++)
            {
                string propName = string.Format("DRCChannel{0}Gain", index + 1);
                uint gainValue = retrieveGain(propName);
                // Shifting the int-cast value right by 24 and truncating to byte yields the top
                // byte even when the sign bit is set; for example, 0x80000000 gives 0x80.
                writeBytes[4] = (byte)((int)gainValue >> 24);
                writeBytes[5] = (byte)(((int)gainValue & 16711680) >> 16);
                writeBytes[6] = (byte)((gainValue & 65280) >> 8);
                writeBytes[7] = (byte)((int)gainValue & (int)byte.MaxValue);
                SCSGUIConstants.i2c.Write(SCSGUIConstants.drcByPassRegisters[index], 8, writeBytes);
            }
        }
        /// <summary>
        /// Same 8-byte layout as the loop above, for one register chosen by the caller.
        /// </summary>
        public void writeByPassEnable(int registerIndex)
        {
            byte[] writeBytes = new byte[8];
            string propName = string.Format("DRCChannel{0}Gain", registerIndex+1);
            uint gainValue = retrieveGain(propName);
            writeBytes[4] = (byte)((int)gainValue >> 24);
            writeBytes[5] = (byte)(((int)gainValue & 16711680) >> 16);
            writeBytes[6] = (byte)((gainValue & 65280) >> 8);
            writeBytes[7] = (byte)((int)gainValue & (int)byte.MaxValue);
            SCSGUIConstants.i2c.Write(SCSGUIConstants.drcByPassRegisters[registerIndex], 8, writeBytes);
        }
        /// <summary>
        /// Returns 0 when the gain property is absent, so a zero gain is written rather than the
        /// write failing.
        /// </summary>
        public uint retrieveGain(string propName)
        {
            uint gainValue = 0;
            if (drcPropNameValuePair.ContainsKey(propName))
            {
                string tempGainVal = drcPropNameValuePair[propName];
                gainValue = new Common.DapShortFixed(tempGainVal).ToUInt();
            }
            return gainValue;
        }

    }
}
