using System;
using System.Collections.Generic;
using CalteZa.Common;

namespace CalteZa.Gde
{
    /// <summary>
    /// Data model for the energy management coefficient registers.
    /// Each coefficient property is converted to register data and
    /// written to its corresponding I2C interface.
    /// </summary>
    public class EnergyManagementRegistersDataModel : IDataModel
    {
        /// <summary>
        /// Name of the component this data model belongs to
        /// </summary>
        public string componentName = ""; 
        /// <summary>
        /// List of I2C interfaces, one per energy management coefficient
        /// </summary>
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        /// <summary>
        /// This is a dictionary of name value pairs shared between data models.
        /// It holds the coefficient values and the name of the changed property.
        /// </summary>
        public Dictionary<string, string> propNameValuePair = new Dictionary<string,string>();
        /// <summary>
        /// Creates the data model for a component with its I2C interfaces
        /// </summary>
        /// <param name="componentName"></param>
        /// <param name="dModelList"></param>
        public EnergyManagementRegistersDataModel(string componentName,List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }
        /// <summary>
        /// Writes every coefficient to its register by simulating a property
        /// change for each of them
        /// </summary>
        public void OnConnect()
        {
            for( int iterator = 0; iterator < dModelList.Count; iterator++ )
            {
                // Property names are 1-based, so list index 0 corresponds to
                // EnergyManagementCoeff1.
                int num = iterator + 1;
                string propName = string.Format("EnergyManagementCoeff{0}", num);
                propNameValuePair[SCSGUIConstants.changedProperty] = propName;
                // In OnConnect, nothing is written unless run mode is set, since OnPropertyChanged
                // returns first in that case.
                OnPropertyChanged();
                // The changed-property entry is cleared after each write, so a later
                // OnPropertyChanged call with no new name returns early instead of repeating the
                // last write.
                propNameValuePair[SCSGUIConstants.changedProperty] = string.Empty;
            }
        }
        /// <summary>
        /// This event will be called when the interface property changes
        /// </summary>
        public void OnPropertyChanged()
        {
            /// <summary>
            /// This component will be updated only when run mode is set
            /// </summary>
            if (!SCSGUIConstants.runMode)
                return;
            // This throws KeyNotFoundException if no changed property has ever been stored in the
            // shared dictionary.
            string propName = propNameValuePair[SCSGUIConstants.changedProperty];
            if (propName == String.Empty)
                return;
            /// <summary>
            /// Converts the value of the changed coefficient to a 4 byte
            /// register value and writes it to the corresponding interface
            /// </summary>
            if (propName.StartsWith("EnergyManagementCoeff"))
            {
                I2CInterface toBeUpdatedObject = getPropertyCorrespondingI2cInterface(propName);
                if (toBeUpdatedObject == null)
                    return;
                byte[] datas = new byte[4];
                uint tempRegGainData = retrieveGain(propName);
                // The 32-bit fixed-point word is split most significant byte first. For example,
                // 0x01234567 becomes 01 23 45 67.
                datas[0] = (byte)((tempRegGainData & 0xFF000000) >> 24);
                datas[1] = (byte)((tempRegGainData & 0xFF0000) >> 16);
                datas[2] = (byte)((tempRegGainData & 0x00FF00) >> 8);
                datas[3] = (byte)(tempRegGainData & 0x0000FF);
                // currentData is updated before the bus write, so it holds the new bytes even if
                // the write fails.
                toBeUpdatedObject.currentData = datas;
                SCSGUIConstants.i2c.Write(toBeUpdatedObject.I2CAddress, toBeUpdatedObject.I2CLength, datas);
            }
        }
        /// <summary>
        /// Converts the value of the property to its fixed point register value
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        private uint retrieveGain(string propName)
        {
            // The coefficient value must already be in the shared dictionary under the property
            // name, or this lookup throws.
            string currentVal = propNameValuePair[propName];
            uint regGain = new DapShortFixed(currentVal).ToUInt();
            return regGain;
        }
        /// <summary>
        /// This finds the corresponding i2c for the propertyName. The Property name
        /// here is the coefficient property of the management register dataModel
        /// </summary>
        /// <param name="propertyName"></param>
        private I2CInterface getPropertyCorrespondingI2cInterface(string propertyName)
        {
            // Prefix matching means "EnergyManagementCoeff10" and up also match the Coeff1 branch
            // and map to the first interface. Names numbered above 8 and below 10 return null. An
            // index past the end of dModelList throws instead of returning null.
            if (propertyName.StartsWith("EnergyManagementCoeff1"))
                return dModelList[0];
            else if (propertyName.StartsWith("EnergyManagementCoeff2"))
                return dModelList[1];
            else if (propertyName.StartsWith("EnergyManagementCoeff3"))
                return dModelList[2];
            else if (propertyName.StartsWith("EnergyManagementCoeff4"))
                return dModelList[3];
            else if (propertyName.StartsWith("EnergyManagementCoeff5"))
                return dModelList[4];
            else if (propertyName.StartsWith("EnergyManagementCoeff6"))
                return dModelList[5];
            else if (propertyName.StartsWith("EnergyManagementCoeff7"))
                return dModelList[6];
            else if (propertyName.StartsWith("EnergyManagementCoeff8"))
                return dModelList[7];
            return null;
        }
    }
}
