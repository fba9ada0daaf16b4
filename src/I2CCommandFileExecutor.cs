using System;
using System.IO;
using System.Text.RegularExpressions;

using CalteZa.Common;

namespace CalteZa.Gde
{
    /// <summary>
    /// Executes a commands file which contains I2C commands (first column contains
    /// a command followed by a two-digit hex address). 
    /// </summary>
    public class I2CCommandFileExecutor
    {
        // regex to parse xNN YY YY ...
        static Regex xCmd = new Regex(@"
            ^
            X(?<address>[a-fA-F0-9]{2})
            \s*
            (?<data>([a-fA-F0-9]{2}\s*)+)
            (!.*|$)
            ", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

        // regex to parse Dn
        static Regex dCmd = new Regex(@"
            ^
            D\s*(?<delay>[0-9]+)
            \s*(!.*|$)
            ", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

        // regex to parse Ini XX YY
        static Regex ini01Cmd = new Regex(@"
            ^
            01
            \s*
            (?<address>[a-fA-F0-9]{2})
            \s*
            (?<data>[a-fA-F0-9]{2})
             \s*
            (.*|$)
            ", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

        // regex to parse Ini XX YY ...
        static Regex ini02Cmd = new Regex(@"
            ^
            02
            \s*
            (?<address>[a-fA-F0-9]{2})
            \s*
            (?<data>([a-fA-F0-9]{2}\s*)+)
             \s*
            (.*|$)
            ", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

        /// <summary>
        /// Set by the constructor or the CommandFile property; Execute reads it without a null
        /// check, so it must be assigned before Execute runs.
        /// </summary>
        TextReader fileText;
        System.Text.StringBuilder output;
        /// <summary>
        /// Default target used when neither the config file nor the PPSI2C variable gives one.
        /// Configured values are parsed as hex.
        /// </summary>
        Int32 devAddr = I2CEx.DefaultDeviceAddress;

        /// <summary>
        /// Default constructor with no underlying text reader.  Access the
        /// CommandFile property to set it.
        /// </summary>
        public I2CCommandFileExecutor() 
        { 
            output = new System.Text.StringBuilder(); 
            setDeviceAddress();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="t">TextReader to access the underlying file</param>
        public I2CCommandFileExecutor(TextReader t)
            : this()
        {
            // Runs a second time because this() has already called it; the result is the same
            // unless the file or variable changes in between.
            setDeviceAddress();
            CommandFile = t;            
        }

        /// <summary>
        /// Gets or sets the file text reader.
        /// </summary>
        public TextReader CommandFile
        {
            set { fileText = value; }
            get { return fileText; }
        }


        /// <summary>
        /// Gets the output text.
        /// </summary>
        public string Output
        {
            get { return output.ToString(); }
        }

        /// <summary>
        /// Executes the I2C command file.
        /// </summary>
        public void Execute()
        {
            // A new transport is created for each run, so every write of one run goes through the
            // same instance.
            PMBus_Transport pMBus = new PMBus_Transport();
            String strLine;

            // Each line is tried against the X, D, 01 and 02 patterns in that order, and only the
            // first match runs. Lines matching none, such as blank or comment lines, are skipped
            // without any output.
            while ( (strLine=CommandFile.ReadLine()) != null ) 
            {
                Match m = xCmd.Match(strLine);
                if (m.Success)
                {
                    // The two hex digits after X are passed to WriteIICData as the register, and
                    // devAddr is the device. Example: "X1A 00 FF" writes 2 bytes (0x00, 0xFF) to
                    // register 0x1A.
                    Byte devAddress = Byte.Parse(m.Groups["address"].ToString(), 
                        System.Globalization.NumberStyles.HexNumber);
                    String strData = m.Groups["data"].ToString();
                    
                    // Splits on spaces and tabs, so data bytes may be separated by either.
                    String[] bytes = strData.Trim().Split(new char[]{' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
                    Byte[] data = new Byte[bytes.Length];
                    for (int i = 0; i < bytes.Length; i++)
                        data[i] = Byte.Parse(bytes[i], 
                            System.Globalization.NumberStyles.HexNumber);
                    
                    // write device
                    string ret = pMBus.WriteIICData((Byte)devAddr, devAddress, data.Length, data);

                    // building output for display
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    for (int i = 0; i < bytes.Length; i++)
                        sb.AppendFormat(" {0}", bytes[i]);
                    // Register is shown in lowercase hex with no padding. The bytes are echoed as
                    // typed and followed by the transport's return string.
                    output.AppendFormat("Writing I²C(0x{0:x}): {1} ... {2}\r\n", devAddress, sb.ToString(), ret);
                }
                else
                {
                    Match m1 = dCmd.Match(strLine);
                    if ( m1.Success ) 
                    {
                        int delayT = int.Parse( m1.Groups["delay"].ToString(),
                            System.Globalization.NumberStyles.Integer);
                        // work around: doing a delay of value seconds
                        output.AppendFormat("Delay {0} seconds\r\n", delayT);
                        // The value is in seconds, so "D 2" blocks the calling thread for 2000 ms.
                        // Values over about 2,147,483 overflow the int multiply.
                        System.Threading.Thread.Sleep(delayT * 1000);
                    }
                    else
                    {
                        Match m2 = ini01Cmd.Match(strLine);
                        if ( m2.Success) 
                        {
                            // The 01 form writes exactly one byte. Since (.*|$) accepts any
                            // trailing text, "01 1A 05 07" also matches here and the 07 is
                            // silently ignored.
                            Byte devAddress = Byte.Parse( m2.Groups["address"].ToString(),
                                System.Globalization.NumberStyles.HexNumber);
                            Byte value = Byte.Parse( m2.Groups["data"].ToString(),
                                System.Globalization.NumberStyles.HexNumber);
                            Byte[] data = new Byte[1] { value };

                            // write device
                            string ret = pMBus.WriteIICData((Byte)devAddr, devAddress, data.Length, data);

                            // building output for display
                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            sb.AppendFormat(" {0}", m2.Groups["data"].ToString());
                            output.AppendFormat("Writing I²C(0x{0:x}): {1} ... {2}\r\n", 
                                devAddress, sb.ToString(), ret);
                        }
                        else
                        {
                            // Only reached when 01 did not match, so a line starting with 02
                            // carries one or more data bytes to the register.
                            Match m3 = ini02Cmd.Match(strLine);
                            if (m3.Success)
                            {
                                Byte devAddress = Byte.Parse(m3.Groups["address"].ToString(),
                                    System.Globalization.NumberStyles.HexNumber);
                                string delimStr = " \t";
                                string strData = m3.Groups["data"].ToString();

                                // Like the X form, this splits on both spaces and tabs.
                                String[] bytes = strData.Trim().Split(delimStr.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                Byte[] data = new Byte[bytes.Length];

                                for (int i = 0; i < bytes.Length; i++)
                                    data[i] = Byte.Parse(bytes[i], System.Globalization.NumberStyles.HexNumber);

                                // write device
                                string ret = pMBus.WriteIICData((Byte)devAddr, devAddress, data.Length, data);

                                // building output for display
                                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                                for (int i = 0; i < bytes.Length; i++)
                                    sb.AppendFormat(" {0}", bytes[i]);

                                output.AppendFormat("Writing I²C(0x{0:x}): {1} ... {2}\r\n", 
                                    devAddress, sb.ToString(), ret);
                            }
                        }

                    }
                }
            }// end of while
        }

        /// <summary>
        /// Get the device address that is configured by user.
        /// </summary>
        public void setDeviceAddress()
        {
            // The config file takes priority over the PPSI2C environment variable. If neither is
            // set, devAddr keeps its current value. A value that is not hex makes Int32.Parse
            // throw out of the constructor.
            String deviceAddress = "";
            deviceAddress = SCSGUIConstants.readingDeviceAddressFromTextFile(SCSGUIConstants.deviceAddressConfigFileName);
            if (deviceAddress == null || deviceAddress == "")
            {
                // In case of device address is not set by user then fetching it from env variable.
                deviceAddress = System.Environment.GetEnvironmentVariable("PPSI2C");
                if (deviceAddress != null)
                    devAddr = Int32.Parse(deviceAddress, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                // In case of device address is set by user
                devAddr = Int32.Parse(deviceAddress, System.Globalization.NumberStyles.HexNumber);
            }
        }
    }
}
