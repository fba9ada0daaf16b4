// Replacement of the maker's register table classes (CalteZa.Common), which can't be had.
// The table file has one register a line:
//   # <decimal address> <hex address> <length> "<name>" "<default bytes>"
// the same format that ViewI2CLiveOutputForm.CreateGrid and SCSMainFrame.dumpRegisters read.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace CalteZa.Common
{
    public class I2CAddressTable
    {
        internal readonly Dictionary<int, int> lengths = new Dictionary<int, int>();

        /// <summary>The register's length in bytes, 0 when the table does not hold it.</summary>
        public int this[int address]
        {
            get
            {
                int length;
                return lengths.TryGetValue(address, out length) ? length : 0;
            }
        }
    }

    public class I2CAddressFileReader
    {
        static readonly Regex field = new Regex("\"[^\"]*\"|[^\\s\"]+");
        readonly StreamReader reader;

        public I2CAddressFileReader(StreamReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// Reads the whole file; a line that does not parse, or whose decimal and hex addresses
        /// differ, is left out.
        /// </summary>
        public I2CAddressTable GetI2CAddressTable()
        {
            I2CAddressTable table = new I2CAddressTable();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (!line.StartsWith("#"))
                    continue;
                MatchCollection fields = field.Matches(line.Substring(1));
                int address, hexAddress = -1, length;
                if (fields.Count < 5
                    || !int.TryParse(fields[0].Value, NumberStyles.None, CultureInfo.InvariantCulture, out address)
                    || !SDS_NumUtils.TryParseHex(fields[1].Value, ref hexAddress) || hexAddress != address
                    || !int.TryParse(fields[2].Value, NumberStyles.None, CultureInfo.InvariantCulture, out length))
                    continue;
                table.lengths[address] = length;
            }
            reader.Close();
            return table;
        }
    }
}
