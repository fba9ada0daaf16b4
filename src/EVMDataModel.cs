/*
 * Pushes EVM control-register settings over I2C. OnConnect writes them once, and OnPropertyChanged
 * handles a reset or shutdown property while in run mode. Both paths read register 3, change only
 * bit 0x10 and write the byte back, so its other bits keep their values. The connect path takes
 * that bit from the master volume model's mute property, then writes a fixed byte to register 4.
 */
using System;
using System.Windows.Forms;

using CalteZa.Common;

namespace CalteZa.Gde
{
    //Since the EVM has both (i)Digital volume, (ii)I2S mode, (iii)Auto mute control
    // You need to write to control registers once.
    //As such, we have this class.
    public class EVMDataModel : IDataModel
    {
        #region Class Variables
        public I2CInterface dModel;
   
        #endregion


        #region Class Methods
        public EVMDataModel(I2CInterface dModel)
        {
            this.dModel = dModel;
        }

        #endregion

        #region IDataModel Members
        public void OnConnect() 
        {
            writeControlRegisters();                    
        }

        public void OnPropertyChanged() 
        {
            // Property changes are ignored unless the GUI is in run mode.
            if (!SCSGUIConstants.runMode)
                return;


            string _val = dModel.propNameValuePair[SCSGUIConstants.changedProperty];
            if (string.Empty == _val)
                return;
            if (_val == SCSGUIConstants.reset)
                SCSGUIConstants.i2c.ResetTarget();
            if (_val == SCSGUIConstants.shutdown)
            {
                byte _reg = 3;
                int _len = 1;
                byte[] wbuf = new byte[1] { 0 };

                // Read first so that only bit 0x10 changes when the byte is written back.
                SCSGUIConstants.i2c.Read(_reg, _len, ref wbuf);
                String _sVal = dModel.propNameValuePair[SCSGUIConstants.shutdown];
                // A value of "0" clears bit 0x10 (0xef is its complement); any other value sets
                // it.
                if (_sVal == "0")
                    wbuf[0] &= (0xef);
                else
                    wbuf[0] |= (0x10);
                // While a config file is being recorded, the write is placed between marker lines
                // in that file.
                if (Common.I2C.IsWritingConfig)
                {
                    Common.I2C.I2CFile.WriteLine("allchannelshutdown");

                    SCSGUIConstants.i2c.Write(_reg, _len, wbuf);
                    Common.I2C.I2CFile.WriteLine("end");

                }
                else
                    SCSGUIConstants.i2c.Write(_reg, _len, wbuf);
                
            }
        }
        #endregion

        private void writeControlRegisters()
        {
            string _wrtCtrlRegProp = "1";       //default is write

            if (dModel.propNameValuePair.ContainsKey(SCSGUIConstants.WriteCrtlRegisters))
                _wrtCtrlRegProp = dModel.propNameValuePair[SCSGUIConstants.WriteCrtlRegisters];

            
            // Only an explicit "0" skips the writes; a missing key keeps the default "1", and an
            // empty value also writes.
            if (!string.IsNullOrEmpty(_wrtCtrlRegProp) && _wrtCtrlRegProp.Equals("0"))
                return;


            int _len = 4, i = 0;
            // Only wbuf[0] is sent, since each write passes a length of 1.
            byte[] wbuf = new byte[_len];
            //For the time-being hard code as 4 bytes.
            wbuf[i] = 0;
            // Writting in page 0
            SCSGUIConstants.i2c.Write(18, 1, wbuf);            
            

            // Control Register 1
            string _sMasterUnMute = SCSGUIConstants.MasterVolumeName;
            // The cast requires the master volume entry to be a ChannelVolumeDataModel; its mute
            // value sets register 3's bit.
            ChannelVolumeDataModel cvm = (ChannelVolumeDataModel)SCSGUIConstants.dataModelList[_sMasterUnMute];

            string _sMute = cvm.dModel.propNameValuePair[SCSGUIConstants.mute];
            byte[] rbuf = new byte[1];
            SCSGUIConstants.i2c.Read(3, 1, ref rbuf);
            if (_sMute == "1")
            {
                // activate master un-mute
                rbuf[0] |= 0x10;
                wbuf[0] = rbuf[0];
            }
            else
            {
                
                rbuf[0] &= 0xef;
                wbuf[0] = rbuf[0];
            }
            SCSGUIConstants.i2c.Write(3, 1, wbuf);

            // Control Register 2
            
            // activate I2S normal mode to manual mode
            wbuf[0] = 0x53;
            

            // Register 4 is written without a prior read, so all its bits take the fixed value.
            SCSGUIConstants.i2c.Write(4, 1, wbuf);           
        }

    }
}
