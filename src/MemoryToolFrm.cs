using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// The I2C memory tool in its own window. It borrows the main window's memory tool group (with
    /// its handlers and status label) while open and puts it back on close.
    /// </summary>
    public partial class MemoryToolFrm : Form
    {
        GroupBox group;
        Control home;
        int homeIndex;
        Point homeLocation;

        public MemoryToolFrm()
        {
            InitializeComponent();
        }

        private void MemoryToolFrm_Load(object sender, EventArgs e)
        {
            if (SCSGUIConstants.sCSMainFrame == null)
                return;
            group = SCSGUIConstants.sCSMainFrame.grpI2CReadWrite;
            home = group.Parent;
            homeIndex = home.Controls.GetChildIndex(group);
            homeLocation = group.Location;
            Controls.Add(group);
            group.Location = new Point(8, 8);
        }

        private void MemoryToolFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (group == null)
                return;
            home.Controls.Add(group);
            home.Controls.SetChildIndex(group, homeIndex);
            group.Location = homeLocation;
            group = null;
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
