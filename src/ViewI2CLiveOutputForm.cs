/*
 * Shows a two-tab window for watching and editing device registers over I2C. Construction makes
 * sure the shared I2C instance exists and builds one grid row per register from an address file in
 * the application data directory. ShowEx, which must receive the main frame, fills the Current
 * Value cells through the parent's ProcessAllForI2CEvent. It then forces I2C logging on and
 * subscribes to the static I2CEx.I2CWriting event, so every write refreshes its grid row and adds
 * a line to the live log. Write buttons send a row's edited bytes to the device, and Update reads
 * every row back. Closing undoes the logging and subscription changes and hides the form unless
 * ForceClose is set.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;



using CalteZa.Common;
using CalteZa.Common.GUISupport;
using CalteZa.Gde;

#endregion

namespace CalteZa.Gde
{
    public class ViewI2CLiveOutputForm : SCSFormBase
    {
        #region Local Variables
        /// <summary>
        /// Owns designer components such as the context menu and is released in Dispose.
        /// </summary>
        private Container components = null;

        private TabControl tabControl;
        private TabPage liveLogTabPage;
        private TabPage directWriteTabPage;
        private Button clearButton;
        private Button saveButton;
        private RichTextBox i2cLogRichTextBox;
        private Label label3;
        private DataGridView grid;
        private Label label1;
        private Label label2;
        private ContextMenuStrip contextMenuStrip1;
        private DataGridViewTextBoxColumn RegAddr;
        private DataGridViewTextBoxColumn RegName;
        private DataGridViewTextBoxColumn RegSize;
        private DataGridViewTextBoxColumn CurrentValue;
        private DataGridViewButtonColumn WriteButton;
        private DataGridViewTextBoxColumn DefaultValue;
        /// <summary>
        /// Maps a register address to its grid row. Dictionary.Add throws on a repeated address,
        /// and CreateGrid catches only IOException, so the address file must list each address
        /// once.
        /// </summary>
        private Dictionary<int, DataGridViewRow> addrToRowMap = new Dictionary<int, DataGridViewRow>();
        private Button updateButton;
        /// <summary>
        /// Set by ShowEx. ChangeState uses it, so ShowEx must run with an SCSMainFrame before the
        /// form is closed.
        /// </summary>
        private SCSMainFrame parentForm;
        /// <summary>
        /// Holds the global logging flag from before ChangeState(true) forced it on, so
        /// ChangeState(false) can restore it.
        /// </summary>
        private bool savedI2CLogging;
        private WaitDialog waitDialog;
        private DataGridViewRow updatingRow = null;
        private I2CEx i2cInstance = null;

        /// <summary>
        /// When false, closing only hides the form, so the same instance keeps its grid and log and
        /// can be shown again.
        /// </summary>
        public bool ForceClose;
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewI2CLiveOutputForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.liveLogTabPage = new System.Windows.Forms.TabPage();
            this.clearButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.i2cLogRichTextBox = new System.Windows.Forms.RichTextBox();
            this.directWriteTabPage = new System.Windows.Forms.TabPage();
            this.updateButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            this.RegAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WriteButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DefaultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControl.SuspendLayout();
            this.liveLogTabPage.SuspendLayout();
            this.directWriteTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.liveLogTabPage);
            this.tabControl.Controls.Add(this.directWriteTabPage);
            this.tabControl.Location = new System.Drawing.Point(6, 6);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1045, 653);
            this.tabControl.TabIndex = 0;
            // 
            // liveLogTabPage
            // 
            this.liveLogTabPage.Controls.Add(this.clearButton);
            this.liveLogTabPage.Controls.Add(this.saveButton);
            this.liveLogTabPage.Controls.Add(this.i2cLogRichTextBox);
            this.liveLogTabPage.Location = new System.Drawing.Point(4, 22);
            this.liveLogTabPage.Name = "liveLogTabPage";
            this.liveLogTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.liveLogTabPage.Size = new System.Drawing.Size(1037, 627);
            this.liveLogTabPage.TabIndex = 0;
            this.liveLogTabPage.Text = "Live Logging";
            this.liveLogTabPage.UseVisualStyleBackColor = true;
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(93, 10);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 3;
            this.clearButton.Text = "&Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(10, 10);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "&Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // i2cLogRichTextBox
            // 
            this.i2cLogRichTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.i2cLogRichTextBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.i2cLogRichTextBox.Location = new System.Drawing.Point(6, 44);
            this.i2cLogRichTextBox.Name = "i2cLogRichTextBox";
            this.i2cLogRichTextBox.ReadOnly = true;
            this.i2cLogRichTextBox.Size = new System.Drawing.Size(1023, 576);
            this.i2cLogRichTextBox.TabIndex = 2;
            this.i2cLogRichTextBox.Text = "";
            this.i2cLogRichTextBox.WordWrap = false;
            // 
            // directWriteTabPage
            // 
            this.directWriteTabPage.Controls.Add(this.updateButton);
            this.directWriteTabPage.Controls.Add(this.label3);
            this.directWriteTabPage.Controls.Add(this.grid);
            this.directWriteTabPage.Controls.Add(this.label1);
            this.directWriteTabPage.Controls.Add(this.label2);
            this.directWriteTabPage.Location = new System.Drawing.Point(4, 22);
            this.directWriteTabPage.Name = "directWriteTabPage";
            this.directWriteTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.directWriteTabPage.Size = new System.Drawing.Size(1037, 627);
            this.directWriteTabPage.TabIndex = 1;
            this.directWriteTabPage.Text = "Direct Write";
            this.directWriteTabPage.UseVisualStyleBackColor = true;
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(954, 40);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(75, 23);
            this.updateButton.TabIndex = 11;
            this.updateButton.Text = "&Update";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Firebrick;
            this.label3.Location = new System.Drawing.Point(9, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "NOTES:";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegAddr,
            this.RegName,
            this.RegSize,
            this.CurrentValue,
            this.WriteButton,
            this.DefaultValue});
            this.grid.Location = new System.Drawing.Point(6, 72);
            this.grid.Name = "grid";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.Size = new System.Drawing.Size(1023, 548);
            this.grid.TabIndex = 7;
            // 
            // RegAddr
            // 
            this.RegAddr.HeaderText = "Address";
            this.RegAddr.Name = "RegAddr";
            this.RegAddr.ReadOnly = true;
            this.RegAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegAddr.Width = 50;
            // 
            // RegName
            // 
            this.RegName.HeaderText = "Register Name";
            this.RegName.Name = "RegName";
            this.RegName.ReadOnly = true;
            this.RegName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegName.Width = 180;
            // 
            // RegSize
            // 
            this.RegSize.HeaderText = "Size";
            this.RegSize.Name = "RegSize";
            this.RegSize.ReadOnly = true;
            this.RegSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegSize.Width = 40;
            // 
            // CurrentValue
            // 
            this.CurrentValue.HeaderText = "Current Value";
            this.CurrentValue.Name = "CurrentValue";
            this.CurrentValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CurrentValue.Width = 320;
            // 
            // WriteButton
            // 
            this.WriteButton.HeaderText = "Action";
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.ReadOnly = true;
            this.WriteButton.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.WriteButton.Text = "Write";
            this.WriteButton.Width = 50;
            // 
            // DefaultValue
            // 
            this.DefaultValue.HeaderText = "Default Value";
            this.DefaultValue.Name = "DefaultValue";
            this.DefaultValue.ReadOnly = true;
            this.DefaultValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DefaultValue.Width = 320;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Firebrick;
            this.label1.Location = new System.Drawing.Point(58, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(630, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "- The cells under \'Current Value\' column in below grid are editable. To edit curr" +
                "ent value click on desired cell until the cursor appears.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Firebrick;
            this.label2.Location = new System.Drawing.Point(58, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(641, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "- The changed current values can be written to a register address in the device b" +
                "y clicking the \'Write\'  button of the corresponding row.";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // ViewI2CLiveOutputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 664);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ViewI2CLiveOutputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "I2C Output";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewI2CLiveOutputForm_FormClosing);
            this.Resize += new System.EventHandler(this.ViewI2CLiveOutputForm_Resize);
            this.tabControl.ResumeLayout(false);
            this.liveLogTabPage.ResumeLayout(false);
            this.directWriteTabPage.ResumeLayout(false);
            this.directWriteTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        
        #region Constructor
        /// <summary>
        /// Needs the address file to exist. If it is missing, CreateGrid shows a message and leaves
        /// the grid empty.
        /// </summary>
        public ViewI2CLiveOutputForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            if (SCSGUIConstants.i2c == null)
                SCSGUIConstants.i2c = SCSGUIConstants.CreateI2CInstance();

            i2cInstance = SCSGUIConstants.i2c;
            ControlHelper.SetDoubleBuffered(this.grid);
            CreateGrid();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gives other code direct access to the live log control.
        /// </summary>
        public RichTextBox I2CLiveOutput
        {
            get { return this.i2cLogRichTextBox; }
        }


        /// <summary>
        /// Splits a line into whitespace-separated tokens, and a quoted run stays one token.
        /// Example: `#16 0x10 1 "Clock Ctrl" 6C` gives "16", "0x10", "1", "Clock Ctrl", "6C". The
        /// leading '#' only moves startIndex past itself.
        /// </summary>
        public static string[] Parse(String str)
        {
            List<string> results = new List<string>();

            int n = str.Length;
            int startIndex = 0;
            string s = null;
            bool inQuotes = false;

            // Parse the Config line.
            for (int i = 0; i < n && startIndex < n; i++)
            {
                // Comment marker?  The next parameter starts after it.
                if (str[i] == '#')
                {
                    // The '#' test comes before the quote test, so a '#' even inside quotes drops
                    // what precedes it in the current token.
                    startIndex = i + 1;
                }
                // Quote?  All characters between the quotes are one parameter.
                else if (str[i] == '"')
                {
                    if (inQuotes)
                    {
                        // An empty pair of quotes, or two adjacent separators, adds no token.
                        if (i - startIndex != 0)
                        {
                            s = str.Substring(startIndex, i - startIndex);
                            results.Add(s);
                        }

                        // Start looking for the next parameter.
                        startIndex = i + 1;

                        inQuotes = false;
                    }
                    else
                    {
                        startIndex = i + 1;
                        inQuotes = true;
                    }
                }
                // Whitespace?  Everything between start and current character is one parameter.
                else if (!inQuotes && Char.IsWhiteSpace(str[i]))
                {
                    if (i - startIndex != 0)
                    {
                        s = str.Substring(startIndex, i - startIndex);
                        results.Add(s);
                    }

                    // Start looking for the next parameter.
                    startIndex = i + 1;
                }
            }

            // Text after an unclosed quote is dropped, because inQuotes is still true here.
            if (!inQuotes && startIndex < n)
                results.Add(str.Substring(startIndex));

            return results.ToArray();
        }

        #endregion

        #region Private Methods
        #region Loading and Saving Methods
        /// <summary>
        /// Only IOException is handled here. A malformed number in an entry throws out of the
        /// constructor.
        /// </summary>
        private void CreateGrid()
        {
            StreamReader streamReader = null;
            try
            {
                int regAddr = -1, addr = -1, length = -1;
                string name = null, defaultValue = null;
                string line = null;
                string[] lineParts = null;
                int start = 0, n = 0;
                // First, read the address file.
                string addrPath = Path.Combine(SCSMainFrame.appDataDirectory, "TAS55xx.addr");
                streamReader = new StreamReader(addrPath);

                while ((line = streamReader.ReadLine()) != null)
                {
                    // Entries are the lines that begin with '#'. All other lines are skipped.
                    if (line.StartsWith("#"))
                    {
                        lineParts = ViewI2CLiveOutputForm.Parse(line);
                        // Field order is decimal address, hex address, size, name and default
                        // value. Extra fields are ignored.
                        if (lineParts.Length >= 5)
                        {
                            regAddr = Convert.ToInt32(lineParts[0]);
                            SDS_NumUtils.TryParseHex(lineParts[1], ref addr);
                            length = Convert.ToInt32(lineParts[2]);
                            name = lineParts[3];
                            defaultValue = lineParts[4];
                            // A row is added only when the two address fields agree. For example,
                            // "16" with "0x10" passes, while "16" with "0x11" is skipped.
                            if (regAddr == addr)
                            {
                                // The address shows as 'X' plus two hex digits (0x0A becomes
                                // "X0A"). The size cell keeps the file's text, and Current Value
                                // stays blank until loaded.
                                n = this.grid.Rows.Add(new String[] { string.Format("X{0,2:X2}", addr), name, lineParts[2], "", "Write", defaultValue });
                                addrToRowMap.Add(addr, this.grid.Rows[n]);
                            }
                        }
                    }
                }

                // This is attached only after the whole file is read. If reading fails, the Write
                // buttons do nothing.
                this.grid.CellClick += new DataGridViewCellEventHandler(grid_ButtonClick);

            }
            catch (IOException ioe)
            {
                // Other IOExceptions are swallowed, leaving whatever rows were added before the
                // failure.
                if (ioe is FileNotFoundException || ioe is DirectoryNotFoundException)
                    MessageBox.Show("I2C address file not found.");
            }
            finally
            {
                if (streamReader != null)
                    streamReader.Close();
            }
        }

        /// <summary>
        /// Writes one row's Current Value to the device and reports the outcome in a message box.
        /// Every failure, including parse errors, ends in the catch.
        /// </summary>
        private void grid_ButtonClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignore clicks that are not in our buttoncell

            string addrstring = null;
            string sizestring = null;

            // A header click has RowIndex -1. Clicks in any other column are ignored.
            if ((e.RowIndex < 0) || (e.ColumnIndex != grid.Columns["WriteButton"].Index))
                return;
            try
            {
                addrstring = Convert.ToString(grid.Rows[e.RowIndex].Cells["RegAddr"].Value);
                sizestring = Convert.ToString(grid.Rows[e.RowIndex].Cells["RegSize"].Value);
                // "X0A" parses to 10. The byte cast keeps only the low 8 bits.
                byte address = (byte)this.ParseHexValue(addrstring);
                var size = (int)this.ParseDecimalOrHexValue(sizestring);
                byte[] data = new byte[size];
                string value = Convert.ToString(grid.Rows[e.RowIndex].Cells["CurrentValue"].Value);
                if (string.IsNullOrEmpty(value))
                {
                    throw new Exception("The current value was empty");
                }
                // Splits on single spaces, so a double space creates an empty piece. With size 4,
                // "00 00 00 01" passes, but "00  00 00 01" fails the count check.
                string[] convertToString = value.Split(' ');
                if (size != convertToString.Length)
                {
                    throw new Exception(string.Format("The updated current values are not {0} byte values." + Environment.NewLine + "Please make sure all two-digit hex values are separated by a blank space or you did not enter values more than register size.", size));
                }
                for (int j = 0; j < convertToString.Length; ++j)
                {
                    // FromHex throws for an empty piece or one with more than two hex digits, and
                    // the catch reports it.
                    data[j] = FromHex(convertToString[j]);
                }
                //write to device
                CalteZa.Common.I2C.Status sts = SCSGUIConstants.i2c.Write(address, size, data);
                if (sts == CalteZa.Common.I2C.Status.FAILNOTFOUND)
                    throw new Exception("Device was not found or device not connected");
                if (sts == CalteZa.Common.I2C.Status.FAILDRIVERERROR)
                    throw new Exception("Driver error");
                if (sts == CalteZa.Common.I2C.Status.FAILTOWRITE)
                    throw new Exception("General failure to write");
                if (sts == CalteZa.Common.I2C.Status.FAILREGADDR)
                    throw new Exception("Invalid register address");
                if (sts == CalteZa.Common.I2C.Status.FAILREGLENGTH)
                    throw new Exception("Invalid register length");
                if (sts == CalteZa.Common.I2C.Status.FAILREGBITMASK)
                    throw new Exception("Invalid register");
                if (sts == CalteZa.Common.I2C.Status.FAILBADRESPONSE)
                    throw new Exception("Invalid response");
                //pop up message box
                MessageBox.Show(this, string.Format("Writing to address 0{0} was successful.", addrstring), SCSGUIConstants.sCSMainFrame.Text + " [Success]", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, string.Format("Writing to address 0{0} was failed." + Environment.NewLine + "Reason: {1}.", addrstring, ex.Message), SCSGUIConstants.sCSMainFrame.Text + " [Error]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Addresses with no grid row are ignored, so writes to unlisted registers only reach the
        /// log.
        /// </summary>
        private void UpdateRow(int addr, string value)
        {
            if (this.addrToRowMap.ContainsKey(addr))
            {
                updatingRow = this.addrToRowMap[addr];
                updatingRow.Cells["CurrentValue"].Value = value;
            }
        }

        /// <summary>
        /// Takes an address followed by data bytes. "X0A 01 02" splits on X, x and spaces into
        /// "0A", "01", "02", sets addr to 10 and returns "01 02". An input with no pieces throws at
        /// pieces[0].
        /// </summary>
        private string FormatStringData(string s, out int addr)
        {
            string[] pieces = s.Split(new char[] { 'X', ' ', 'x' }, StringSplitOptions.RemoveEmptyEntries);
            addr = Convert.ToInt32(pieces[0], 16);

            StringWriter str = new StringWriter();

            for (int i = 1; i < pieces.Length; i++)
            {
                str.Write(string.Format("{0}", pieces[i]));
                if (i < pieces.Length - 1)
                    str.Write(" ");
            }

            str.Close();
            return (str.ToString());
        }

        /// <summary>
        /// Turns {0x01, 0xAB} with length 2 into "01 AB". The length must not exceed the array's
        /// size.
        /// </summary>
        private string FormatByteDataToString(byte[] data, int length)
        {
            StringBuilder str = new StringBuilder(length * 3);

            for (int i = 0; i < length; i++)
            {
                str.Append(data[i].ToString("X2"));
                if (i < length - 1)
                    str.Append(" ");
            }
            return (str.ToString());
        }
        #endregion
        /// <summary>
        /// Has no catch, so failures reach ShowEx. Progress goes from 0 to 7 after the fetch, then
        /// grows by 3/count per line to about 10, then jumps to the maximum.
        /// </summary>
        private void LoadCfg()
        {
            List<string> contents = null;
            int regAddr = -1;
            string contentString = null;
            double j = 0;
            double oneStep = 0;
            try
            {
                DisplayWaitDialog();

                waitDialog.SetValue("Wait loading...");
                waitDialog.ProgressMinimum = 0;
                waitDialog.CurrentProgressValue = (int)j;

                contents = parentForm.ProcessAllForI2CEvent();
                waitDialog.CurrentProgressValue = (int)(j = j + 7);
                // With an empty list the step is infinite, which is harmless because the loop
                // below does not run.
                oneStep = 3d / (double)contents.Count;

                foreach (string content in contents)
                {
                    // Lines beginning with '!' and empty lines carry no register data.
                    if (content.StartsWith("!") || content == string.Empty)
                        continue;
                    contentString = FormatStringData(content, out regAddr);
                    UpdateRow(regAddr, contentString);
                    waitDialog.CurrentProgressValue = (int)(j = j + oneStep);
                }

                waitDialog.CurrentProgressValue = waitDialog.ProgressMaximum;
            }
            finally
            {
                if (waitDialog != null)
                {
                    waitDialog.Close();
                    waitDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads every listed register from the device and fills Current Value on success. A row
        /// whose read fails or throws keeps its old value. Progress grows by 10/rows per row.
        /// </summary>
        private void LoadCfgFromDevice()
        {
            byte regAddress = 0;
            int regSize = 0;
            CalteZa.Common.I2C.Status returnCode = CalteZa.Common.I2C.Status.FAILNOTFOUND;
            byte[] data = null;
            string contentString = null;
            double j = 0;
            double oneStep = 0;
            int rowsCount = this.grid.Rows.Count;
            try
            {
                DisplayWaitDialog();

                waitDialog.SetValue("Wait loading...");
                waitDialog.ProgressMinimum = 0;
                waitDialog.CurrentProgressValue = (int)j;

                oneStep = 10d / (double)rowsCount;

                foreach (DataGridViewRow row in this.grid.Rows)
                {
                    regAddress = (byte)ParseHexValue(row.Cells["RegAddr"].Value.ToString());
                    // Parsed as decimal here, while the Write path also accepts an X or 0X prefix.
                    regSize = Convert.ToInt32(row.Cells["RegSize"].Value.ToString());
                    try
                    {
                        data = new byte[regSize];
                        // Resetting before each read stops a throwing Read from reusing the
                        // previous row's success status.
                        returnCode = CalteZa.Common.I2C.Status.FAILNOTFOUND;
                        returnCode = SCSGUIConstants.i2c.Read(regAddress, regSize, ref data);
                    }
                    catch { }
                    if (returnCode == CalteZa.Common.I2C.Status.FAILNOERR)
                    {
                        contentString = FormatByteDataToString(data, regSize);
                        UpdateRow(regAddress, contentString);
                    }
                    waitDialog.CurrentProgressValue = (int)(j = j + oneStep);
                }

                waitDialog.CurrentProgressValue = waitDialog.ProgressMaximum;
            }
            finally
            {
                if (waitDialog != null)
                {
                    waitDialog.Close();
                    waitDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// The order matters: the grid is filled before the subscription starts, then the form is
        /// shown and laid out once for its current size.
        /// </summary>
        public void ShowEx(Form parent)
        {
            try
            {
                parentForm = parent as SCSMainFrame;

                LoadCfg();
                ChangeState(true);
                this.Show();
                ViewI2CLiveOutputForm_Resize(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ChangeState(false);
            }
        }

        /// <summary>
        /// Calls must alternate. A second true would add a second handler and store the
        /// already-forced true as the saved flag. Removing a new delegate works because delegates
        /// compare by target and method. The static event keeps this form reachable until then.
        /// </summary>
        private void ChangeState(bool isOutput)
        {
            if (isOutput)
            {
                parentForm.btnViewDiagnostic.Enabled = false;

                savedI2CLogging = CalteZa.Common.I2C.IsI2CLogging;
                CalteZa.Common.I2C.IsI2CLogging = true;
                I2CEx.I2CWriting += new I2CEventHandler(I2C_I2CWriting);
            }
            else
            {
                parentForm.btnViewDiagnostic.Enabled = true;

                CalteZa.Common.I2C.IsI2CLogging = savedI2CLogging;
                I2CEx.I2CWriting -= new I2CEventHandler(I2C_I2CWriting);
            }
        }

        /// <summary>
        /// Runs for each I2C write while subscribed. Byte cells use " {0,2:X2} ", so address 0x0A
        /// with bytes 01, 02 logs "X0A 01  02 ".
        /// </summary>
        private void I2C_I2CWriting(object sender, I2CEventArgs e)
        {
            this.UpdateRow(e.Address, e.ToDataString());
            if (this.i2cLogRichTextBox != null)
            {
                StringWriter str = new StringWriter();

                str.Write(string.Format("X{0,2:X2}", e.Address));

                for (int i = 0; i < e.Length; i++)
                    str.Write(string.Format(" {0,2:X2} ", e.Data[i]));

                str.WriteLine();
                // Clearing at 3000 lines bounds the log's size, at the cost of dropping all
                // earlier lines at once.
                if (i2cLogRichTextBox.Lines.Length >= 3000) i2cLogRichTextBox.Clear();
                i2cLogRichTextBox.AppendText(str.ToString());
                i2cLogRichTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Replaces the field each time. Every caller closes and disposes it in a finally block.
        /// </summary>
        private void DisplayWaitDialog()
        {
            this.waitDialog = new WaitDialog();
            this.waitDialog.Show();
        }

        /// <summary>
        /// Restores logging and unsubscribes on every close, including the hide path.
        /// </summary>
        private void ViewI2CLiveOutputForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ChangeState(false);

            if (this.ForceClose == false)
            {
                this.Hide();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Composited painting draws the form and its children off-screen together, which reduces
        /// flicker while resizing the grid.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED
                return handleParam;
            }
        }

        /// <summary>
        /// The offsets keep the designer margins. The grid starts at y=72, so a height of client
        /// minus 79 leaves 7 pixels below it (627 − 79 = 548).
        /// </summary>
        private void ViewI2CLiveOutputForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                this.tabControl.Width = this.ClientSize.Width - 11;
                this.tabControl.Height = this.ClientSize.Height - 12;

                this.directWriteTabPage.Width = this.tabControl.ClientSize.Width;
                this.directWriteTabPage.Height = this.tabControl.ClientSize.Height;
                this.liveLogTabPage.Width = this.tabControl.ClientSize.Width;
                this.liveLogTabPage.Height = this.tabControl.ClientSize.Height;

                this.i2cLogRichTextBox.Width = this.liveLogTabPage.ClientSize.Width - 13;
                this.i2cLogRichTextBox.Height = this.liveLogTabPage.ClientSize.Height - 51;

                this.grid.Width = this.directWriteTabPage.ClientSize.Width - 13;
                this.grid.Height = this.directWriteTabPage.ClientSize.Height - 79;

                // Aligns the Update button's right edge with the grid. It moves only while that
                // keeps it right of the grid's left edge, so a narrow window never pushes it left
                // of the grid.
                var tmpLeftPosition = this.grid.Right - this.updateButton.Width + 1;
                if (this.grid.Left <= tmpLeftPosition)
                {
                    this.updateButton.Left = tmpLeftPosition;
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Writes the live log's plain text to the chosen .cfg path, not the grid values.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = ".cfg";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "Save I2C Configuration";
            saveFileDialog.Filter = "I2C Configuration File (*.cfg)|*.cfg";
            
            if (DialogResult.OK == saveFileDialog.ShowDialog(this))
            {
                DisplayWaitDialog();

                this.waitDialog.SetValue("Wait saving configuration...");

                try
                {
                    i2cLogRichTextBox.SaveFile(saveFileDialog.FileName, RichTextBoxStreamType.PlainText);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
                finally
                {
                    if (waitDialog != null)
                    {
                        waitDialog.Close();
                        waitDialog.Dispose();
                    }
                }
            }
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            i2cLogRichTextBox.Clear();
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            // Refreshes Current Value from the device, replacing any unsent edits in rows that
            // read successfully.
            LoadCfgFromDevice();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Removes every 0X, 0x, x and X, then trims, since AllowHexSpecifier allows no spaces.
        /// "X0A" becomes "0A", which is 10.
        /// </summary>
        private uint ParseHexValue(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                throw new System.FormatException("Empty input");
            }
            uint intValue;
            var strValue = input.Replace("0X", string.Empty).Replace("0x", string.Empty).Replace("x", string.Empty).Replace("X", string.Empty).Trim();
            if (!UInt32.TryParse(strValue, System.Globalization.NumberStyles.AllowHexSpecifier, null, out intValue))
            {
                throw new System.FormatException("Improper hex value");
            }
            return intValue;
        }

        /// <summary>
        /// "0X10" and "X10" both give 16, and "16" parses as decimal 16. A lowercase "0x" prefix
        /// reaches the decimal branch, which rejects it.
        /// </summary>
        private uint ParseDecimalOrHexValue(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                throw new System.FormatException("Empty input");
            }
            uint intValue;
            var tmpString = input.TrimStart().TrimEnd();
            if (tmpString.StartsWith("0X")) //in hex format
            {
                if (!UInt32.TryParse(tmpString.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out intValue))
                {
                    throw new FormatException("Improper hex value");
                }
            }
            else if (tmpString.StartsWith("X")) //in hex format without proper prefix
            {
                if (!UInt32.TryParse(tmpString.Substring(1), System.Globalization.NumberStyles.AllowHexSpecifier, null, out intValue))
                {
                    throw new FormatException("Improper hex value");
                }
            }
            else if (!UInt32.TryParse(tmpString, System.Globalization.NumberStyles.Number, null, out intValue))
            {
                throw new System.FormatException("Improper decimal value.  Use 0x for hex.");
            }
            return intValue;
        }

        /// <summary>
        /// Uppercases the text and strips non-hex characters, so "0a," gives 10. Text that strips
        /// to nothing throws FormatException, and more than two digits overflow a byte.
        /// </summary>
        private byte FromHex(string s)
        {
            s = System.Text.RegularExpressions.Regex.Replace(s.ToUpper(), "[^0-9A-F]", string.Empty);
            return byte.Parse(s, System.Globalization.NumberStyles.AllowHexSpecifier);
        }
        #endregion
    }
}
