/*
 * Sends the PSVC range code, held as text under PSVCRangeValues, to the device as a four-byte
 * write through the first I2C entry. Connecting and any change take the same path, and nothing is
 * sent outside run mode.
 */
using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    /// <summary>
    /// The PSVC range register 0xDF: three zero bytes, then the range code.
    /// </summary>
    public class PSVCRangeRegisterDataModel : IDataModel
    {
        public string ComponentName = string.Empty;
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        public PSVCRangeRegisterDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            ComponentName = componentName;
        }

        public void OnConnect()
        {
            OnPropertyChanged();
        }

        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
                return;
            byte code;
            // byte.TryParse accepts only whole numbers from 0 to 255; any other text is logged and
            // nothing is written.
            if (!byte.TryParse(propNameValuePair[SCSGUIConstants.PSVCRangeValues], out code))
            {
                SCSGUIConstants.writeToLogFile("Bad PSVC range " + propNameValuePair[SCSGUIConstants.PSVCRangeValues]);
                return;
            }
            // Example: a stored "2" sends 00 00 00 02.
            byte[] data = new byte[] { 0, 0, 0, code };
            I2CInterface dModel = this.dModelList[0];
            dModel.currentData = data;
            SCSGUIConstants.i2c.Write(dModel.I2CAddress, 4, data);
        }
    }
}
