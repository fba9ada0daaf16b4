using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    /// <summary>
    /// Packs two PWM output sources into each of four one-byte registers 0x34 to 0x37: Ch1/Ch2,
    /// Ch3/Ch4, Ch5/Ch6, Ch7/Ch8, the odd channel in the high nibble.
    /// </summary>
    public class OutputMuxDataModel : IDataModel
    {
        public string componentName = string.Empty;
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        public OutputMuxDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }

        /// <summary>
        /// Each pair shares a register, so the four odd channels cover all eight.
        /// </summary>
        public void OnConnect()
        {
            for (int channel = 1; channel <= 7; channel += 2)
            {
                processPair(channel);
            }
        }

        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
                return;
            string changedProperty;
            if (!propNameValuePair.TryGetValue(SCSGUIConstants.changedProperty, out changedProperty)
                || !changedProperty.StartsWith("Ch") || !changedProperty.EndsWith("_Source"))
                return;
            int channel;
            if (int.TryParse(changedProperty.Substring(2, changedProperty.Length - 9), out channel))
                processPair(channel - (channel + 1) % 2);
        }

        /// <summary>
        /// Writes the register of the pair whose odd channel is given.
        /// </summary>
        private void processPair(int oddChannel)
        {
            if (oddChannel < 1 || oddChannel > 7)
                return;
            try
            {
                byte oddSource = byte.Parse(this.propNameValuePair["Ch" + oddChannel + "_Source"]);
                byte evenSource = byte.Parse(this.propNameValuePair["Ch" + (oddChannel + 1) + "_Source"]);
                I2CInterface dModel = this.dModelList[oddChannel / 2];
                byte[] data = new byte[] { (byte)((oddSource << 4) | evenSource) };
                dModel.currentData = data;
                SCSGUIConstants.i2c.Write(dModel.I2CAddress, 1, data);
            }
            catch (Exception exception)
            {
                SCSGUIConstants.writeToLogFile("Exception in OutputMuxDataModel " + exception.Message);
            }
        }
    }
}
