/*
 * Builds one four-byte register write from four numeric settings held as strings and sends it over
 * the shared I2C bus to the first interface in the list; OnConnect replays the same write.
 */
using System.Collections.Generic;

namespace CalteZa.Gde
{
    public class GeneralControlDataModel : IDataModel
    {
        public string ComponentName = string.Empty;
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        /// <summary>
        /// Callers fill this map before any write; the indexer throws KeyNotFoundException when one
        /// of the four setting keys is absent, and int.Parse throws on non-numeric text.
        /// </summary>
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        public GeneralControlDataModel(string componentName, List<I2CInterface> dModelList)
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
            // Outside run mode nothing is parsed or sent.
            if (!SCSGUIConstants.runMode) 
                return;
            byte[] data = new byte[4];
            byte[] Control3ByteValue= new byte[1];
            byte[] Reg0Data = new byte[1];
            byte[] Reg1Data = new byte[1];
            byte[] Reg2Data = new byte[1];
            int moduleCtrl3LoudnessLocation = int.Parse(this.propNameValuePair[SCSGUIConstants.LoudnessFilter]);
            int moduleCtrl3ChannelSettingLocation = int.Parse(this.propNameValuePair[SCSGUIConstants.ChannelSetting]);
            int moduleCtrl3PSVCLocation = int.Parse(this.propNameValuePair[SCSGUIConstants.PSVCFilter]);
            int moduleCtrl3SubWooferLocation = int.Parse(this.propNameValuePair[SCSGUIConstants.SubwooferSetting]);
            // Summing gives the same result as OR only when the values share no bits, e.g. 1, 2, 4
            // and 8 give 15; the byte cast keeps the low eight bits in the default unchecked
            // context.
            int moduleCtrl3LocationSum = moduleCtrl3LoudnessLocation + moduleCtrl3ChannelSettingLocation + moduleCtrl3PSVCLocation + moduleCtrl3SubWooferLocation;
            Control3ByteValue[0] = (byte)(moduleCtrl3LocationSum);
            // The three register arrays are never filled, so the first three bytes sent are always
            // zero and only the last byte carries the settings.
            data[0] = Reg2Data[0];
            data[1] = Reg1Data[0];
            data[2] = Reg0Data[0];
            data[3] = Control3ByteValue[0];
            I2CInterface dModel = this.dModelList[0];
            dModel.currentData = data;
            SCSGUIConstants.i2c.Write(dModel.I2CAddress, 4, data);
        }
    }
}
