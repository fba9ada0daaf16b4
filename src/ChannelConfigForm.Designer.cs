using System.Drawing;
using System.Windows.Forms;
using C = CalteZa.Gde.SCSGUIConstants;

namespace CalteZa.Gde
{
    partial class ChannelConfigForm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox configGroupBox;
        private Label channelLabel;
        private ComboBox channelComboBox;
        private Button closeButton;
        /// <summary>Bits D7..D1 of the selected channel; item 0 is the bit's "0" text, item 1 its "1" text.</summary>
        private ComboBox[] bits = new ComboBox[7];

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
            string[] texts = { C.BitD7_0, C.BitD7_1, C.BitD6_0, C.BitD6_1, C.BitD5_0, C.BitD5_1, C.BitD4_0, C.BitD4_1,
                C.BitD3_0, C.BitD3_1, C.BitD2_0, C.BitD2_1, C.BitD1_0, C.BitD1_1 };
            this.configGroupBox = new GroupBox();
            this.channelLabel = new Label();
            this.channelComboBox = new ComboBox();
            this.closeButton = new Button();
            this.SuspendLayout();
            // 
            // channelLabel
            // 
            this.channelLabel.AutoSize = true;
            this.channelLabel.Location = new Point(10, 25);
            this.channelLabel.Text = "Channel:";
            // 
            // channelComboBox
            // 
            this.channelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.channelComboBox.Items.AddRange(new object[] { C.Ch1, C.Ch2, C.Ch3, C.Ch4, C.Ch5, C.Ch6, C.Ch7, C.Ch8 });
            this.channelComboBox.Location = new Point(60, 22);
            this.channelComboBox.Size = new Size(100, 21);
            this.configGroupBox.Controls.Add(this.channelLabel);
            this.configGroupBox.Controls.Add(this.channelComboBox);
            for (int i = 0; i < 7; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(10, 58 + 27 * i);
                label.Text = "D" + (7 - i) + ":";
                ComboBox bit = new ComboBox();
                bit.DropDownStyle = ComboBoxStyle.DropDownList;
                bit.Items.AddRange(new object[] { texts[2 * i], texts[2 * i + 1] });
                bit.Location = new Point(60, 55 + 27 * i);
                bit.Size = new Size(300, 21);
                this.configGroupBox.Controls.Add(label);
                this.configGroupBox.Controls.Add(bit);
                bits[i] = bit;
            }
            // 
            // configGroupBox
            // 
            this.configGroupBox.Location = new Point(12, 12);
            this.configGroupBox.Size = new Size(372, 250);
            this.configGroupBox.Text = " Channel Configuration Registers (0x05-0x0C): ";
            // 
            // closeButton
            // 
            this.closeButton.Location = new Point(309, 272);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // ChannelConfigForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(396, 307);
            this.Controls.Add(this.configGroupBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ChannelConfigForm";
            this.Text = "Channel Configuration";
            this.ResumeLayout(false);
        }
    }
}
