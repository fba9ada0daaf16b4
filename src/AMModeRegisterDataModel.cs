/*
 * Builds a four-byte register word from the string settings in propNameValuePair and writes it
 * over I2C through the first interface in dModelList. OnConnect and OnPropertyChanged follow the
 * same path: parse each setting as a byte, pack the fields into bytes, record the packet on the
 * interface and send it. Callers must fill the dictionary with all twenty setting keys before
 * either call.
 */
using System.Collections.Generic;

namespace CalteZa.Gde
{
    /// <summary>
    /// UI_C code for AM MODE register
    /// </summary>
    public class AMModeRegisterDataModel : IDataModel
    {
        //Class variable declarations
        public string ComponentName = "";

        /// <summary>
        /// Device to Data Model list
        /// </summary>
        public List<I2CInterface> dModelList = new List<I2CInterface>();

        /// <summary>
        /// Keyed by the SCSGUIConstants setting names, and each value must parse as a byte. A D0 to
        /// D15 value other than 0 or 1 spills into a neighbouring bit or, at weight 128, wraps to
        /// zero.
        /// </summary>
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        /// <summary>
        /// AM mode register datamodel constructor
        /// </summary>
        /// <param name="componentName"></param>
        /// <param name="dModelList"></param>
        public AMModeRegisterDataModel(string componentName,
            List<I2CInterface> dModelList)
        {
            // Keeps the caller's list reference and replaces the empty default list.
            this.dModelList = dModelList;
            this.ComponentName = componentName;
        }

        /// <summary>
        /// Calling the PropertyChange method of the Data Model
        /// </summary>
        public void OnConnect()
        {
            // Connecting sends the current settings to the device straight away.
            OnPropertyChanged();
        }

        /// <summary>
        /// Binding UI+STRING and DataModel Parameter while changing for Data Model 'OnPropertyChange event'
        /// </summary>
        public void OnPropertyChanged()
        {
            // Outside run mode nothing is parsed or written.
            if (SCSGUIConstants.runMode)
            {
                byte[] value, value1, value2, value3;

                /*For Setting D28 Bit*/
                byte AMMode, Sequence, Frequency, BCDBinaryTune;

                /*For Setting D8-D15 Bits*/
                byte Data8, Data9, Data10, Data11, Data12, Data13, Data14, Data15;

                /*For Setting D0-D7 Bits*/
                byte Data0, Data1, Data2, Data3, Data4, Data5, Data6, Data7;
                byte[] packet;
                I2CInterface dmLocal;

                value = new byte[1];
                value1 = new byte[1];
                value2 = new byte[1];
                value3 = new byte[1];

                // A missing key throws KeyNotFoundException, and a non-numeric or over-255 string
                // makes byte.Parse throw, before anything is sent.
                AMMode = byte.Parse(propNameValuePair[SCSGUIConstants.AMMode]);
                Sequence = byte.Parse(propNameValuePair[SCSGUIConstants.Sequence]);
                Frequency = byte.Parse(propNameValuePair[SCSGUIConstants.Frequency]);
                BCDBinaryTune = byte.Parse(propNameValuePair[SCSGUIConstants.BCDBinaryTune]);
                // These four values are ORed without shifting, so each must already sit in its own
                // bit positions.
                value3[0] = (byte)(AMMode | Sequence | Frequency | BCDBinaryTune);

                Data8 = byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D8]);
                // Each bit setting is scaled by its weight. For example, D8=1, D10=1 and D15=1
                // give 1|4|128 = 133.
                Data9 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D9]) * 2);
                Data10 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D10]) * 4);
                Data11 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D11]) * 8);
                Data12 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D12]) * 16);
                Data13 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D13]) * 32);
                Data14 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D14]) * 64);
                Data15 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D15]) * 128);
                value2[0] = (byte)(Data8 | Data9 | Data10 | Data11 | Data12 | Data13 | Data14 | Data15);

                Data0 = byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D0]);
                Data1 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D1]) * 2);
                Data2 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D2]) * 4);
                Data3 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D3]) * 8);
                Data4 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D4]) * 16);
                Data5 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D5]) * 32);
                Data6 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D6]) * 64);
                Data7 = (byte)(byte.Parse(propNameValuePair[SCSGUIConstants.Bit_D7]) * 128);
                value1[0] = (byte)(Data0 | Data1 | Data2 | Data3 | Data4 | Data5 | Data6 | Data7);


                // Byte order is value, then the mode byte, then D8-D15, then D0-D7. value is never
                // filled, so the first byte stays zero.
                packet = new byte[4];
                packet[0] = value[0];
                packet[1] = value3[0];
                packet[2] = value2[0];
                packet[3] = value1[0];

                // Only the first interface is used, and an empty list throws here.
                dmLocal = dModelList[0];
                // currentData already holds the packet when Write is called.
                dmLocal.currentData = packet;
                SCSGUIConstants.i2c.Write(dmLocal.I2CAddress, 4, packet);
            }
        }
    }
}
