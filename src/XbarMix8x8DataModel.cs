/*
 * Turns the text gains of an 8 x 8 input mixer into register writes. Each DAP channel row becomes
 * 32 bytes, eight big-endian 5.23 words, sent to that row's I2C address. OnConnect pushes every
 * row. OnPropertyChanged pushes only the row named by the key stored under
 * SCSGUIConstants.changedProperty, and only in run mode. The gain texts live in
 * inputMixerPropNameValuePair, which the mixer window fills and shares. A missing or unparseable
 * text is logged and its whole row is skipped.
 */
using System;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    /// <summary>
    /// Input crossbar mixer: DAP channel j takes every input i with the linear gain "Xij". Row j
    /// is register 0x40 + j (dModelList[j-1]), eight 4-byte 5.23 gains, input i in slot i-1.
    /// </summary>
    public class XbarMix8x8DataModel : IDataModel
    {
        public string componentName = "";

        public List<I2CInterface> dModelList = new List<I2CInterface>();
        public Dictionary<string, string> inputMixerPropNameValuePair = new Dictionary<string, string>();

        public XbarMix8x8DataModel(string componentName, List<I2CInterface> dModelList)
        {
            this.dModelList = dModelList;
            this.componentName = componentName;
        }

        /// <summary>
        /// Writes every active row.
        /// </summary>
        public void OnConnect()
        {
            for (int channel = 1; channel <= dModelList.Count; channel++)
            {
                processRow(channel);
            }
        }

        /// <summary>
        /// A change of "Xij" rewrites row j.
        /// </summary>
        public void OnPropertyChanged()
        {
            // Outside run mode nothing is sent, but the edited texts stay in the dictionary for a
            // later OnConnect.
            if (!SCSGUIConstants.runMode)
            {
                return;
            }
            string changedProperty;
            // The dictionary itself holds, under SCSGUIConstants.changedProperty, the key of the
            // gain just edited. Only a three-character key starting with X names a mixer gain.
            if (!inputMixerPropNameValuePair.TryGetValue(SCSGUIConstants.changedProperty, out changedProperty)
                || changedProperty.Length != 3 || !changedProperty.StartsWith("X"))
            {
                return;
            }
            // The third character is the channel digit. For "X37" (input 3 into channel 7) this
            // gives 7, and row dModelList[6] is rewritten. processRow drops any result outside
            // 1..Count.
            processRow(changedProperty[2] - '0');
        }

        private void processRow(int channel)
        {
            if (channel < 1 || channel > dModelList.Count)
            {
                return;
            }
            I2CInterface row = dModelList[channel - 1];
            // Rows marked inactive are never written and keep their old currentData.
            if (!row.active)
            {
                return;
            }
            try
            {
                byte[] data = new byte[32];
                for (int input = 1; input <= 8; input++)
                {
                    // Each text goes through the 5.23 conversion: "1" becomes 0x00800000 and
                    // "-0.5" becomes 0xFFC00000. A missing key throws, and the catch below
                    // abandons the whole row before anything is written.
                    uint gain = new Common.DapShortFixed(inputMixerPropNameValuePair[string.Format("X{0}{1}", input, channel)]).ToUInt();
                    int slot = (input - 1) * 4;
                    // The most significant byte goes first, so 0x00800000 is sent as 00 80 00 00.
                    data[slot] = (byte)((gain & 0xFF000000) >> 24);
                    data[slot + 1] = (byte)((gain & 0x00FF0000) >> 16);
                    data[slot + 2] = (byte)((gain & 0x0000FF00) >> 8);
                    data[slot + 3] = (byte)(gain & 0x000000FF);
                }
                // currentData is set before the write, so it holds the row even if the write then
                // throws.
                row.currentData = data;
                SCSGUIConstants.i2c.Write(row.I2CAddress, 32, data);
            }
            catch (Exception exception)
            {
                SCSGUIConstants.writeToLogFile("Exception in XbarMix8x8DataModel " + exception.Message);
            }
        }
    }
}
