using System;
using System.Drawing;
using CalteZa.Common;
using System.Windows.Forms;

namespace CalteZa.Gde
{
	public class SCSMainFrame : SCSFormBase
	{
		private WaitDialog waitDialog;
		#region public properties
        /* Create CalteZa.Common.I2CAddressTable */
        public CalteZa.Common.I2CAddressTable i2cAddressTable;
        /* Create CalteZa.Common.Enums.ConnectionStatusType */
        public CalteZa.Common.Enums.ConnectionStatusType ConnectionStatus;

		public static string appDataDirectory = Environment.CurrentDirectory + "\\Data\\";
        Color normalBackColor;
        public ViewI2CLiveOutputForm i2cLiveOutputForm;
		#region RunMode and EditMode 
		/**
		 * To manage run mode and edit mode with out any client
		 * has to modify the code in the panel
		 * 
		 **/
		public enum RunEditModeType
		{
			RunMode,
			EditMode
		}

		readonly object _locker = new object();
		private void i2CLoggingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			i2CLoggingToolStripMenuItem.Checked = !i2CLoggingToolStripMenuItem.Checked;
			CalteZa.Common.I2C.IsI2CLogging = i2CLoggingToolStripMenuItem.Checked;
		}


		private void setConnectionStatus(Common.Enums.ConnectionStatusType csType)
		{
			ConnectionStatus = csType;
		}

		public RunEditModeType runMode = RunEditModeType.EditMode;

		public RunEditModeType CurrentRunEditMode
		{
			get { return runMode; }
			set
			{
				runMode = value;
			}
		}
		#endregion
		#endregion
		#region Child forms        
		public ToolsFrame toolsFrame = new ToolsFrame(); 
		#endregion
        string deviceName = "TAS5538";
        private System.ComponentModel.IContainer components;
        public Button connectButton;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem i2CLoggingToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private Button Volume;
        private Button xBarMixerButton;
        private Button tonebutton;
        private Button loudnessButton;
        private Button loudnessControlRegistersbutton;
        private Button outputMixerbutton;
        private GroupBox groupBox8;
        private Button button1;
        private Button closebutton;
        private Button resetbutton;
        private ToolStripMenuItem i2CMemoryToolToolStripMenuItem;
        private ToolStripMenuItem changeDeviceAddressToolStripMenuItem;
        private Button bassMgtButton;
        private Button bankbutton;
        private Button Biquadbutton;
        private GroupBox BiggroupBox;
        private ToolStripMenuItem deviceFlowChartToolStripMenuItem;
        private ToolStripMenuItem detailChannelProcessingFlowChartToolStripMenuItem;
        private GroupBox dapProcessinggroupBox;
        private Label label1;
        private Label arrow1label;
        private Button toolsbutton;
        private Label versionlabel;
        internal GroupBox grpI2CReadWrite;
        private Button btnWrite;
        private Button btnRead;
        private TextBox txtI2CLength;
        private TextBox txtI2CAddress;
        private Label lblI2CData;
        private Label lblI2CLength;
        private Label lblI2CAddress;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox mebI2CDataHex;
        private Button i2cCommandFilebutton;
        private Label toolStripStatusLabel;
        private Button energyManagerbutton;
        private Button i2sbutton;
        private PictureBox pictureBox1;
        private Button pwmbutton;
        private Button outputMuxbutton;
        private Button inputMuxbutton;
        public Label currentRatelabel;
        private Button drc1button;
        private Button drc2button;
        private CheckBox shutdowncheckBox;
        public Label deviceAddresslabel;
        private CheckBox basicWriteCheckBox;
        private Button saveConfigButton;
        private Button loadConfigButton;
        private GroupBox groupBox1;
        private Button btnChannelConfigReg;
        private Button btnGeneralRegister;
        private Button btnAMMode;
        public Button btnViewDiagnostic;
        private Button writeI2cFilebutton;

		#region Constructor
		public SCSMainFrame()
        {
            InitializeComponent();
            InitializeModule();
        }

        #endregion

		#region SCSFormBase overrides
		public override void InitializeModule()
		{
            i2cAddressTable = new I2CAddressTable();

            shutdowncheckBox.CheckedChanged += new System.EventHandler(shutdowncheckBox_CheckedChanged);

            this.txtI2CLength.TextChanged += new System.EventHandler(this.txtI2CLength_TextChanged);
            this.txtI2CLength.Validated += new System.EventHandler(this.txtI2CLength_Validated);
            this.txtI2CAddress.TextChanged += new System.EventHandler(this.txtI2CAddress_TextChanged);
            btnWrite.Click += new System.EventHandler(btnWrite_Click);
            btnRead.Click += new System.EventHandler(btnRead_Click);

            string addressTableFile = appDataDirectory + "TAS55xx.addr";
            
            {
                I2CAddressFileReader addressFile = new I2CAddressFileReader(new System.IO.StreamReader(System.IO.File.OpenRead(addressTableFile)));
                i2cAddressTable = addressFile.GetI2CAddressTable();
            }

            this.txtI2CAddress_TextChanged(this, System.EventArgs.Empty);

            versionlabel.Text = this.Text + " " + readingFromVersionFile();
            MinimizeBox = false;
            MaximizeBox = false;
            new SCSGUIConstants();
            SCSGUIConstants.sCSMainFrame = this;
            normalBackColor = BiggroupBox.BackColor;
            deviceAddresslabel.Text = "To Device Address: " + ChangeDeviceAddressForm.getCurrentAddress();
		}

