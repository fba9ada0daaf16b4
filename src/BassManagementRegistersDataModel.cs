/*
 * Each dModelList entry, in list order, is one coefficient register, and propNameValuePair holds
 * both the coefficient values and the changedProperty entry that picks which one to send.
 * OnConnect sets that entry to each coefficient name in turn and calls OnPropertyChanged.
 * OnPropertyChanged parses the number from the name and converts the stored value to a 32-bit
 * word. It then records the word's four bytes on that coefficient's I2C object and writes them.
 */
using System;
using System.Collections.Generic;
using CalteZa.Common;

namespace CalteZa.Gde
{
    /// <summary>
    /// Data model for the bass management coefficient registers: BassManagementCoeffN is written
    /// as a 4-byte 5.23 word to register 0x48 + N.
    /// </summary>
    public class BassManagementRegistersDataModel : IDataModel
    {
        public string componentName = "";
        public List<I2CInterface> dModelList = new List<I2CInterface>();
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();

        public BassManagementRegistersDataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }

        /// <summary>
        /// Writes every coefficient to its register.
        /// </summary>
        public void OnConnect()
        {
            // Numbering starts at 1 so that num matches both the name suffix and dModelList[num -
            // 1]; with eight interfaces this sends BassManagementCoeff1 to BassManagementCoeff8.
            for (int num = 1; num <= dModelList.Count; num++)
            {
                propNameValuePair[SCSGUIConstants.changedProperty] = "BassManagementCoeff" + num;
                OnPropertyChanged();
            }
            // Clearing the name makes a later OnPropertyChanged with no new name fail the prefix
            // test and write nothing.
            propNameValuePair[SCSGUIConstants.changedProperty] = string.Empty;
        }

        public void OnPropertyChanged()
        {
            // Outside run mode nothing is written, and this includes the OnConnect loop.
            if (!SCSGUIConstants.runMode)
                return;
            string propName;
            int num;
            // Names without the prefix, with a suffix that is not a number, or with a number out
            // of range return without writing; for example "BassManagementCoeff0", or
            // "BassManagementCoeff9" with eight interfaces.
            if (!propNameValuePair.TryGetValue(SCSGUIConstants.changedProperty, out propName)
                || !propName.StartsWith("BassManagementCoeff")
                || !int.TryParse(propName.Substring("BassManagementCoeff".Length), out num)
                || num < 1 || num > dModelList.Count)
                return;
            try
            {
                // A value that cannot be converted or a missing key lands in the catch and is only
                // logged, so currentData is left unchanged.
                uint value = new DapShortFixed(propNameValuePair[propName]).ToUInt();
                byte[] datas = new byte[4];
                // The word is split most significant byte first; 0x00400000 becomes 00 40 00 00.
                datas[0] = (byte)((value & 0xFF000000) >> 24);
                datas[1] = (byte)((value & 0xFF0000) >> 16);
                datas[2] = (byte)((value & 0x00FF00) >> 8);
                datas[3] = (byte)(value & 0x0000FF);
                I2CInterface toBeUpdatedObject = dModelList[num - 1];
                toBeUpdatedObject.currentData = datas;
                SCSGUIConstants.i2c.Write(toBeUpdatedObject.I2CAddress, 4, datas);
            }
            catch (Exception ex)
            {
                SCSGUIConstants.writeToLogFile("Exception in BassManagementRegistersDataModel " + ex.Message);
            }
        }
    }
}
