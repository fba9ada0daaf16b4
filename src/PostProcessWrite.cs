/*
 * Reads register-write text and keeps only X lines, which hold a two-digit hex address followed by
 * hex byte pairs and may end in a ! comment. The kept lines are either returned or written to a
 * .cfg, .csv or .4cfg file. Both Process overloads run Parse, which fills the static allRates
 * list, then BuildString, which copies that list into the static other list and returns the
 * original line texts in input order. allRates is then cleared. Because the lists are static, all
 * calls share them and must not overlap.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Collections.Generic;

namespace CalteZa.Gde
{
    public class PostProcessWrite
    {
       

        static Regex biquadCmd = new Regex(@"
            ^
            biquad(?<rate>[a-fA-F0-9]{2})
            (!.*|$)
            ", RegexOptions.IgnorePatternWhitespace | RegexOptions.Multiline | RegexOptions.Compiled);
        static Regex drcCmd = new Regex(@"
            ^
            drc(?<rate>[a-fA-F0-9]{2})
            (!.*|$)
            ", RegexOptions.IgnorePatternWhitespace | RegexOptions.Multiline | RegexOptions.Compiled);

        /// <summary>
        /// Multiline anchoring plus the trailing (!.*|$) group allow an optional ! comment after
        /// the data. The data group keeps the whitespace between and after pairs, so each writer
        /// trims or reformats it.
        /// </summary>
        static Regex xCmd = new Regex(@"
            ^
            X(?<address>[a-fA-F0-9]{2})
            \s*
            (?<data>([a-fA-F0-9]{2}\s*)+)
            (!.*|$)
            ", RegexOptions.IgnorePatternWhitespace | RegexOptions.Multiline | RegexOptions.Compiled);

        static List<NumberedLine> allRates = new List<NumberedLine>();
        static List<NumberedLine> other = new List<NumberedLine>();
        /// <summary>
        /// One accepted input line: its position among accepted lines, the parsed address, the full
        /// line text and the hex data text.
        /// </summary>
        internal class NumberedLine
        {
            internal int lineNumber;
            internal string line;
            internal string data;
            internal byte address;

            internal NumberedLine(int ln, byte adr, string l, string data)
            {
                this.lineNumber = ln;
                this.address = adr;
                this.line = l;
                this.data = data;
            }
        }

        //For M II method
        public static void Process(string device,TextReader text, string cf, bool isGangingOn, bool isAppending)
        {

            // The finally block empties allRates even when parsing or writing throws, so a failed
            // call leaves no lines behind for the next one.
            try
            {
                Parse(device, text);
                List<string> l = BuildString(device, isGangingOn);
                // Extensions are compared exactly and case-sensitively; any other extension,
                // including ".CFG", produces no file.
                if (System.IO.Path.GetExtension(cf) == ".cfg")
                {   //cfg file
                    WriteCfg(device, l, cf, isAppending);
                }
                else if (System.IO.Path.GetExtension(cf) == ".csv")
                {   //csv file
                    WriteCsv(device, l, cf);
                }
                else if (System.IO.Path.GetExtension(cf) == ".4cfg")
                {   //4cfg file
                    Write4Cfg(device, l, cf, isAppending);
                }
            }
            finally
            {
                //Flush
                allRates.Clear();
            }

        }

        //for M I method
        public static List<string> Process(string device, TextReader text, bool isGangingOn)
        {
            List<string> l = null;
            // Unlike the file overload, this one clears allRates only when Parse and BuildString
            // return normally.
            Parse(device, text);
            l = BuildString(device, isGangingOn);
            //Flush
            allRates.Clear();
            return l;
        }

        private static void Parse(string device, TextReader text)
        {
            string line;
            // Counts only accepted lines, so the stored number is the ordinal among X lines, not
            // the line's position in the input.
            int lineCount = 1;
            while ((line = text.ReadLine()) != null)
            {
                Match m = xCmd.Match(line);
                if (m.Success)
                {
                    byte address = byte.Parse(m.Groups["address"].ToString(),
                        System.Globalization.NumberStyles.HexNumber);

                    string data = m.Groups["data"].ToString().Trim();

                    allRates.Add(new NumberedLine(lineCount, address, line, data));
                    lineCount++;
                }
            }
            // The reader is closed here, so callers cannot read from it after Process.
            text.Close();
        }

        private static List<string> BuildString(string device, bool isGangingOn)
        {
            List<string> allOutput = new List<string>();
            // Clearing first keeps lines from a previous call out of this result.
            other.Clear();

            foreach (NumberedLine line in allRates)
            {
                other.Add(line);
            }

            foreach (NumberedLine line in other)
            {
                allOutput.Add(line.line);
            }
            return allOutput;
        }

        /// <summary>
        /// Called when writing a .cfg file
        /// </summary>
        private static void WriteCfg(string device, List<string> sb, string filepath, bool isAppending)
        {
            StreamWriter t;
            // In append mode the header is written again on each call, so an appended file holds
            // one header per call.
            if (isAppending)
                t = File.AppendText(filepath);
            else
                t = File.CreateText(filepath);

            t.WriteLine("! I2C Configuration file for " + SCSGUIConstants.CurrentDevice);
            foreach (string s in sb)
            {
                t.WriteLine(s);
            }
            t.Close();                
        }

        /// <summary>
        /// New 4cfg format
        /// </summary>
        private static void Write4Cfg(string device, List<string> sb, string filepath, bool isAppending)
        {
            StreamWriter t;
            if (isAppending)
                t = File.AppendText(filepath);
            else
                t = File.CreateText(filepath);

            t.WriteLine("! I2C Configuration file for " + SCSGUIConstants.CurrentDevice);
            // Eleven characters is the width of four single-spaced pairs; longer data is split
            // into lines of at most four bytes.
            string fixedLength = "00 00 00 00";
            foreach (string s in sb)
            {
                Match m = xCmd.Match(s);
                if (m.Success)
                {
                    byte address = byte.Parse(m.Groups["address"].ToString(),
                        System.Globalization.NumberStyles.HexNumber);
                    string data = m.Groups["data"].ToString().Trim();

                    // Data of four bytes or fewer stays on a single line, in whatever spacing it
                    // had after trimming.
                    if (data.Length > fixedLength.Length)
                    {
                        //Write it in 4cfg format
                        int count = 0;
                        string buff = "";
                        // Splitting on single spaces leaves empty tokens wherever pairs were
                        // separated by several spaces; the length check below skips them.
                        string[] tokens = data.Split(' ');

                        foreach (string token in tokens)
                        {
                            if (token.Trim().Length > 0)
                            {
                                count++;
                                buff = buff + " " + token;

                                // The first group of four carries the address, and every later
                                // full group or leftover starts with 0xFE. For example, X10 01 02
                                // 03 04 05 06 writes "0x10 01 02 03 04" and then "0xFE 05 06".
                                if (count == 4)
                                {
                                    // {0,2:X2} prints the address as two uppercase hex digits, so
                                    // an input address of 0a is written as 0x0A.
                                    t.WriteLine("0x{0,2:X2} {1}", address, buff.Trim());
                                    buff = "";
                                }
                                else
                                {
                                    if (count % 4 == 0)
                                    {
                                        t.WriteLine("0xFE {0}", buff.Trim());
                                        buff = "";
                                    }
                                }
                            }
                        }

                        //If this leaves a last, partial line, write it, too
                        if (buff.Length > 0)
                        {
                            t.WriteLine("0xFE {0}", buff.Trim());
                        }
                    }
                    else
                    {
                        //Write it on the old, smaller format
                        t.WriteLine("0x{0,2:X2} {1}", address, data);
                    }
                }
            }
            t.Close();
             
        }

        /// <summary>
        /// Called when writing a .csv file
        /// </summary>
        private static void WriteCsv(string device, List<string> sb, string filepath)
        {
            StreamWriter t;
            try
            {
                // The .csv file is always recreated; this writer has no append mode.
                t = File.CreateText(filepath);
            }
            catch (Exception e)
            {
                // A failure to open the file is reported on the console and the method returns
                // without throwing, so Process completes with no file written.
                System.Console.WriteLine("File access error.  .csv file not written." + e.Message);
                return;
            }
            t.WriteLine("! I2C CSV file for " + SCSGUIConstants.CurrentDevice);
            t.WriteLine("! To view in Excel use Import External Data feature");
            t.WriteLine("! with Text Format on all columns.");
            foreach (string s in sb)
            {
                Match m = xCmd.Match(s);
                if (m.Success)
                {
                    byte address = byte.Parse(m.Groups["address"].ToString(),
                        System.Globalization.NumberStyles.HexNumber);
                    // This data is not trimmed, so any trailing spaces from the match stay in the
                    // row.
                    string data = m.Groups["data"].ToString();

                    // Only double spaces become commas: "01  02  03" yields 01,02,03, while
                    // single-spaced "01 02" stays one field.
                    data = data.Replace("  ", ",");
                    t.WriteLine("0x{0,2:X2},{1}", address, data);
                }
            }
            t.Close();
        }
    }
}
