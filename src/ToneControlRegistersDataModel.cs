/*
 * On connect, writes tone-control bypass payloads over I2C to eight registers, choosing the
 * payload from the global tone-control selection; property changes write nothing.
 */
using System;
using System.Windows.Forms;

using CalteZa.Common;

namespace CalteZa.Gde
{
    public class ToneControlRegistersDataModel : IDataModel
    {
        public I2CInterface dModel;

        public ToneControlRegistersDataModel(I2CInterface dModel)
        {
            this.dModel = dModel;
        }


        #region IDataModel Members

        public void OnConnect()
        {
            processByPassRegisters();
        }

        public void OnPropertyChanged()
        {

        }

        #endregion

        public void processByPassRegisters()
        {
            // When the selection matches neither bypass nor inline, no register is written.
            if (SCSGUIConstants.toneControlSelection == SCSGUIConstants.bypass)
            {
                writeByPassDisable();
                return;
            }

            if (SCSGUIConstants.toneControlSelection == SCSGUIConstants.inline)
            {
                writeByPassEnable();
            }
        }

        public static void writeByPassDisable()
        {
            // The same eight-byte payload, 0x80 in the second byte and zeros elsewhere, goes to
            // each of the eight addresses in toneByPassRegisters.
            byte[] data = { 0, 0x80, 0, 0, 0, 0, 0, 0 };

            for (int i = 0; i < 8; i++)
            {
                SCSGUIConstants.i2c.Write(SCSGUIConstants.toneByPassRegisters[i], data.Length, data);
            }
        }


        public static void writeByPassEnable()
        {
            // Bytes 4-7 are overwritten on every pass, so the 0x80 in byte 5 never reaches a
            // register; each write sends four zero bytes followed by the fixed-point value.
            byte[] data = { 0, 0, 0, 0, 0, 0x80, 0, 0 };

            for (int i = 0; i < 8; i++)
            {
                uint value = 0;

                // i + 1 stays within 1-8, so this call never reaches the throwing default case.
                getComponentName(i + 1);
               
                value = new DapShortFixed("1").ToUInt();

                // The 32-bit value is stored most significant byte first; for example, 0x12345678
                // becomes 12 34 56 78.
                data[4] = (byte)((value & 0xFF000000) >> 24);
                data[5] = (byte)((value & 0x00FF0000) >> 16);
                data[6] = (byte)((value & 0x0000FF00) >> 8);
                data[7] = (byte)((value & 0x000000FF));

                SCSGUIConstants.i2c.Write(SCSGUIConstants.toneByPassRegisters[i], data.Length, data);
            }
        }

        public static string getComponentName(int i)
        {
            // Positions 1, 2 and 7 share Tone_1, and any number outside 1-8 throws.
            switch (i)
            {
                case 1:
                case 2:
                case 7:
                    return "Tone_1";

                case 3:
                case 4:
                    return "Tone_2";

                case 5:
                case 6:
                    return "Tone_3";

                case 8:
                    return "Tone_4";                    

                default:
                    throw new Exception("Unknown tone component");                    
            }
        }
    }
}
