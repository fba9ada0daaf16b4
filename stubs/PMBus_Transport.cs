// Replacement of the maker's transport library, which can't be had: it writes through the
// device stand-in in FT2232I2CDevice.cs.
using CalteZa.PPTVS.Interfaces.FT2232I2C;

namespace CalteZa.Common
{
    public class PMBus_Transport
    {
        public string WriteIICData(byte deviceAddress, byte register, int length, byte[] data)
        {
            if (data == null || length > data.Length)
                return "Failed: bad length";
            FT2232I2CDevice.Write(deviceAddress, register, data, length);
            return "Done";
        }
    }
}
