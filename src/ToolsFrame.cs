namespace CalteZa.Gde
{
    using System;
    using System.Windows.Forms;
    using CalteZa.Common;

    /// <summary>
    /// Tools menu
    /// </summary>
    public partial class ToolsFrame : SCSFormBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolsFrame"/> class.
        /// </summary>
        public ToolsFrame()
        {
            InitializeComponent();
            this.InitializeModule();
        }

        /// <summary>
        /// Initializes the module.
        /// </summary>
        public override void InitializeModule()
        {
            // CheckedChanged is not wired in the designer; this is the only subscription. Removing
            // the handler first keeps a repeated InitializeModule call from attaching it twice,
            // and the flag is read while the handler is detached.
            this.I2cLoggingcheckBox.CheckedChanged -= new EventHandler(this.I2cLoggingcheckBox_CheckedChanged);
            this.I2cLoggingcheckBox.Checked = I2C.IsI2CLogging;
            this.I2cLoggingcheckBox.CheckedChanged += new EventHandler(this.I2cLoggingcheckBox_CheckedChanged);
        }


        /// <summary>
        /// Reads the settings and configurations from the xml configuration.
        /// </summary>
        /// <param name="config">Xml configuration </param>
        public override void LoadConfiguration(XmlLite config)
        {
            // The flag stays false if reading the attribute throws.
            isConfigLoaded = false;

            // The handler is attached by now, so setting Checked here also pushes the loaded value
            // into I2C.IsI2CLogging.
            I2cLoggingcheckBox.Checked = config.GetValidatedAttribute<bool>(SCSGUIConstants.MainFrameConstants.i2cLogging);

            // A new, never-shown instance is created only so it can read its own part of the
            // configuration.
            new ChangeDeviceAddressForm().LoadConfiguration(config);

            isConfigLoaded = true;
        }

        /// <summary>
        /// Writes the current settings and configurations to the xml configuration.
        /// </summary>
        /// <param name="config">Xml configuration </param>
        public override void SaveConfiguration(XmlLite config)
        {
            isConfigSaved = false;

            // bool.ToString() writes "True" or "False", which the bool read in LoadConfiguration
            // expects.
            config.WriteAttributeString(SCSGUIConstants.MainFrameConstants.i2cLogging, I2cLoggingcheckBox.Checked.ToString());

            new ChangeDeviceAddressForm().SaveConfiguration(config);

            isConfigSaved = true;
        }

        /// <summary>
        /// This is the only place in this form that changes the logging flag.
        /// </summary>
        private void I2cLoggingcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            I2C.IsI2CLogging = I2cLoggingcheckBox.Checked;
        }

        /// <summary>
        /// Called when [memory tool menu clicked].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void memoryToolbutton_Click(object sender, EventArgs e)
        {
            MemoryToolFrm memoryToolFrm = new MemoryToolFrm();
            memoryToolFrm.StartPosition = FormStartPosition.CenterParent;
            memoryToolFrm.BackColor = BackColor;
            // Opens modally with this form as owner, so the tools dialog is blocked until it
            // closes.
            memoryToolFrm.ShowDialog(this);
        }

        /// <summary>
        /// Called when [ChangeDeviceAddress menu clicked].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void deviceAddressbutton_Click(object sender, EventArgs e)
        {
            ChangeDeviceAddressForm form = new ChangeDeviceAddressForm();
            form.StartPosition = FormStartPosition.CenterParent;
            form.BackColor = BackColor;
            form.ShowDialog(this);
        }

        /// <summary>
        /// Called when device structure menu clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void structurebutton_Click(object sender, EventArgs e)
        {
            DeviceFlowChart deviceFlowChart = new DeviceFlowChart();
            deviceFlowChart.StartPosition = FormStartPosition.CenterParent;
            deviceFlowChart.BackColor = BackColor;
            deviceFlowChart.ShowDialog(this);
        }

        /// <summary>
        /// Called when channel processing menu clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void channelProcessingbutton_Click(object sender, EventArgs e)
        {
            DetailChannelProcessingFlowChart detailChannelProcessingFlowChart = new DetailChannelProcessingFlowChart();
            detailChannelProcessingFlowChart.StartPosition = FormStartPosition.CenterParent;
            detailChannelProcessingFlowChart.BackColor = BackColor;
            detailChannelProcessingFlowChart.ShowDialog(this);
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dumpRegistersButton_Click(object sender, EventArgs e)
        {
            SCSMainFrame.dumpRegisters();
            // The file name here is fixed text and is not taken from dumpRegisters.
            MessageBox.Show("Registers dump file is registerDump.txt");
        }

        private void ToolsFrame_Load(object sender, EventArgs e)
        {
            // The form is re-synced on every load because the logging flag may have changed since
            // construction.
            I2cLoggingcheckBox.Checked = I2C.IsI2CLogging;
        }
    }
}
