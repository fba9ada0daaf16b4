/*
 * Carries one I2C transfer (target address, byte count and payload) to event handlers and renders
 * it as hex text.
 */
using System;
using System.IO;

namespace CalteZa.Gde
{
    public class I2CEventArgs : EventArgs
    {
        private byte address;
        private int length;
        private byte[] data;

        /// <summary>
        /// Cached ToString result; each property setter clears it so the next call rebuilds the
        /// text.
        /// </summary>
        private string toString = null;

        public I2CEventArgs(byte address, int length, byte[] data)
        {
            this.address = address;
            this.length = length;
            this.data = data;
        }

        public byte Address
        {
            get { return this.address; }
            set { this.address = value; this.toString = null; }
        }

        public int Length
        {
            get { return this.length; }
            set { this.length = value; this.toString = null; }
        }

        public byte[] Data
        {
            get { return this.data; }
            set { this.data = value; this.toString = null; }
        }

        /// <summary>
        /// E.g. address 0x1A, length 2 and data {0x05, 0xFF} give "X1A 05 FF "; only the first
        /// length bytes are shown, so a length beyond the array throws IndexOutOfRangeException.
        /// </summary>
        public override string ToString()
        {
            if (this.toString == null)
            {
                StringWriter sw = new StringWriter();

                sw.Write(string.Format("X{0,2:X2} ", this.address));
                for (int i = 0; i < this.length; i++)
                {
                    sw.Write(string.Format("{0,2:X2} ", this.data[i]));
                }
                sw.Close();

                this.toString = sw.ToString();
            }
            else
            {
                return this.toString;
            }
            return this.toString;
        }

        /// <summary>
        /// Same byte list as ToString without the address prefix, rebuilt on every call rather than
        /// cached.
        /// </summary>
        public string ToDataString()
        {
            StringWriter sw = new StringWriter();
            for (int i = 0; i < this.length; i++)
            {
                sw.Write(string.Format("{0,2:X2} ", this.data[i]));
            }
            sw.Close();

            return sw.ToString();
        }

    }
}
