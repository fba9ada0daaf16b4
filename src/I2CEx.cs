using System;
using System.Globalization;
using System.Text;
using CalteZa.Common;
using CalteZa.PPTVS.Interfaces.FT2232I2C;

namespace CalteZa.Gde
{
    public delegate void I2CEventHandler(object sender, I2CEventArgs e);

    /// <summary>
    /// The program's I2C driver. While I2C.IsWritingConfig is set, writes are recorded to
    /// I2C.I2CFile as command lines ("X1B 00  80 ") instead of being sent; otherwise they go to
    /// the device at the configured address. It never throws into its callers.
    /// </summary>
    public class I2CEx
    {
        /// <summary>The device address used when neither evm.address nor PPSI2C gives one.</summary>
        public const int DefaultDeviceAddress = 0x36;

        /// <summary>Raised for every write while I2C.IsI2CLogging is set.</summary>
        public static event I2CEventHandler I2CWriting;

        public string deviceAddressConfigFileName = SCSGUIConstants.deviceAddressConfigFileName;
        private int deviceAddress = DefaultDeviceAddress;

        public I2CEx()
        {
            string address = readingFromTextFile(deviceAddressConfigFileName);
            if (string.IsNullOrEmpty(address))
                address = Environment.GetEnvironmentVariable(SCSGUIConstants.PPSI2C);
            int parsed;
            if (address != null && int.TryParse(address.Trim(), NumberStyles.HexNumber, null, out parsed))
                deviceAddress = parsed;
        }

        public string readingFromTextFile(string fileName)
        {
            return SCSGUIConstants.readingDeviceAddressFromTextFile(fileName);
        }

        public I2C.Status Write(byte register, uint length, byte[] data)
        {
            return Write(register, (int)length, data);
        }

        /// <summary>Writes the first length bytes of data to the register.</summary>
        public I2C.Status Write(byte register, int length, byte[] data)
        {
            try
            {
                if (data == null || length < 0 || length > data.Length)
                    return I2C.Status.FAILREGLENGTH;
                byte[] bytes = new byte[length];
                Array.Copy(data, bytes, length);
                if (I2C.IsWritingConfig)
                {
                    StringBuilder line = new StringBuilder(string.Format("X{0,2:X2}", register));
                    foreach (byte b in bytes)
                        line.AppendFormat(" {0,2:X2} ", b);
                    I2C.I2CFile.WriteLine(line.ToString());
                }
                else
                {
                    FT2232I2CDevice.Write(deviceAddress, register, bytes, length);
                }
                if (I2C.IsI2CLogging && I2CWriting != null)
                    I2CWriting(this, new I2CEventArgs(register, length, bytes));
                return I2C.Status.FAILNOERR;
            }
            catch (Exception ex)
            {
                SCSGUIConstants.writeToLogFile("I2C write to register " + register + " failed: " + ex.Message);
                return I2C.Status.FAILTOWRITE;
            }
        }

        /// <summary>Reads length bytes of the register from the device, also while recording.</summary>
        public I2C.Status Read(byte register, int length, ref byte[] data)
        {
            try
            {
                data = FT2232I2CDevice.Read(deviceAddress, register, length);
                return I2C.Status.FAILNOERR;
            }
            catch (Exception ex)
            {
                SCSGUIConstants.writeToLogFile("I2C read of register " + register + " failed: " + ex.Message);
                return I2C.Status.FAILBADRESPONSE;
            }
        }

        public void ResetTarget()
        {
            FT2232I2CDevice.Reset(deviceAddress);
        }
    }
}
