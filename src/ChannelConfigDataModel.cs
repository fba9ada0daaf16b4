/*
 * Turns per-channel bit properties, held as strings, into one config byte per channel and writes
 * that byte over I2C. Callers fill propNameValuePair with keys of the form "<channel>_<bit name>",
 * set the changed-property entry to one such key and call OnPropertyChanged. OnConnect follows the
 * same path with the update-all marker to push every channel. Nothing is written unless run mode
 * is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace CalteZa.Gde
{
    public class ChannelConfigDataModel : IDataModel
    {
        //value -2 is for updating all channel config
        public const int UpdateAll = -2;

        public static readonly int ChannelCount = 8;
        public string ComponentName = "";
        /// <summary>
        /// Indexed directly by channel number, so it needs an entry for each channel from 0 to
        /// ChannelCount-1 before an update-all is processed.
        /// </summary>
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        public ChannelConfigDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            ComponentName = componentName;

        }

        public void OnConnect()
        {
            // Stored as "-2", which OnPropertyChanged splits back to -2 to select all eight
            // channels. The entry is cleared afterwards, so a later call without a new key returns
            // early instead of rewriting every channel.
            propNameValuePair[SCSGUIConstants.changedProperty] = UpdateAll.ToString();
            OnPropertyChanged();

            //reset 
            propNameValuePair[SCSGUIConstants.changedProperty] = "";
        }

        /// <summary>
        /// Each of the seven D-bit entries for the channel must exist and parse as an int;
        /// otherwise the lookup or int.Parse throws before anything is written.
        /// </summary>
        private void processPropertyChange(int chNumber)
        {
            string chStr = chNumber.ToString();
            byte[] data = new byte[1];

            data[0] = 0;

            //Build new data from new property values
            int d1 = int.Parse(propNameValuePair[chStr + "_" + SCSGUIConstants.BitD1]);
            int d2 = int.Parse(propNameValuePair[chStr + "_" + SCSGUIConstants.BitD2]);
            int d3 = int.Parse(propNameValuePair[chStr + "_" + SCSGUIConstants.BitD3]);
            int d4 = int.Parse(propNameValuePair[chStr + "_" + SCSGUIConstants.BitD4]);
            int d5 = int.Parse(propNameValuePair[chStr + "_" + SCSGUIConstants.BitD5]);
            int d6 = int.Parse(propNameValuePair[chStr + "_" + SCSGUIConstants.BitD6]);
            int d7 = int.Parse(propNameValuePair[chStr + "_" + SCSGUIConstants.BitD7]);

            //Generate new data
            int n = d1 + d2 + d3 + d4 + d5 + d6 + d7;
            // In an unchecked context the cast keeps only the low eight bits: entries 1, 4 and 64
            // give 69 (0x45), while a sum of 300 becomes 44.
            data[0] = (byte)n;

            I2CInterface chConfigDataModel = dModelList[chNumber];
            // The byte is stored on the channel's interface object first, then written as a single
            // byte to that object's address.
            chConfigDataModel.currentData = data;

            SCSGUIConstants.i2c.Write(chConfigDataModel.I2CAddress, 1, data);
        }

        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
                return;

            // Throws if the changed-property key was never set; an empty value means there is
            // nothing to update.
            string changedProperty = propNameValuePair[SCSGUIConstants.changedProperty];
            int chNumber = -2;

            if (changedProperty == string.Empty)
                return;

            //Get the channel number
            chNumber = Convert.ToInt32(changedProperty.Split('_')[0]);

            if (chNumber == UpdateAll)
            {
                //Now handle when any D bit is changed, iterate for all 8 channels
                for (int i = 0; i < ChannelCount; i++)
                {
                    processPropertyChange(i);
                }

                return;
            }           
            //only for valid channels
            if ((chNumber >= 0) && (chNumber < ChannelCount))
            {
                processPropertyChange(chNumber);
            }
        }
    }
}
