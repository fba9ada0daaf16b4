using System;
using System.Collections.Generic;
using CalteZa.Common;

namespace CalteZa.Gde
{
    /// <summary>
    /// One biquad filter (a channel filter "ChN_BQ|rate|InstM", or the loudness filter): its
    /// coefficients B0, B1, B2, A1, A2 follow from its filter settings and are written as five
    /// 4-byte 5.23 words, 20 bytes. The loudness model also holds the loudness registers.
    /// </summary>
    public class BiquadDataModel : IDataModel
    {
        public I2CInterface dModel;
        public bool loudness = false;

        /// <summary>
        /// The loudness registers that LoudnessControlRegistersFrame edits, by setting name.
        /// </summary>
        static readonly Dictionary<string, byte> loudnessRegisters = new Dictionary<string, byte>
        {
            { SCSGUIConstants.LoudnessGain, 0x91 },
            { SCSGUIConstants.LoudnessOffset, 0x92 },
            { SCSGUIConstants.Gain_in_loudness, 0x93 },
            { SCSGUIConstants.Offset, 0x94 }
        };

        public BiquadDataModel(I2CInterface dModel)
        {
            this.dModel = dModel;
        }

        public void OnConnect()
        {
            if (loudness)
            {
                foreach (string setting in loudnessRegisters.Keys)
                {
                    writeLoudnessRegister(setting);
                }
            }
            writeFilter();
        }

        /// <summary>
        /// With loudness set, a change of a loudness setting writes its register; any other change
        /// writes the filter.
        /// </summary>
        public void OnPropertyChanged()
        {
            if (!SCSGUIConstants.runMode)
                return;
            string changedProperty;
            if (loudness && dModel.propNameValuePair.TryGetValue(SCSGUIConstants.changedProperty, out changedProperty)
                && loudnessRegisters.ContainsKey(changedProperty))
            {
                writeLoudnessRegister(changedProperty);
                return;
            }
            writeFilter();
        }

        /// <summary>
        /// The offset can reach +-200, so it is written in 9.23; the other settings in 5.23.
        /// </summary>
        private void writeLoudnessRegister(string setting)
        {
            try
            {
                string value = dModel.propNameValuePair[setting];
                uint word = setting == SCSGUIConstants.Offset ? new DapShortFixed_9_23(value).ToUInt() : new DapShortFixed(value).ToUInt();
                SCSGUIConstants.i2c.Write(loudnessRegisters[setting], 4, toBytes(new uint[] { word }));
            }
            catch (Exception exception)
            {
                SCSGUIConstants.writeToLogFile("Exception in BiquadDataModel " + exception.Message);
            }
        }

        /// <summary>
        /// Nothing is written while the filter is not active at its rate; the pass-through is
        /// written while it or its channel is switched off.
        /// </summary>
        private void writeFilter()
        {
            if (!dModel.active)
                return;
            try
            {
                Dictionary<string, string> settings = dModel.propNameValuePair;
                BiQuad.BiquadFilterDesign.Design(settings, BiQuad.BiquadFilterDesign.SampleRate(dModel.name.Split('|')[1]));
                string biquadControl;
                bool passThrough = settings["On"] == "0"
                    || (settings.TryGetValue(SCSGUIConstants.BiquadControl, out biquadControl) && biquadControl == "0");
                string[] keys = { SCSGUIConstants.B0, SCSGUIConstants.B1, SCSGUIConstants.B2, SCSGUIConstants.A1, SCSGUIConstants.A2 };
                uint[] words = new uint[5];
                for (int i = 0; i < 5; i++)
                {
                    words[i] = passThrough ? (i == 0 ? new DapShortFixed("1").ToUInt() : 0) : new DapShortFixed(settings[keys[i]]).ToUInt();
                }
                byte[] data = toBytes(words);
                dModel.currentData = data;
                SCSGUIConstants.i2c.Write(dModel.I2CAddress, 20, data);
            }
            catch (Exception exception)
            {
                SCSGUIConstants.writeToLogFile("Exception in BiquadDataModel " + exception.Message);
            }
        }

        /// <summary>
        /// Each word most significant byte first.
        /// </summary>
        private static byte[] toBytes(uint[] words)
        {
            byte[] data = new byte[words.Length * 4];
            for (int i = 0; i < words.Length; i++)
            {
                data[i * 4] = (byte)(words[i] >> 24);
                data[i * 4 + 1] = (byte)(words[i] >> 16);
                data[i * 4 + 2] = (byte)(words[i] >> 8);
                data[i * 4 + 3] = (byte)words[i];
            }
            return data;
        }
    }
}
