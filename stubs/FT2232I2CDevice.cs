// Stand-in for the USB-to-I2C adapter and the audio processor behind it (a device, not rebuilt):
// registers kept in memory, one bank a device address. A write stores the bytes, a read returns
// the bytes last written (zeros before), a reset clears them.
using System;
using System.Collections.Generic;

namespace CalteZa.PPTVS.Interfaces.FT2232I2C
{
    public static class FT2232I2CDevice
    {
        static readonly Dictionary<int, Dictionary<byte, byte[]>> devices = new Dictionary<int, Dictionary<byte, byte[]>>();

        static Dictionary<byte, byte[]> Registers(int deviceAddress)
        {
            Dictionary<byte, byte[]> registers;
            if (!devices.TryGetValue(deviceAddress, out registers))
            {
                registers = new Dictionary<byte, byte[]>();
                devices[deviceAddress] = registers;
            }
            return registers;
        }

        public static void Write(int deviceAddress, byte register, byte[] data, int length)
        {
            lock (devices)
            {
                byte[] stored = new byte[length];
                Array.Copy(data, stored, length);
                Registers(deviceAddress)[register] = stored;
            }
        }

        public static byte[] Read(int deviceAddress, byte register, int length)
        {
            lock (devices)
            {
                byte[] result = new byte[length];
                byte[] stored;
                if (Registers(deviceAddress).TryGetValue(register, out stored))
                    Array.Copy(stored, result, Math.Min(length, stored.Length));
                return result;
            }
        }

        public static void Reset(int deviceAddress)
        {
            lock (devices)
            {
                Registers(deviceAddress).Clear();
            }
        }
    }
}
