using System.Collections.Generic;

namespace CalteZa.Gde
{
    /// <summary>
    /// One device register: its address and length, its default and current bytes, and the
    /// settings that the register's data model turns into those bytes.
    /// </summary>
    public class I2CInterface
    {
        public string name = string.Empty;
        public byte I2CAddress;
        public int I2CLength;
        public byte[] defaultData = new byte[0];
        public byte[] currentData = new byte[0];
        public Dictionary<string, string> propNameValuePair = new Dictionary<string, string>();
        /// <summary>False when the register is not written at the current rate.</summary>
        public bool active = true;
        public List<string> defaultGUIControlValue = new List<string>();
        /// <summary>What the window shows for the register, one entry a control.</summary>
        public List<string> currentGUIControlValue = new List<string>();

        public I2CInterface()
        {
        }

        /// <summary>The byte arrays are copied, since callers pass shared arrays.</summary>
        public I2CInterface(string name, byte address, int length, byte[] defaultData, byte[] currentData)
        {
            this.name = name;
            I2CAddress = address;
            I2CLength = length;
            this.defaultData = (byte[])defaultData.Clone();
            this.currentData = (byte[])currentData.Clone();
        }

        public I2CInterface(string name, byte address, int length, byte[] defaultData, byte[] currentData,
            List<string> defaultGUIControlValue, List<string> currentGUIControlValue)
            : this(name, address, length, defaultData, currentData)
        {
            this.defaultGUIControlValue = new List<string>(defaultGUIControlValue);
            this.currentGUIControlValue = new List<string>(currentGUIControlValue);
        }
    }
}
