/*
 * Maps eight channel source selections, taken in pairs, onto four one-byte I2C registers, one per
 * entry of the interface list. Each write also depends on the modulation scheme held by the
 * separate ModulationLimit data model: "BD" adds a fixed bit to both nibbles, and any scheme other
 * than "BD" or "AD" blocks the write. OnConnect drives OnPropertyChanged once per pair through the
 * changedProperty entry, so the map also names which pair to refresh.
 */
using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    public class InputMuxDataModel : IDataModel
    {
        public string componentName = string.Empty;
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        /// <summary>
        /// Holds the ChN_Source values as decimal strings plus the changedProperty entry naming the
        /// pair to rewrite.
        /// </summary>
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        public InputMuxDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }

        public void OnConnect()
        {
            // Naming only the odd channel of each pair is enough, since each branch below writes
            // both channels of its pair.
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch1_Source;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch3_Source;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch5_Source;
            OnPropertyChanged();
            propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.Ch7_Source;
            OnPropertyChanged();
            // Reset to empty so a later OnPropertyChanged with no new change returns early instead
            // of rewriting the last pair.
            propNameValuePair[SCSGUIConstants.changedProperty] = string.Empty;
        }

        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
                return;
            string changedProperty = propNameValuePair[SCSGUIConstants.changedProperty];
            // The key must already exist; Dictionary's indexer throws KeyNotFoundException rather
            // than returning empty.
            if (changedProperty == string.Empty)
                return;

            // A non-null entry of another type makes this cast throw InvalidCastException; a null
            // entry stops the write.
            ModulationLimitDataModel complementaryPropDataModel = (ModulationLimitDataModel)SCSGUIConstants.dataModelList[SCSGUIConstants.ModulationLimit];
            if (complementaryPropDataModel == null)
                return;

            string currentModulationScheme = complementaryPropDataModel.propNameValuePair[SCSGUIConstants.ModulationScheme];
            byte outputMap = 0x00;
            if (currentModulationScheme == "BD")
                outputMap = 0x08;

            // Checked after outputMap is set, so only "AD" (map 0) and "BD" (map 0x08) reach the
            // register writes.
            if (!(currentModulationScheme.Equals("BD") || (currentModulationScheme.Equals("AD"))))
                return;

            // Each pair goes to a fixed list index (Ch1/2 to 0 up to Ch7/8 to 3), so the list
            // needs four entries.
            if ((changedProperty == SCSGUIConstants.Ch1_Source) || changedProperty == SCSGUIConstants.Ch2_Source)
            {
                I2CInterface dModel = this.dModelList[0];
                byte[] data = new byte[1];
                byte Ch1Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch1_Source]);
                byte Ch2Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch2_Source]);
                // The first source fills the high nibble and the second the low one, each ORed
                // with the map; e.g. sources 1 and 0 under "BD" give 0x10 | 0x80 | 0x08 = 0x98,
                // and under "AD" give 0x10. A second source above 15 spills into the high nibble.
                data[0] = (byte)(Ch1Source<<4 |( (outputMap << 4)  |(Ch2Source | outputMap)));
                // currentData is replaced before the write, so it already holds the new byte even
                // if Write then throws.
                dModel.currentData = data;
                SCSGUIConstants.i2c.Write(dModel.I2CAddress, 1, data);
            }

            if ((changedProperty == SCSGUIConstants.Ch3_Source) || changedProperty == SCSGUIConstants.Ch4_Source)
            {
                I2CInterface dModel = this.dModelList[1];
                byte[] data = new byte[1];
                byte Ch1Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch3_Source]);
                byte Ch2Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch4_Source]);
                data[0] = (byte)((Ch1Source << 4) | (outputMap << 4) | (Ch2Source | outputMap));
                dModel.currentData = data;
                SCSGUIConstants.i2c.Write(dModel.I2CAddress, 1, data);
            }

            if ((changedProperty == SCSGUIConstants.Ch5_Source) || changedProperty == SCSGUIConstants.Ch6_Source)
            {
                I2CInterface dModel = this.dModelList[2];
                byte[] data = new byte[1];
                byte Ch1Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch5_Source]);
                byte Ch2Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch6_Source]);
                data[0] = (byte)((Ch1Source << 4) | (outputMap << 4) | (Ch2Source | outputMap));
                dModel.currentData = data;
                SCSGUIConstants.i2c.Write(dModel.I2CAddress, 1, data);
            }

            if ((changedProperty == SCSGUIConstants.Ch7_Source) || changedProperty == SCSGUIConstants.Ch8_Source)
            {
                I2CInterface dModel = this.dModelList[3];
                byte[] data = new byte[1];
                byte Ch1Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch7_Source]);
                byte Ch2Source = byte.Parse(this.propNameValuePair[SCSGUIConstants.Ch8_Source]);
                data[0] = (byte)((Ch1Source << 4) | (outputMap << 4) | (Ch2Source | outputMap));
                dModel.currentData = data;
                SCSGUIConstants.i2c.Write(dModel.I2CAddress, 1, data);
            }
        }
    }
}
