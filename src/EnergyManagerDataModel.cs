/*
 * Turns decibel strings held in a name/value map into 32-bit coefficients and writes them over I2C
 * to registers kept in a list of interfaces. OnConnect sends five properties in a fixed sequence.
 * OnPropertyChanged sends only the property named under the changed-property key, and only in run
 * mode. Each threshold goes out as four big-endian bytes. The satellite and sub energy values
 * share one register and are always written together in a 16-byte block.
 */
using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{

    public class EnergyManagerDataModel : IDataModel
    {
        public string componentName = "";
        /// <summary>
        /// Read by position: 0 energy, 1 satellite threshold, 2 satellite low threshold, 3 sub
        /// threshold, 4 sub low threshold.
        /// </summary>
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        /// <summary>
        /// Holds decibel strings keyed by property name, plus the name of the changed property
        /// under SCSGUIConstants.changedProperty.
        /// </summary>
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        //Constructors

        public EnergyManagerDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }

        public void OnConnect()
        {
            processPropertyChange(SCSGUIConstants.EnergyManagerSatelliteThreshold);
            processPropertyChange(SCSGUIConstants.EnergyManagerSatelliteLowThreshold);
            // This one call sends both energy values, so there is no separate call for the sub
            // energy.
            processPropertyChangeForTwoCoeffOneI2C(SCSGUIConstants.EnergyManagerSatelliteEnergy);
            processPropertyChange(SCSGUIConstants.EnergyManagerSubThreshold);
            processPropertyChange(SCSGUIConstants.EnergyManagerSubLowThreshold);
        }

        public void OnPropertyChanged()
        {
            if (!(SCSGUIConstants.runMode)) { return; }

            // The dictionary indexer throws if the changed-property key is absent. An empty name
            // means there is nothing to write.
            string changedProp = propNameValuePair[SCSGUIConstants.changedProperty];
            if (changedProp == String.Empty)
                return;
            else if (changedProp == SCSGUIConstants.EnergyManagerSatelliteEnergy || changedProp == SCSGUIConstants.EnergyManagerSubEnergy)
            {
                    // Either energy name rewrites the whole shared block with both current values.
                    processPropertyChangeForTwoCoeffOneI2C(changedProp);
                    return;
            }
            else
                processPropertyChange(changedProp);
        }

        private void processPropertyChange(string propName)
        {
            //TAS5558INT_X.EnergyManagerSatelliteThreshold
            byte[] data = null;
            uint tempData = 0;
            I2CInterface prop = null;

            // A missing key or a failed conversion yields 0, so a zero coefficient is written
            // rather than the write being skipped.
            tempData = retrievePropValue(propName);
            data = new byte[4];
            // Most significant byte first, so 0x12345678 becomes 12 34 56 78.
            data[0] = (byte)((tempData & 0xFF000000) >> 24);
            data[1] = (byte)((tempData & 0x00FF0000) >> 16);
            data[2] = (byte)((tempData & 0x0000FF00) >> 8);
            data[3] = (byte)((tempData & 0x000000FF));
            prop = this.getPropertyToIntf(propName);
            prop.currentData = data;
            // The length is fixed at 4 here, while the energy write uses the interface's own
            // I2CLength.
            SCSGUIConstants.i2c.Write(prop.I2CAddress, 4, data);
        }

        private void processPropertyChangeForTwoCoeffOneI2C(string propName)
        {
            byte[] data = null;
            uint tempData = 0;
            uint tempData1 = 0;
            I2CInterface prop = null;
            

            if (propName == SCSGUIConstants.EnergyManagerSatelliteEnergy || propName == SCSGUIConstants.EnergyManagerSubEnergy)
            {
                tempData = retrievePropValue(SCSGUIConstants.EnergyManagerSatelliteEnergy);
                tempData1 = retrievePropValue(SCSGUIConstants.EnergyManagerSubEnergy);
                prop = this.getPropertyToIntf(propName);
                // Bytes 0–3 and 8–11 stay zero. The satellite energy fills bytes 4–7 and the sub
                // energy fills bytes 12–15, each big-endian.
                data = new byte[16];
                data[4] = (byte)((tempData & 0xFF000000) >> 24);
                data[5] = (byte)((tempData & 0x00FF0000) >> 16);
                data[6] = (byte)((tempData & 0x0000FF00) >> 8);
                data[7] = (byte)((tempData & 0x000000FF));
                
                data[12] = (byte)((tempData1 & 0xFF000000) >> 24);
                data[13] = (byte)((tempData1 & 0x00FF0000) >> 16);
                data[14] = (byte)((tempData1 & 0x0000FF00) >> 8);
                data[15] = (byte)((tempData1 & 0x000000FF));
            }
            else
                return;            
           
            // The bytes are stored on the interface before the write, so currentData matches what
            // was sent.
            prop.currentData = data;
            SCSGUIConstants.i2c.Write(prop.I2CAddress, prop.I2CLength, data);
        }

        private uint retrievePropValue(string propName)
        {
            uint result = 0;
            string hexvalsyntax = "";
            try
            {
                if (propNameValuePair.ContainsKey(propName))
                {
                    string db = propNameValuePair[propName];                    
                    // Converts the decibel text to a hex string in the format chosen by the
                    // constant, then parses that string as base 16.
                    hexvalsyntax = NumberFormatConverter.DecibelToHex(db, NumberFormatConverter.NumberFormatBaseHexValue_X_23);
                    result = Convert.ToUInt32(hexvalsyntax, 16);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller gets the initial 0.
                SCSGUIConstants.writeToLogFile("retrievePropValue Exception" + ex.Message);
            }
            return result;
        }

        private I2CInterface getPropertyToIntf(string propName)
        {
            I2CInterface result = null;
            if (propName == SCSGUIConstants.EnergyManagerSatelliteEnergy || propName == SCSGUIConstants.EnergyManagerSubEnergy)
            {
                // Both energy names map to the same interface, matching the shared 16-byte block.
                result = this.dModelList[0];
            }
            else if (propName == SCSGUIConstants.EnergyManagerSatelliteThreshold)
            {
                result = this.dModelList[1];
            }
            else if (propName == SCSGUIConstants.EnergyManagerSatelliteLowThreshold)
            {
                result = this.dModelList[2];
            }
            else if (propName == SCSGUIConstants.EnergyManagerSubThreshold)
            {
                result = this.dModelList[3];
            }
            else if (propName == SCSGUIConstants.EnergyManagerSubLowThreshold)
            {
                result = this.dModelList[4];
            }
            return result;
        }
    }
}