		#endregion
        #region BaseChildObject overrides
        public override void BeginLoadConfiguration(XmlLite config)
        {
            isConfigLoaded = false;

            config.FindElementStrict(SCSGUIConstants.Module.MainFrame);
            basicWriteCheckBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.MainFrameConstants.basicWrite);
            toolsFrame.LoadConfiguration(config);
            shutdowncheckBox.Checked = (bool)config.GetValidatedAttribute<bool>(SCSGUIConstants.MainFrameConstants.evmShutdown);
        }

        public override void EndLoadConfiguration(XmlLite config)
        {
            isConfigLoaded = true;
        }

        public override void BeginSaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;
            config.WriteStartElement(SCSGUIConstants.Module.MainFrame, XmlLite.ElementScope.NewLine);
            config.WriteAttributeString(SCSGUIConstants.MainFrameConstants.basicWrite, basicWriteCheckBox.Checked.ToString());
            toolsFrame.SaveConfiguration(config);       
            config.WriteAttributeString(SCSGUIConstants.MainFrameConstants.evmShutdown, shutdowncheckBox.Checked.ToString());
        }

        public override void EndSaveConfiguration(XmlLite config)
        {
            config.NewLine();
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            isConfigSaved = true;
        }
        #endregion
        private void DisplayWaitDialog()
        {
            waitDialog = new WaitDialog();
            waitDialog.Show();           
        }

        public System.Collections.Generic.List<string> ProcessAllForI2CEvent()
        {
            System.Collections.Generic.List<string> i2cList = null;

            System.IO.StringWriter writeBuffer = new System.IO.StringWriter();
            bool saveBasicWrite = SCSGUIConstants.basicWrite;
            CalteZa.Common.I2C.IsWritingConfig = true;
            CalteZa.Common.I2C.I2CFile = writeBuffer;
            SCSGUIConstants.basicWrite = false;
            SCSGUIConstants.onConnectProcessing();

            System.IO.StringReader fin = new System.IO.StringReader(writeBuffer.ToString());
            string deviceNameTemp = deviceName;
            i2cList = Gde.PostProcessWrite.Process(deviceNameTemp, fin, false);
            fin.Close();
            CalteZa.Common.I2C.IsWritingConfig = false;
            CalteZa.Common.I2C.IsI2CLogging = toolsFrame.I2cLoggingcheckBox.Checked;
            SCSGUIConstants.basicWrite = saveBasicWrite;
            return i2cList;
        }

		#region Call back events on controls
		private void connectButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                DisplayWaitDialog();
                waitDialog.SetValue("Connecting to I2C...");
                waitDialog.ProgressStep(0);
                string writeInitFile = appDataDirectory;
                writeInitFile = System.IO.Path.Combine(writeInitFile, "diagnostics.cfg");
                CalteZa.Common.I2C.I2CFilePath = writeInitFile;
                if (connectButton.Text == "Connect")
                {
                    setConnectionStatus(Common.Enums.ConnectionStatusType.connecting);
                    SetRunMode();
                    System.IO.StringWriter writeBuffer = new System.IO.StringWriter();                    
                    //Logic to get the context,forcefully write the config to the file
                    CalteZa.Common.I2C.IsWritingConfig = true;
                    CalteZa.Common.I2C.I2CFile = writeBuffer;
                    if (i2cLiveOutputForm != null)
                    {
                        i2cLiveOutputForm.I2CLiveOutput.Clear();
                    }
                    SCSGUIConstants.onConnectProcessing();
                    waitDialog.ProgressStep(7);

                    System.IO.StringReader fin = new System.IO.StringReader(writeBuffer.ToString());
                    string deviceNameTemp = deviceName;
                    Gde.PostProcessWrite.Process(deviceNameTemp, fin, writeInitFile, false, false);
                    fin.Close();
                    CalteZa.Common.I2C.IsWritingConfig = false;
                    CalteZa.Common.I2C.IsI2CLogging = false;
                    waitDialog.ProgressStep(8);
                    System.IO.StreamReader fin1 = System.IO.File.OpenText(writeInitFile);
                    string devAddress = ChangeDeviceAddressForm.getCurrentAddress();
                    I2CCommandFileExecutor i2cComm = new I2CCommandFileExecutor(fin1);
                    i2cComm.Execute();
                    fin1.Close();
                    CalteZa.Common.I2C.IsI2CLogging = toolsFrame.I2cLoggingcheckBox.Checked;
                    connectButton.Text = "Disconnect";
                    deviceAddresslabel.Text = "To Device Address: " + ChangeDeviceAddressForm.getCurrentAddress();
                    setConnectionStatus(Common.Enums.ConnectionStatusType.connected);
                }
                else
                {
                    connectButton.Text = "Connect";
                    deviceAddresslabel.Text = "To Device Address: " + ChangeDeviceAddressForm.getCurrentAddress();
                    SetEditMode();
                    setConnectionStatus(Common.Enums.ConnectionStatusType.disconnected);
                }
                waitDialog.ProgressStep(10);
            }
            catch (Exception ex)
            {
                SCSGUIConstants.writeToLogFile("Exception at connectButton_Click " + ex.Message);
                CalteZa.Common.I2C.IsWritingConfig = false;
                CalteZa.Common.I2C.IsI2CLogging = toolsFrame.I2cLoggingcheckBox.Checked;
                if (ConnectionStatus == Common.Enums.ConnectionStatusType.connecting)
                {
                    SetEditMode();
                    setConnectionStatus(Common.Enums.ConnectionStatusType.disconnected);
                }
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
        private void SetRunMode()
        {
            if (CurrentRunEditMode == RunEditModeType.RunMode)
                return;
            this.BackColor = System.Drawing.Color.FromName("GradientInactiveCaption");
            BiggroupBox.BackColor = System.Drawing.Color.FromName("GradientInactiveCaption");
            CurrentRunEditMode = RunEditModeType.RunMode;
        }

        private void SetEditMode()
        {
            if (CurrentRunEditMode == RunEditModeType.EditMode)
                return;
            this.BackColor = normalBackColor;
            BiggroupBox.BackColor = normalBackColor;
            CurrentRunEditMode = RunEditModeType.EditMode;
        }

        #endregion

        private void exitToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (ConnectionStatus!=Common.Enums.ConnectionStatusType.connected)
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("Please disconnect from device before closing the application");
            }
        }       

        private void Volume_Click(object sender, System.EventArgs e)
        {
            ChannelVolumeForm cv = (ChannelVolumeForm) SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.ChannelAndMasterVolume);
            cv.StartPosition = FormStartPosition.CenterParent;
            cv.BackColor = this.BackColor;
            cv.ShowDialog(this);
        }

        private void xBarMixerButton_Click(object sender, System.EventArgs e)
        {
            XbarMixerForm xb = (XbarMixerForm)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.InputMixer);
            xb.StartPosition = FormStartPosition.CenterParent; 
            xb.BackColor = this.BackColor; 
            xb.ShowDialog(this);
        }

        private void tonebutton_Click(object sender, System.EventArgs e)
        {
            ToneForm tn = (ToneForm)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.Tone);
            tn.StartPosition = FormStartPosition.CenterParent; 
            tn.BackColor = this.BackColor; 
            tn.ShowDialog(this);
        }

        private void bq_button_Click(object sender, System.EventArgs e)
        {
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
        }

        private void loudnessButton_Click(object sender, System.EventArgs e)
        {
            lock (_locker)
            {
                Button buttoncontrol = (Button)sender;
                try
                {
                    buttoncontrol.Enabled = false;
                    DisplayWaitDialog();
                    waitDialog.SetValue("Wait for Loudness window...");
                    BiQuad.BiQuadSCSMainForm_1 loudnessEQ = new BiQuad.BiQuadSCSMainForm_1(1);
                    {

                        loudnessEQ.LabelText = ((Button)sender).Tag.ToString();
                        loudnessEQ.ComponentName = loudnessEQ.LabelText;
                        loudnessEQ.Text = loudnessEQ.Text + "(" + loudnessEQ.LabelText + ")";
                        loudnessEQ.StartPosition = FormStartPosition.CenterParent;
                        loudnessEQ.BackColor = this.BackColor;
                        loudnessEQ.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    SCSGUIConstants.writeToLogFile("Exception in loudnessButton_Click" + ex.Message);
                }
                finally
                {
                    buttoncontrol.Enabled = true;
                    if (waitDialog != null)
                    {
                        waitDialog.Close();
                        waitDialog.Dispose();
                    }
                }
            }
        }

        private void loudnessControlRegistersbutton_Click(object sender, System.EventArgs e)
        {
            LoudnessControlRegistersFrame lc = (LoudnessControlRegistersFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.LoudnessControl);
            lc.StartPosition = FormStartPosition.CenterParent; 
            lc.BackColor = this.BackColor; 
            lc.ShowDialog(this);
        }

        private void outputMixerbutton_Click(object sender, System.EventArgs e)
        {
            XbarOutputMixerFrame om = (XbarOutputMixerFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.OutputMixer);
            om.StartPosition = FormStartPosition.CenterParent; 
            om.BackColor = this.BackColor; 
            om.ShowDialog(this);
        }

        private void drcgroupBox_Enter(object sender, System.EventArgs e)
        {

        }

        private void closebutton_Click(object sender, System.EventArgs e)
        {
            if (ConnectionStatus != Common.Enums.ConnectionStatusType.connected)
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("Please disconnect from device before closing the application");
            }
        }

        private void resetbutton_Click(object sender, System.EventArgs e)
        {
            DialogResult diaResult = MessageBox.Show("Are you sure you want to reset the device", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if(System.Windows.Forms.DialogResult.Yes != diaResult)
             return;
            EVMDataModel evmModel = SCSGUIConstants.getEVMDataModel();
            evmModel.dModel.propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.reset;
            evmModel.dModel.propNameValuePair[SCSGUIConstants.reset] = SCSGUIConstants.reset;
            evmModel.OnPropertyChanged();
        }

        private void i2CMemoryToolToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MemoryToolFrm str = new MemoryToolFrm(); 
            str.StartPosition = FormStartPosition.CenterParent; str.BackColor = this.BackColor; str.ShowDialog(this);
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            EVMFrame ev = (EVMFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.EVM);
            ev.StartPosition = FormStartPosition.CenterParent; ev.BackColor = this.BackColor; ev.ShowDialog(this);
        }

        private void changeDeviceAddressToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeDeviceAddressForm addressForm = new ChangeDeviceAddressForm();
            addressForm.StartPosition = FormStartPosition.CenterParent; addressForm.BackColor = this.BackColor; addressForm.ShowDialog(this);
        }

        private void bassMgtButton_Click(object sender, System.EventArgs e)
        {
            BassManagementRegistersForm bm = (BassManagementRegistersForm)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.BassManagementRegisters);
            bm.StartPosition = FormStartPosition.CenterParent; bm.BackColor = this.BackColor; bm.ShowDialog(this); 
        }

        private void bankbutton_Click(object sender, System.EventArgs e)
        {
            frmBankSet bm = (frmBankSet)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.BankSwitching);
            bm.StartPosition = FormStartPosition.CenterParent; bm.BackColor = this.BackColor; bm.ShowDialog(this);
        }

        private void Biquadbutton_Click(object sender, System.EventArgs e)
        {
            BiquadFrame bquad = (BiquadFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.BiQuad);
            bquad.StartPosition = FormStartPosition.CenterParent; bquad.BackColor = this.BackColor; bquad.ShowDialog(this);
        }

        public System.Windows.Forms.Button getBankButton()
        {
            return bankbutton;
        }

        private void groupBox8_Enter(object sender, System.EventArgs e)
        {

        }

        private void I2cLoggingcheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            i2CLoggingToolStripMenuItem_Click(sender,e);
        }

        private void memoryToolbutton_Click(object sender, System.EventArgs e)
        {
            i2CMemoryToolToolStripMenuItem_Click(sender,e);
        }

        private void deviceAddressbutton_Click(object sender, System.EventArgs e)
        {
            changeDeviceAddressToolStripMenuItem_Click(sender, e);
        }

        private void deviceFlowChartToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DeviceFlowChart deviceFlowChart = new DeviceFlowChart();
            deviceFlowChart.StartPosition = FormStartPosition.CenterParent;
            deviceFlowChart.BackColor = this.BackColor;
            deviceFlowChart.ShowDialog(this);
        }

        private void detailChannelProcessingFlowChartToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DetailChannelProcessingFlowChart DetailChannelProcessingFlowChart = new DetailChannelProcessingFlowChart();
            DetailChannelProcessingFlowChart.StartPosition = FormStartPosition.CenterParent;
            DetailChannelProcessingFlowChart.BackColor = this.BackColor;
            DetailChannelProcessingFlowChart.ShowDialog(this);
        }

        private void toolsbutton_Click(object sender, System.EventArgs e)
        {            
            toolsFrame.StartPosition = FormStartPosition.CenterParent;
            toolsFrame.BackColor = this.BackColor;
            toolsFrame.ShowDialog(this);
        }

        private void dapProcessinggroupBox_Enter(object sender, System.EventArgs e)
        {

        }

        #region Version
        public string readingFromVersionFile()
        {
            string versionTextFile = appDataDirectory + "version.txt";
            string version = "";
            System.IO.StreamReader fin = null;
            try
            {
                if ("" == versionTextFile)
                    return "";
                fin = System.IO.File.OpenText(versionTextFile);
                string line = fin.ReadLine();
                while (line != null)
                {
                    if (line.StartsWith("!") || line.StartsWith("#"))  //ignore comments
                    {
                        line = fin.ReadLine();
                        continue;
                    }
                    if (line.Trim() != "")
                    {
                        version = line;
                        break;
                    }
                    line = fin.ReadLine();
                }

            }
            catch (System.Exception )
            {
                
            }
            finally
            {
                try
                {
                    fin.Close();
                }
                catch (System.Exception) { }
            }
            return version;
        } 
        #endregion
    
        #region I2C
        private void txtI2CLength_TextChanged(object sender, System.EventArgs e)
        {
            txtI2CLength_Validated(this, System.EventArgs.Empty);
        }



        private void txtI2CLength_Validated(object sender, System.EventArgs e)
        {
            try
            {
                int tot = (int)ParseDecimalOrHexValue(txtI2CLength.Text);
                mebI2CDataHex.Mask = this.CreateMask(tot);
            }
            catch (System.Exception ex)
            {
                this.UpdateStatusStrip(ex.Message);
            }
        }

        private void txtI2CAddress_TextChanged(object sender, System.EventArgs e)
        {
            int tempAddress= 0x00;
            if (!SDS_NumUtils.TryParseHex(txtI2CAddress.Text, ref tempAddress))
                return;
            if (tempAddress >= 0 && tempAddress <= 0xff)
            {
                txtI2CLength.Text = i2cAddressTable[tempAddress].ToString();
            }
            txtI2CLength_Validated(this, System.EventArgs.Empty);
        }

        private void btnRead_Click(object sender, System.EventArgs e)
        {
            if (ConnectionStatus != Common.Enums.ConnectionStatusType.connected)
            {
                this.toolStripStatusLabel.Text = "Device is NOT connected";
                return;
            }
            this.toolStripStatusLabel.Text = "";
            try
            {
                byte address = (byte)ParseHexValue(txtI2CAddress.Text);
                int length = (int)ParseDecimalOrHexValue(txtI2CLength.Text);
                byte[] data = new byte[length];
                SCSGUIConstants.i2c.Read(address, length, ref data);
                mebI2CDataHex.Text = BitConverter.ToString(data);
                this.toolStripStatusLabel.Text="Read Successful";
            }
            catch (System.Exception ex)
            {
                this.UpdateStatusStrip(ex.Message);
            }
        }

        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            if (ConnectionStatus != Common.Enums.ConnectionStatusType.connected)
            {
                this.toolStripStatusLabel.Text = "Device is NOT connected";
                return;
            }
            this.toolStripStatusLabel.Text = "";
            try
            {
                byte deviceAddress = (byte)ParseHexValue(txtI2CAddress.Text);
                int length = (int)ParseDecimalOrHexValue(txtI2CLength.Text);
                byte[] data = new byte[length];
                string dataStr = mebI2CDataHex.Text;

                string[] strarr = dataStr.Split(new char[] { '-' });

                for (int i = 0; i < strarr.Length; i++)
                    data[i] = FromHex(strarr[i]);
                SCSGUIConstants.i2c.Write(deviceAddress, length, data);
                this.toolStripStatusLabel.Text = "Write Successful";

            }
            catch (System.Exception ex)
            {
                this.UpdateStatusStrip(ex.Message);
            }
        }

        private static uint ParseDecimalOrHexValue(string input)
        {
            if (string.IsNullOrEmpty(input))
                throw new FormatException("Empty input");
            uint result;
            string temp = input.TrimStart().TrimEnd();
            if (temp.StartsWith("0x"))
            {
                if (!UInt32.TryParse(temp.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, null, out result))
                {
                    throw new FormatException("Improper hex value");
                }
            }
            else
            {
                if (!UInt32.TryParse(temp, System.Globalization.NumberStyles.Number, null, out result))
                {
                    throw new FormatException("Improper decimal value.  Use 0x for hex.");
                }
            }
            return result;
        }
        private static uint ParseHexValue(string input)
        {
            if (string.IsNullOrEmpty(input))
                throw new FormatException("Empty input");
            uint result;
            string temp = input.Replace("0x", string.Empty).Trim();

            if (!UInt32.TryParse(temp, System.Globalization.NumberStyles.AllowHexSpecifier, null, out result))
            {
                throw new FormatException("Improper hex value");
            }
            return result;
        }

        private byte FromHex(string s)
        {
            s = System.Text.RegularExpressions.Regex.Replace(s.ToUpper(), "[^0-9A-F]", string.Empty);
            return Byte.Parse(s, System.Globalization.NumberStyles.AllowHexSpecifier);
        }

        private string CreateMask(int size)
        {
            string result = string.Empty;
            for (int i = 0; i < size; i++)
            {
                if (result != string.Empty)
                    result += "-";
                result += "xx";
            }
            return result;
        }
        private void UpdateStatusStrip(string text)
        {
            toolStripStatusLabel.Text = text;
        } 
        #endregion

        private void i2cCommandFilebutton_Click(object sender, System.EventArgs e)
        {
            I2cCommandFileExecutionForm str = new I2cCommandFileExecutionForm();
            str.StartPosition = FormStartPosition.CenterParent;
            str.BackColor = this.BackColor;
            str.ShowDialog(this);
        }

        private void SCSMainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ConnectionStatus == Common.Enums.ConnectionStatusType.connected)
            {
                MessageBox.Show("Please disconnect from device before closing the application");
                e.Cancel = true;
                return;
            }
            if (i2cLiveOutputForm != null)
            {
                i2cLiveOutputForm.ForceClose = true;
                i2cLiveOutputForm.Close();
                i2cLiveOutputForm.Dispose();
                i2cLiveOutputForm = null;
            }
            SCSGUIConstants.ModuleManager.DisposeAll();
        }

        private void energyManagerbutton_Click(object sender, System.EventArgs e)
        {
            EnergyManagerForm em = (EnergyManagerForm)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.EnergyManagerSettings);
            em.StartPosition = FormStartPosition.CenterParent; em.BackColor = this.BackColor; em.ShowDialog(this);
        }

        private void i2sbutton_Click(object sender, System.EventArgs e)
        {
            I2sForm i2s = (I2sForm)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.I2SOut);
            i2s.StartPosition = FormStartPosition.CenterParent; i2s.BackColor = this.BackColor; i2s.ShowDialog(this);
        }

        private void writeI2cFilebutton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();
            {
                saveFile.DefaultExt = "cfg";
                saveFile.Filter = "I²C Command Files (*.cfg)|*.cfg|I²C 4 Byte Command Files (*.4cfg)|*.4cfg|CSV Files (*.csv)|*.csv|All files (*.*)|*.*";
            }
            if (saveFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            System.IO.StringWriter sw = new System.IO.StringWriter();
            bool wasEditMode = CurrentRunEditMode == RunEditModeType.EditMode;
            try
            {
                //Logic to get the context,forcefully write the config to the file
                CalteZa.Common.I2C.IsWritingConfig = true;
                CalteZa.Common.I2C.I2CFile = sw;
                SetRunMode();
                SCSGUIConstants.writeToLogFile("Writing I2C command file for target state .");
                SCSGUIConstants.onConnectProcessing();
                System.IO.StringReader fin = new System.IO.StringReader(sw.ToString());
                PostProcessWrite.Process(SCSGUIConstants.CurrentDevice, fin, saveFile.FileName, false, false);
                fin.Close();
            }
            finally
            {
                if (wasEditMode)
                    SetEditMode();
                CalteZa.Common.I2C.IsWritingConfig = false;
            }
        }

        private void pwmbutton_Click(object sender, System.EventArgs e)
        {
            PWMFrame pwmFrame = (PWMFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.PWM);
            pwmFrame.StartPosition = FormStartPosition.CenterParent;
            pwmFrame.BackColor = this.BackColor;
            pwmFrame.ShowDialog(this);
        }

        private void outputMuxbutton_Click(object sender, System.EventArgs e)
        {
            OutputMuxFrame omuxFrame = (OutputMuxFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.OutputMux);
            omuxFrame.StartPosition = FormStartPosition.CenterParent;
            omuxFrame.BackColor = this.BackColor;
            omuxFrame.ShowDialog(this);
        }

        private void inputMuxbutton_Click(object sender, System.EventArgs e)
        {
            InputMuxFrame imuxFrame = (InputMuxFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.InputMux);
            imuxFrame.StartPosition = FormStartPosition.CenterParent;
            imuxFrame.BackColor = this.BackColor;
            imuxFrame.ShowDialog(this);
        }

        private void drc1button_Click(object sender, System.EventArgs e)
        {
            string name = SCSGUIConstants.DRC1;
            DRCMainFrame drc1Frame =(DRCMainFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.DRC1, new object[] { name });
            drc1Frame.Text = name + " (Channel 1-7) Settings (0x96, 0x98, 0x99, 0x9A, 0x9B, 0x9C)";
            drc1Frame.BackColor = this.BackColor;
            drc1Frame.StartPosition = FormStartPosition.CenterParent;
            drc1Frame.ShowDialog(this);
        }

        private void drc2button_Click(object sender, System.EventArgs e)
        {
            string name = SCSGUIConstants.DRC2;
            DRCMainFrame drc2Frame = (DRCMainFrame)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.DRC2, new object[] { name });
            drc2Frame.Text = name + " (Channel 8) Settings (0x9D, 0x9E, 0x9F, 0xA0, 0xA1, 0x97)";
            drc2Frame.BackColor = this.BackColor;
            drc2Frame.StartPosition = FormStartPosition.CenterParent;
            drc2Frame.ShowDialog(this);
        }

        private void shutdowncheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                EVMDataModel dataModel = SCSGUIConstants.getEVMDataModel();
                if (dataModel == null)
                {
                    SCSGUIConstants.writeToLogFile("EVMDataModel does not exist");
                }
                if (shutdowncheckBox.Checked)
                {
                    dataModel.dModel.propNameValuePair[SCSGUIConstants.shutdown] = "1";
                }
                else
                {
                    dataModel.dModel.propNameValuePair[SCSGUIConstants.shutdown] = "0";
                }
                dataModel.dModel.propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.shutdown;
                dataModel.OnPropertyChanged();
            }
            catch (System.Exception ex)
            {
                SCSGUIConstants.writeToLogFile("Ex: shutdowncheckBox_CheckedChanged " + ex.Message);
            }
        }

        private void basicWriteCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SCSGUIConstants.basicWrite = basicWriteCheckBox.Checked;
        }

        public static void dumpRegisters()
        {
            string regiMapDesTableFile = appDataDirectory + "TAS55xx.addr";
            System.IO.StreamReader fin = null;

            try
            {
                if ("" == regiMapDesTableFile)
                    return;
                string outStr = "";
                fin = System.IO.File.OpenText(regiMapDesTableFile);
                string line = fin.ReadLine();
                while (line != null)
                {
                    string str = line;
                    string[] bits = str.Split(new Char[] { ' ' });
                    string regAdd = bits[2];
                    string length = bits[3];
                    byte regAddress = (byte)ParseHexValue(regAdd);
                    int len = (int)ParseDecimalOrHexValue(length);
                    byte[] data = new byte[len];
                    SCSGUIConstants.i2c.Read(regAddress, len, ref data);

                    outStr += string.Format("X{0,2:X2}", regAddress);
                    for (int i = 0; i < len; i++)
                    {
                        outStr += string.Format(" {0,2:X2} ", data[i]);
                    }
                    outStr += Environment.NewLine;
                    line = fin.ReadLine();
                }
                CalteZa.Common.SDS_FileUtils.WriteToFile("registerDump.txt", outStr);

            }
            catch (System.Exception)
            {
                try
                {
                    fin.Close();
                }
                catch { }
            }
            finally
            {
                try
                {
                    fin.Close();
                }
                catch { }
            }
        }

        private void btnChannelConfigReg_Click(object sender, EventArgs e)
        {
            ChannelConfigForm Frm = (ChannelConfigForm)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.ChannelConfigurationRegisters);
            Frm.StartPosition = FormStartPosition.CenterParent; Frm.BackColor = this.BackColor; Frm.ShowDialog(this);
        }

        private void btnGeneralRegister_Click(object sender, EventArgs e)
        {
            GeneralControlRegForm Frm = (GeneralControlRegForm)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.GeneralControlRegister);
            Frm.StartPosition = FormStartPosition.CenterParent; Frm.BackColor = this.BackColor; Frm.ShowDialog(this);
        }

        private void btnAMMode_Click(object sender, EventArgs e)
        {
            AMModeRegister Frm = (AMModeRegister)SCSGUIConstants.ModuleManager.CreateInstance(SCSGUIConstants.Module.AMModeRegister);
            Frm.StartPosition = FormStartPosition.CenterParent; Frm.BackColor = this.BackColor; Frm.ShowDialog(this);
        }
        
        private void saveConfigButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = ".xml";
            sfd.RestoreDirectory = true;
            sfd.Title = "Save Configuration";
            sfd.Filter = "XML Configuration File (*.xml)|*.xml";
            if (sfd.ShowDialog(this) != DialogResult.OK)
                return;
            DisplayWaitDialog();
            waitDialog.SetValue("Wait saving configuration...");

            SCSGUIConstants.SaveConfiguration(sfd.FileName, this.waitDialog);

            if (waitDialog != null)
            {
                waitDialog.Close();
                waitDialog.Dispose();
            }
        }

        private void loadConfigButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "Load Configuration";
            openFile.Filter = "XML Configuration File (*.xml)|*.xml";
            openFile.DefaultExt = "xml";
            openFile.RestoreDirectory = true;
            openFile.Multiselect = false;
            if (openFile.ShowDialog(this) != DialogResult.OK)
                return;
            DisplayWaitDialog();
            waitDialog.SetValue("Wait loading configuration...");
            SCSGUIConstants.LoadConfiguration(openFile.FileName, this.waitDialog);
            if (waitDialog != null)
            {
                waitDialog.Close();
                waitDialog.Dispose();
            }
        }

        private void btnViewDiagnstic_Click(object sender, EventArgs e)
        {
            if (i2cLiveOutputForm == null)
            {
                i2cLiveOutputForm = new ViewI2CLiveOutputForm();
                i2cLiveOutputForm.ShowEx(this);
            }
            else
            {
                i2cLiveOutputForm.ShowEx(this);
            }
        }
        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            } 

            if( i2cLiveOutputForm != null)
            {
                i2cLiveOutputForm.Dispose();
            }

            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCSMainFrame));
            this.connectButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i2CLoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i2CMemoryToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeDeviceAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceFlowChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailChannelProcessingFlowChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Volume = new System.Windows.Forms.Button();
            this.xBarMixerButton = new System.Windows.Forms.Button();
            this.tonebutton = new System.Windows.Forms.Button();
            this.loudnessButton = new System.Windows.Forms.Button();
            this.loudnessControlRegistersbutton = new System.Windows.Forms.Button();
            this.outputMixerbutton = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.shutdowncheckBox = new System.Windows.Forms.CheckBox();
            this.pwmbutton = new System.Windows.Forms.Button();
            this.i2sbutton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.energyManagerbutton = new System.Windows.Forms.Button();
            this.resetbutton = new System.Windows.Forms.Button();
            this.closebutton = new System.Windows.Forms.Button();
            this.bassMgtButton = new System.Windows.Forms.Button();
            this.bankbutton = new System.Windows.Forms.Button();
            this.Biquadbutton = new System.Windows.Forms.Button();
            this.BiggroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAMMode = new System.Windows.Forms.Button();
            this.btnGeneralRegister = new System.Windows.Forms.Button();
            this.btnChannelConfigReg = new System.Windows.Forms.Button();
            this.inputMuxbutton = new System.Windows.Forms.Button();
            this.outputMuxbutton = new System.Windows.Forms.Button();
            this.grpI2CReadWrite = new System.Windows.Forms.GroupBox();
            this.writeI2cFilebutton = new System.Windows.Forms.Button();
            this.toolStripStatusLabel = new System.Windows.Forms.Label();
            this.i2cCommandFilebutton = new System.Windows.Forms.Button();
            this.mebI2CDataHex = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.txtI2CLength = new System.Windows.Forms.TextBox();
            this.txtI2CAddress = new System.Windows.Forms.TextBox();
            this.lblI2CData = new System.Windows.Forms.Label();
            this.lblI2CLength = new System.Windows.Forms.Label();
            this.lblI2CAddress = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.arrow1label = new System.Windows.Forms.Label();
            this.dapProcessinggroupBox = new System.Windows.Forms.GroupBox();
            this.drc2button = new System.Windows.Forms.Button();
            this.drc1button = new System.Windows.Forms.Button();
            this.versionlabel = new System.Windows.Forms.Label();
            this.toolsbutton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.currentRatelabel = new System.Windows.Forms.Label();
            this.deviceAddresslabel = new System.Windows.Forms.Label();
            this.basicWriteCheckBox = new System.Windows.Forms.CheckBox();
            this.saveConfigButton = new System.Windows.Forms.Button();
            this.loadConfigButton = new System.Windows.Forms.Button();
            this.btnViewDiagnostic = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.BiggroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpI2CReadWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mebI2CDataHex)).BeginInit();
            this.dapProcessinggroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // connectButton
            // 
            this.connectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectButton.Location = new System.Drawing.Point(419, 5);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(100, 23);
            this.connectButton.TabIndex = 0;
            this.connectButton.Text = "Connect";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1});
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.i2CLoggingToolStripMenuItem,
            this.i2CMemoryToolToolStripMenuItem,
            this.changeDeviceAddressToolStripMenuItem,
            this.deviceFlowChartToolStripMenuItem,
            this.detailChannelProcessingFlowChartToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // i2CLoggingToolStripMenuItem
            // 
            this.i2CLoggingToolStripMenuItem.Name = "i2CLoggingToolStripMenuItem";
            this.i2CLoggingToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.i2CLoggingToolStripMenuItem.Text = "I2C Logging";
            this.i2CLoggingToolStripMenuItem.Click += new System.EventHandler(this.i2CLoggingToolStripMenuItem_Click);
            // 
            // i2CMemoryToolToolStripMenuItem
            // 
            this.i2CMemoryToolToolStripMenuItem.Name = "i2CMemoryToolToolStripMenuItem";
            this.i2CMemoryToolToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.i2CMemoryToolToolStripMenuItem.Text = "I2C Memory Tool";
            this.i2CMemoryToolToolStripMenuItem.Click += new System.EventHandler(this.i2CMemoryToolToolStripMenuItem_Click);
            // 
            // changeDeviceAddressToolStripMenuItem
            // 
            this.changeDeviceAddressToolStripMenuItem.Name = "changeDeviceAddressToolStripMenuItem";
            this.changeDeviceAddressToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.changeDeviceAddressToolStripMenuItem.Text = "Change Device Address";
            this.changeDeviceAddressToolStripMenuItem.Click += new System.EventHandler(this.changeDeviceAddressToolStripMenuItem_Click);
            // 
            // deviceFlowChartToolStripMenuItem
            // 
            this.deviceFlowChartToolStripMenuItem.Name = "deviceFlowChartToolStripMenuItem";
            this.deviceFlowChartToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.deviceFlowChartToolStripMenuItem.Text = "Device Flow Chart";
            this.deviceFlowChartToolStripMenuItem.Click += new System.EventHandler(this.deviceFlowChartToolStripMenuItem_Click);
            // 
            // detailChannelProcessingFlowChartToolStripMenuItem
            // 
            this.detailChannelProcessingFlowChartToolStripMenuItem.Name = "detailChannelProcessingFlowChartToolStripMenuItem";
            this.detailChannelProcessingFlowChartToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.detailChannelProcessingFlowChartToolStripMenuItem.Text = "Detail Channel Processing Flow Chart";
            this.detailChannelProcessingFlowChartToolStripMenuItem.Click += new System.EventHandler(this.detailChannelProcessingFlowChartToolStripMenuItem_Click);
            // 
            // Volume
            // 
            this.Volume.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Volume.BackgroundImage")));
            this.Volume.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Volume.Location = new System.Drawing.Point(220, 30);
            this.Volume.Name = "Volume";
            this.Volume.Size = new System.Drawing.Size(119, 125);
            this.Volume.TabIndex = 3;
            this.Volume.UseVisualStyleBackColor = true;
            this.Volume.Click += new System.EventHandler(this.Volume_Click);
            // 
            // xBarMixerButton
            // 
            this.xBarMixerButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xBarMixerButton.BackgroundImage")));
            this.xBarMixerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xBarMixerButton.Location = new System.Drawing.Point(60, 226);
            this.xBarMixerButton.Name = "xBarMixerButton";
            this.xBarMixerButton.Size = new System.Drawing.Size(81, 109);
            this.xBarMixerButton.TabIndex = 4;
            this.xBarMixerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.xBarMixerButton.UseVisualStyleBackColor = true;
            this.xBarMixerButton.Click += new System.EventHandler(this.xBarMixerButton_Click);
            // 
            // tonebutton
            // 
            this.tonebutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tonebutton.BackgroundImage")));
            this.tonebutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tonebutton.Location = new System.Drawing.Point(133, 20);
            this.tonebutton.Name = "tonebutton";
            this.tonebutton.Size = new System.Drawing.Size(80, 65);
            this.tonebutton.TabIndex = 5;
            this.tonebutton.UseVisualStyleBackColor = true;
            this.tonebutton.Click += new System.EventHandler(this.tonebutton_Click);
            // 
            // loudnessButton
            // 
            this.loudnessButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loudnessButton.BackgroundImage")));
            this.loudnessButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loudnessButton.Location = new System.Drawing.Point(350, 39);
            this.loudnessButton.Name = "loudnessButton";
            this.loudnessButton.Size = new System.Drawing.Size(93, 70);
            this.loudnessButton.TabIndex = 10;
            this.loudnessButton.Tag = "Loudness";
            this.loudnessButton.UseVisualStyleBackColor = true;
            this.loudnessButton.Click += new System.EventHandler(this.loudnessButton_Click);
            // 
            // loudnessControlRegistersbutton
            // 
            this.loudnessControlRegistersbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loudnessControlRegistersbutton.BackgroundImage")));
            this.loudnessControlRegistersbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.loudnessControlRegistersbutton.Location = new System.Drawing.Point(350, 31);
            this.loudnessControlRegistersbutton.Name = "loudnessControlRegistersbutton";
            this.loudnessControlRegistersbutton.Size = new System.Drawing.Size(93, 122);
            this.loudnessControlRegistersbutton.TabIndex = 11;
            this.loudnessControlRegistersbutton.UseVisualStyleBackColor = true;
            this.loudnessControlRegistersbutton.Click += new System.EventHandler(this.loudnessControlRegistersbutton_Click);
            // 
            // outputMixerbutton
            // 
            this.outputMixerbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outputMixerbutton.BackgroundImage")));
            this.outputMixerbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.outputMixerbutton.Location = new System.Drawing.Point(733, 226);
            this.outputMixerbutton.Name = "outputMixerbutton";
            this.outputMixerbutton.Size = new System.Drawing.Size(77, 109);
            this.outputMixerbutton.TabIndex = 12;
            this.outputMixerbutton.UseVisualStyleBackColor = true;
            this.outputMixerbutton.Click += new System.EventHandler(this.outputMixerbutton_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.shutdowncheckBox);
            this.groupBox8.Controls.Add(this.pwmbutton);
            this.groupBox8.Controls.Add(this.i2sbutton);
            this.groupBox8.Controls.Add(this.button1);
            this.groupBox8.Controls.Add(this.energyManagerbutton);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(10, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(131, 167);
            this.groupBox8.TabIndex = 14;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " TAS5538 EVM: ";
            this.groupBox8.Enter += new System.EventHandler(this.groupBox8_Enter);
            // 
            // shutdowncheckBox
            // 
            this.shutdowncheckBox.AutoSize = true;
            this.shutdowncheckBox.BackColor = System.Drawing.Color.Red;
            this.shutdowncheckBox.Checked = true;
            this.shutdowncheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shutdowncheckBox.FlatAppearance.BorderSize = 2;
            this.shutdowncheckBox.Location = new System.Drawing.Point(15, 26);
            this.shutdowncheckBox.Name = "shutdowncheckBox";
            this.shutdowncheckBox.Size = new System.Drawing.Size(84, 17);
            this.shutdowncheckBox.TabIndex = 26;
            this.shutdowncheckBox.Tag = "shutdown";
            this.shutdowncheckBox.Text = "ShutDown";
            this.shutdowncheckBox.UseVisualStyleBackColor = false;
            // 
            // pwmbutton
            // 
            this.pwmbutton.Location = new System.Drawing.Point(15, 128);
            this.pwmbutton.Name = "pwmbutton";
            this.pwmbutton.Size = new System.Drawing.Size(84, 23);
            this.pwmbutton.TabIndex = 25;
            this.pwmbutton.Text = "PWM";
            this.pwmbutton.UseVisualStyleBackColor = true;
            this.pwmbutton.Click += new System.EventHandler(this.pwmbutton_Click);
            // 
            // i2sbutton
            // 
            this.i2sbutton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.i2sbutton.Location = new System.Drawing.Point(15, 74);
            this.i2sbutton.Name = "i2sbutton";
            this.i2sbutton.Size = new System.Drawing.Size(84, 23);
            this.i2sbutton.TabIndex = 21;
            this.i2sbutton.Text = "I2S Out";
            this.i2sbutton.UseVisualStyleBackColor = true;
            this.i2sbutton.Click += new System.EventHandler(this.i2sbutton_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(15, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "EVM";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // energyManagerbutton
            // 
            this.energyManagerbutton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.energyManagerbutton.Location = new System.Drawing.Point(15, 101);
            this.energyManagerbutton.Name = "energyManagerbutton";
            this.energyManagerbutton.Size = new System.Drawing.Size(84, 23);
            this.energyManagerbutton.TabIndex = 20;
            this.energyManagerbutton.Text = "Energy Mgr";
            this.energyManagerbutton.UseVisualStyleBackColor = true;
            this.energyManagerbutton.Click += new System.EventHandler(this.energyManagerbutton_Click);
            // 
            // resetbutton
            // 
            this.resetbutton.BackColor = System.Drawing.Color.Red;
            this.resetbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.resetbutton.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.resetbutton.Location = new System.Drawing.Point(652, 5);
            this.resetbutton.Name = "resetbutton";
            this.resetbutton.Size = new System.Drawing.Size(84, 24);
            this.resetbutton.TabIndex = 16;
            this.resetbutton.Text = "Reset";
            this.resetbutton.UseVisualStyleBackColor = false;
            this.resetbutton.Visible = false;
            this.resetbutton.Click += new System.EventHandler(this.resetbutton_Click);
            // 
            // closebutton
            // 
            this.closebutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closebutton.Location = new System.Drawing.Point(831, 456);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(82, 23);
            this.closebutton.TabIndex = 15;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // bassMgtButton
            // 
            this.bassMgtButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bassMgtButton.BackgroundImage")));
            this.bassMgtButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bassMgtButton.Location = new System.Drawing.Point(133, 89);
            this.bassMgtButton.Name = "bassMgtButton";
            this.bassMgtButton.Size = new System.Drawing.Size(81, 79);
            this.bassMgtButton.TabIndex = 16;
            this.bassMgtButton.UseVisualStyleBackColor = true;
            this.bassMgtButton.Click += new System.EventHandler(this.bassMgtButton_Click);
            // 
            // bankbutton
            // 
            this.bankbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bankbutton.Location = new System.Drawing.Point(8, 97);
            this.bankbutton.Name = "bankbutton";
            this.bankbutton.Size = new System.Drawing.Size(118, 62);
            this.bankbutton.TabIndex = 17;
            this.bankbutton.Text = "Bank   Switching";
            this.bankbutton.UseVisualStyleBackColor = true;
            this.bankbutton.Click += new System.EventHandler(this.bankbutton_Click);
            // 
            // Biquadbutton
            // 
            this.Biquadbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Biquadbutton.BackgroundImage")));
            this.Biquadbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Biquadbutton.Location = new System.Drawing.Point(8, 29);
            this.Biquadbutton.Name = "Biquadbutton";
            this.Biquadbutton.Size = new System.Drawing.Size(118, 62);
            this.Biquadbutton.TabIndex = 18;
            this.Biquadbutton.UseVisualStyleBackColor = true;
            this.Biquadbutton.Click += new System.EventHandler(this.Biquadbutton_Click);
            // 
            // BiggroupBox
            // 
            this.BiggroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BiggroupBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BiggroupBox.Controls.Add(this.groupBox1);
            this.BiggroupBox.Controls.Add(this.inputMuxbutton);
            this.BiggroupBox.Controls.Add(this.outputMuxbutton);
            this.BiggroupBox.Controls.Add(this.grpI2CReadWrite);
            this.BiggroupBox.Controls.Add(this.label1);
            this.BiggroupBox.Controls.Add(this.arrow1label);
            this.BiggroupBox.Controls.Add(this.dapProcessinggroupBox);
            this.BiggroupBox.Controls.Add(this.groupBox8);
            this.BiggroupBox.Controls.Add(this.xBarMixerButton);
            this.BiggroupBox.Controls.Add(this.outputMixerbutton);
            this.BiggroupBox.Location = new System.Drawing.Point(11, 64);
            this.BiggroupBox.Name = "BiggroupBox";
            this.BiggroupBox.Size = new System.Drawing.Size(902, 376);
            this.BiggroupBox.TabIndex = 19;
            this.BiggroupBox.TabStop = false;
            this.BiggroupBox.Tag = "DRCs";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAMMode);
            this.groupBox1.Controls.Add(this.btnGeneralRegister);
            this.groupBox1.Controls.Add(this.btnChannelConfigReg);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(171, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(720, 79);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Configuration Control: ";
            // 
            // btnAMMode
            // 
            this.btnAMMode.Location = new System.Drawing.Point(296, 20);
            this.btnAMMode.Name = "btnAMMode";
            this.btnAMMode.Size = new System.Drawing.Size(90, 47);
            this.btnAMMode.TabIndex = 2;
            this.btnAMMode.Text = "AM Mode";
            this.btnAMMode.UseVisualStyleBackColor = true;
            this.btnAMMode.Click += new System.EventHandler(this.btnAMMode_Click);
            // 
            // btnGeneralRegister
            // 
            this.btnGeneralRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGeneralRegister.Location = new System.Drawing.Point(172, 20);
            this.btnGeneralRegister.Name = "btnGeneralRegister";
            this.btnGeneralRegister.Size = new System.Drawing.Size(118, 47);
            this.btnGeneralRegister.TabIndex = 1;
            this.btnGeneralRegister.Text = "General Control";
            this.btnGeneralRegister.UseVisualStyleBackColor = true;
            this.btnGeneralRegister.Click += new System.EventHandler(this.btnGeneralRegister_Click);
            // 
            // btnChannelConfigReg
            // 
            this.btnChannelConfigReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChannelConfigReg.Location = new System.Drawing.Point(8, 20);
            this.btnChannelConfigReg.Name = "btnChannelConfigReg";
            this.btnChannelConfigReg.Size = new System.Drawing.Size(158, 47);
            this.btnChannelConfigReg.TabIndex = 0;
            this.btnChannelConfigReg.Text = "Channels Configuration";
            this.btnChannelConfigReg.UseVisualStyleBackColor = true;
            this.btnChannelConfigReg.Click += new System.EventHandler(this.btnChannelConfigReg_Click);
            // 
            // inputMuxbutton
            // 
            this.inputMuxbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("inputMuxbutton.BackgroundImage")));
            this.inputMuxbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.inputMuxbutton.Location = new System.Drawing.Point(10, 226);
            this.inputMuxbutton.Name = "inputMuxbutton";
            this.inputMuxbutton.Size = new System.Drawing.Size(44, 108);
            this.inputMuxbutton.TabIndex = 20;
            this.inputMuxbutton.UseVisualStyleBackColor = true;
            this.inputMuxbutton.Click += new System.EventHandler(this.inputMuxbutton_Click);
            // 
            // outputMuxbutton
            // 
            this.outputMuxbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outputMuxbutton.BackgroundImage")));
            this.outputMuxbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.outputMuxbutton.Location = new System.Drawing.Point(817, 226);
            this.outputMuxbutton.Name = "outputMuxbutton";
            this.outputMuxbutton.Size = new System.Drawing.Size(46, 109);
            this.outputMuxbutton.TabIndex = 25;
            this.outputMuxbutton.UseVisualStyleBackColor = true;
            this.outputMuxbutton.Click += new System.EventHandler(this.outputMuxbutton_Click);
            // 
            // grpI2CReadWrite
            // 
            this.grpI2CReadWrite.Controls.Add(this.writeI2cFilebutton);
            this.grpI2CReadWrite.Controls.Add(this.toolStripStatusLabel);
            this.grpI2CReadWrite.Controls.Add(this.i2cCommandFilebutton);
            this.grpI2CReadWrite.Controls.Add(this.mebI2CDataHex);
            this.grpI2CReadWrite.Controls.Add(this.btnWrite);
            this.grpI2CReadWrite.Controls.Add(this.btnRead);
            this.grpI2CReadWrite.Controls.Add(this.txtI2CLength);
            this.grpI2CReadWrite.Controls.Add(this.txtI2CAddress);
            this.grpI2CReadWrite.Controls.Add(this.lblI2CData);
            this.grpI2CReadWrite.Controls.Add(this.lblI2CLength);
            this.grpI2CReadWrite.Controls.Add(this.lblI2CAddress);
            this.grpI2CReadWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpI2CReadWrite.Location = new System.Drawing.Point(171, 12);
            this.grpI2CReadWrite.Name = "grpI2CReadWrite";
            this.grpI2CReadWrite.Size = new System.Drawing.Size(720, 80);
            this.grpI2CReadWrite.TabIndex = 24;
            this.grpI2CReadWrite.TabStop = false;
            this.grpI2CReadWrite.Text = " I2C Memory Tool: ";
            // 
            // writeI2cFilebutton
            // 
            this.writeI2cFilebutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.writeI2cFilebutton.Location = new System.Drawing.Point(415, 45);
            this.writeI2cFilebutton.Name = "writeI2cFilebutton";
            this.writeI2cFilebutton.Size = new System.Drawing.Size(140, 23);
            this.writeI2cFilebutton.TabIndex = 27;
            this.writeI2cFilebutton.Text = "Write I2C Init in File";
            this.writeI2cFilebutton.UseVisualStyleBackColor = true;
            this.writeI2cFilebutton.Click += new System.EventHandler(this.writeI2cFilebutton_Click);
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.AutoSize = true;
            this.toolStripStatusLabel.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel.Location = new System.Drawing.Point(234, 41);
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(152, 13);
            this.toolStripStatusLabel.TabIndex = 15;
            this.toolStripStatusLabel.Text = "Status: I2C Tool is Ready";
            // 
            // i2cCommandFilebutton
            // 
            this.i2cCommandFilebutton.Location = new System.Drawing.Point(562, 45);
            this.i2cCommandFilebutton.Name = "i2cCommandFilebutton";
            this.i2cCommandFilebutton.Size = new System.Drawing.Size(147, 23);
            this.i2cCommandFilebutton.TabIndex = 14;
            this.i2cCommandFilebutton.Text = "Load I2C Init in EVM";
            this.i2cCommandFilebutton.UseVisualStyleBackColor = true;
            this.i2cCommandFilebutton.Click += new System.EventHandler(this.i2cCommandFilebutton_Click);
            // 
            // mebI2CDataHex
            // 
            this.mebI2CDataHex.AccessibleDescription = "MaskedEdit TextBox";
            this.mebI2CDataHex.AccessibleName = "MaskedEditBox";
            this.mebI2CDataHex.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.mebI2CDataHex.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mebI2CDataHex.Location = new System.Drawing.Point(235, 18);
            this.mebI2CDataHex.Mask = "xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx-xx";
            this.mebI2CDataHex.MaxLength = 59;
            this.mebI2CDataHex.Name = "mebI2CDataHex";
            this.mebI2CDataHex.Size = new System.Drawing.Size(340, 20);
            this.mebI2CDataHex.TabIndex = 13;
            this.mebI2CDataHex.UseLocaleDefault = false;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(649, 17);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(60, 23);
            this.btnWrite.TabIndex = 7;
            this.btnWrite.Text = "&Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(583, 17);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(60, 23);
            this.btnRead.TabIndex = 6;
            this.btnRead.Text = "&Read";
            this.btnRead.UseVisualStyleBackColor = true;
            // 
            // txtI2CLength
            // 
            this.txtI2CLength.Location = new System.Drawing.Point(155, 18);
            this.txtI2CLength.Name = "txtI2CLength";
            this.txtI2CLength.Size = new System.Drawing.Size(42, 20);
            this.txtI2CLength.TabIndex = 3;
            this.txtI2CLength.Text = "4";
            // 
            // txtI2CAddress
            // 
            this.txtI2CAddress.Location = new System.Drawing.Point(64, 18);
            this.txtI2CAddress.Name = "txtI2CAddress";
            this.txtI2CAddress.Size = new System.Drawing.Size(41, 20);
            this.txtI2CAddress.TabIndex = 1;
            this.txtI2CAddress.Text = "0x00";
            // 
            // lblI2CData
            // 
            this.lblI2CData.AutoSize = true;
            this.lblI2CData.Location = new System.Drawing.Point(197, 20);
            this.lblI2CData.Name = "lblI2CData";
            this.lblI2CData.Size = new System.Drawing.Size(38, 13);
            this.lblI2CData.TabIndex = 4;
            this.lblI2CData.Text = "Data:";
            // 
            // lblI2CLength
            // 
            this.lblI2CLength.AutoSize = true;
            this.lblI2CLength.Location = new System.Drawing.Point(105, 20);
            this.lblI2CLength.Name = "lblI2CLength";
            this.lblI2CLength.Size = new System.Drawing.Size(50, 13);
            this.lblI2CLength.TabIndex = 2;
            this.lblI2CLength.Text = "Length:";
            // 
            // lblI2CAddress
            // 
            this.lblI2CAddress.AutoSize = true;
            this.lblI2CAddress.Location = new System.Drawing.Point(8, 20);
            this.lblI2CAddress.Name = "lblI2CAddress";
            this.lblI2CAddress.Size = new System.Drawing.Size(56, 13);
            this.lblI2CAddress.TabIndex = 0;
            this.lblI2CAddress.Text = "Address:";
            // 
            // label1
            // 
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.Location = new System.Drawing.Point(704, 269);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 23);
            this.label1.TabIndex = 23;
            // 
            // arrow1label
            // 
            this.arrow1label.Image = ((System.Drawing.Image)(resources.GetObject("arrow1label.Image")));
            this.arrow1label.Location = new System.Drawing.Point(142, 269);
            this.arrow1label.Name = "arrow1label";
            this.arrow1label.Size = new System.Drawing.Size(28, 23);
            this.arrow1label.TabIndex = 22;
            // 
            // dapProcessinggroupBox
            // 
            this.dapProcessinggroupBox.Controls.Add(this.drc2button);
            this.dapProcessinggroupBox.Controls.Add(this.loudnessControlRegistersbutton);
            this.dapProcessinggroupBox.Controls.Add(this.drc1button);
            this.dapProcessinggroupBox.Controls.Add(this.loudnessButton);
            this.dapProcessinggroupBox.Controls.Add(this.Biquadbutton);
            this.dapProcessinggroupBox.Controls.Add(this.tonebutton);
            this.dapProcessinggroupBox.Controls.Add(this.Volume);
            this.dapProcessinggroupBox.Controls.Add(this.bankbutton);
            this.dapProcessinggroupBox.Controls.Add(this.bassMgtButton);
            this.dapProcessinggroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dapProcessinggroupBox.Location = new System.Drawing.Point(171, 187);
            this.dapProcessinggroupBox.Name = "dapProcessinggroupBox";
            this.dapProcessinggroupBox.Size = new System.Drawing.Size(528, 178);
            this.dapProcessinggroupBox.TabIndex = 21;
            this.dapProcessinggroupBox.TabStop = false;
            this.dapProcessinggroupBox.Text = " DAP PROCESSING: ";
            this.dapProcessinggroupBox.Enter += new System.EventHandler(this.dapProcessinggroupBox_Enter);
            // 
            // drc2button
            // 
            this.drc2button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("drc2button.BackgroundImage")));
            this.drc2button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.drc2button.Location = new System.Drawing.Point(453, 99);
            this.drc2button.Name = "drc2button";
            this.drc2button.Size = new System.Drawing.Size(66, 59);
            this.drc2button.TabIndex = 27;
            this.drc2button.UseVisualStyleBackColor = true;
            this.drc2button.Click += new System.EventHandler(this.drc2button_Click);
            // 
            // drc1button
            // 
            this.drc1button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("drc1button.BackgroundImage")));
            this.drc1button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.drc1button.Location = new System.Drawing.Point(453, 31);
            this.drc1button.Name = "drc1button";
            this.drc1button.Size = new System.Drawing.Size(64, 59);
            this.drc1button.TabIndex = 26;
            this.drc1button.UseVisualStyleBackColor = true;
            this.drc1button.Click += new System.EventHandler(this.drc1button_Click);
            // 
            // versionlabel
            // 
            this.versionlabel.AutoSize = true;
            this.versionlabel.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionlabel.Location = new System.Drawing.Point(257, 461);
            this.versionlabel.Name = "versionlabel";
            this.versionlabel.Size = new System.Drawing.Size(30, 12);
            this.versionlabel.TabIndex = 25;
            this.versionlabel.Text = "V 1.0";
            // 
            // toolsbutton
            // 
            this.toolsbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolsbutton.Location = new System.Drawing.Point(866, 5);
            this.toolsbutton.Name = "toolsbutton";
            this.toolsbutton.Size = new System.Drawing.Size(47, 23);
            this.toolsbutton.TabIndex = 20;
            this.toolsbutton.Text = "Tools";
            this.toolsbutton.UseVisualStyleBackColor = true;
            this.toolsbutton.Click += new System.EventHandler(this.toolsbutton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 447);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(235, 43);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // currentRatelabel
            // 
            this.currentRatelabel.AutoSize = true;
            this.currentRatelabel.Location = new System.Drawing.Point(740, 10);
            this.currentRatelabel.Name = "currentRatelabel";
            this.currentRatelabel.Size = new System.Drawing.Size(92, 13);
            this.currentRatelabel.TabIndex = 27;
            this.currentRatelabel.Text = "Current Rate: 48K";
            // 
            // deviceAddresslabel
            // 
            this.deviceAddresslabel.AutoSize = true;
            this.deviceAddresslabel.Location = new System.Drawing.Point(526, 10);
            this.deviceAddresslabel.Name = "deviceAddresslabel";
            this.deviceAddresslabel.Size = new System.Drawing.Size(29, 13);
            this.deviceAddresslabel.TabIndex = 5;
            this.deviceAddresslabel.Text = "label";
            // 
            // basicWriteCheckBox
            // 
            this.basicWriteCheckBox.AutoSize = true;
            this.basicWriteCheckBox.Checked = true;
            this.basicWriteCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.basicWriteCheckBox.Location = new System.Drawing.Point(308, 9);
            this.basicWriteCheckBox.Name = "basicWriteCheckBox";
            this.basicWriteCheckBox.Size = new System.Drawing.Size(80, 17);
            this.basicWriteCheckBox.TabIndex = 1;
            this.basicWriteCheckBox.Text = "Basic Write";
            this.basicWriteCheckBox.UseVisualStyleBackColor = true;
            this.basicWriteCheckBox.CheckedChanged += new System.EventHandler(this.basicWriteCheckBox_CheckedChanged);
            // 
            // saveConfigButton
            // 
            this.saveConfigButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveConfigButton.Location = new System.Drawing.Point(12, 5);
            this.saveConfigButton.Name = "saveConfigButton";
            this.saveConfigButton.Size = new System.Drawing.Size(60, 23);
            this.saveConfigButton.TabIndex = 3;
            this.saveConfigButton.Text = "Save";
            this.saveConfigButton.UseVisualStyleBackColor = true;
            this.saveConfigButton.Click += new System.EventHandler(this.saveConfigButton_Click);
            // 
            // loadConfigButton
            // 
            this.loadConfigButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadConfigButton.Location = new System.Drawing.Point(78, 5);
            this.loadConfigButton.Name = "loadConfigButton";
            this.loadConfigButton.Size = new System.Drawing.Size(60, 23);
            this.loadConfigButton.TabIndex = 2;
            this.loadConfigButton.Text = "Load";
            this.loadConfigButton.UseVisualStyleBackColor = true;
            this.loadConfigButton.Click += new System.EventHandler(this.loadConfigButton_Click);
            // 
            // btnViewDiagnostic
            // 
            this.btnViewDiagnostic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewDiagnostic.Location = new System.Drawing.Point(163, 5);
            this.btnViewDiagnostic.Name = "btnViewDiagnostic";
            this.btnViewDiagnostic.Size = new System.Drawing.Size(119, 23);
            this.btnViewDiagnostic.TabIndex = 2;
            this.btnViewDiagnostic.Text = "View I2C Output";
            this.btnViewDiagnostic.UseVisualStyleBackColor = true;
            this.btnViewDiagnostic.Click += new System.EventHandler(this.btnViewDiagnstic_Click);
            // 
            // SCSMainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(926, 493);
            this.Controls.Add(this.btnViewDiagnostic);
            this.Controls.Add(this.saveConfigButton);
            this.Controls.Add(this.loadConfigButton);
            this.Controls.Add(this.basicWriteCheckBox);
            this.Controls.Add(this.deviceAddresslabel);
            this.Controls.Add(this.currentRatelabel);
            this.Controls.Add(this.resetbutton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.versionlabel);
            this.Controls.Add(this.toolsbutton);
            this.Controls.Add(this.BiggroupBox);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SCSMainFrame";
            this.Text = "TAS5538";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SCSMainFrame_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.BiggroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpI2CReadWrite.ResumeLayout(false);
            this.grpI2CReadWrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mebI2CDataHex)).EndInit();
            this.dapProcessinggroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
	}
}
