using System;
using System.IO;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Runs an I2C command file (.cfg) on the device and shows what it wrote.
    /// </summary>
    public partial class I2cCommandFileExecutionForm : Form
    {
        public I2cCommandFileExecutionForm()
        {
            InitializeComponent();
            // Connect writes its init commands here.
            filetextBox.Text = Path.Combine(SCSMainFrame.appDataDirectory, "diagnostics.cfg");
        }

        private void browsebutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "I²C Command Files (*.cfg)|*.cfg|All files (*.*)|*.*";
            openFile.FileName = filetextBox.Text;
            if (openFile.ShowDialog(this) == DialogResult.OK)
            {
                filetextBox.Text = openFile.FileName;
            }
        }

        private void executebutton_Click(object sender, EventArgs e)
        {
            try
            {
                using (StreamReader file = File.OpenText(filetextBox.Text))
                {
                    I2CCommandFileExecutor executor = new I2CCommandFileExecutor(file);
                    executor.Execute();
                    outputtextBox.Text = executor.Output;
                }
            }
            catch (Exception ex)
            {
                outputtextBox.Text = ex.Message;
            }
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
