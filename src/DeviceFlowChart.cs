using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Picture window for the device structure. The chart art is missing, so it shows a blank
    /// placeholder image.
    /// </summary>
    public partial class DeviceFlowChart : Form
    {
        public DeviceFlowChart()
        {
            InitializeComponent();
            pictureBox.Image = new Bitmap(pictureBox.Width, pictureBox.Height);
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
