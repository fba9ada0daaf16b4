using System.Drawing;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    partial class I2sForm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox lOutGroupBox;
        private GroupBox rOutGroupBox;
        private Button closeButton;
        /// <summary>L_OUT l_r, c, ls, rs, then R_OUT l_r, c, ls, rs; Tag holds the model key.</summary>
        private NumericUpDown[] gains = new NumericUpDown[8];

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            string[] keys = { SCSGUIConstants.l_out_l, SCSGUIConstants.l_out_c, SCSGUIConstants.l_out_ls, SCSGUIConstants.l_out_rs,
                SCSGUIConstants.r_out_l, SCSGUIConstants.r_out_c, SCSGUIConstants.r_out_ls, SCSGUIConstants.r_out_rs };
            string[] texts = { "L (0xE3):", "C (0xE4):", "Ls (0xE7):", "Rs (0xE8):", "R (0xE3):", "C (0xE4):", "Ls (0xE5):", "Rs (0xE6):" };
            this.lOutGroupBox = new GroupBox();
            this.rOutGroupBox = new GroupBox();
            this.closeButton = new Button();
            this.SuspendLayout();
            for (int i = 0; i < 8; i++)
            {
                GroupBox box = i < 4 ? lOutGroupBox : rOutGroupBox;
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(10, 24 + 28 * (i % 4));
                label.Text = texts[i];
                NumericUpDown gain = new NumericUpDown();
                gain.DecimalPlaces = 4;
                gain.Increment = 0.001M;
                gain.Minimum = -16M;
                gain.Maximum = 15.9999M;
                gain.Location = new Point(80, 22 + 28 * (i % 4));
                gain.Size = new Size(80, 20);
                gain.Tag = keys[i];
                box.Controls.Add(label);
                box.Controls.Add(gain);
                gains[i] = gain;
            }
            // 
            // lOutGroupBox
            // 
            this.lOutGroupBox.Location = new Point(12, 12);
            this.lOutGroupBox.Size = new Size(175, 136);
            this.lOutGroupBox.Text = " L_OUT coefficients (5.23): ";
            // 
            // rOutGroupBox
            // 
            this.rOutGroupBox.Location = new Point(197, 12);
            this.rOutGroupBox.Size = new Size(175, 136);
            this.rOutGroupBox.Text = " R_OUT coefficients (5.23): ";
            // 
            // closeButton
            // 
            this.closeButton.Location = new Point(297, 158);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // I2sForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 193);
            this.Controls.Add(this.lOutGroupBox);
            this.Controls.Add(this.rOutGroupBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "I2sForm";
            this.Text = "I2S Out (0xE3-0xE8)";
            this.ResumeLayout(false);
        }
    }
}
