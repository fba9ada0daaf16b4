using System.Drawing;
using System.Windows.Forms;
using C = CalteZa.Gde.SCSGUIConstants;

namespace CalteZa.Gde
{
    partial class AMModeRegister
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox upperGroupBox;
        private GroupBox tunedGroupBox;
        private Button closeButton;
        /// <summary>AM mode, sequence, IF frequency, BCD/binary tuning, BCD group, binary group; Tag holds the model key.</summary>
        private ComboBox[] combos = new ComboBox[6];
        /// <summary>D0..D15 by bit number; Tag holds the model key.</summary>
        private CheckBox[] bitBoxes = new CheckBox[16];

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddCombo(GroupBox box, int index, int y, string text, string key, params object[] items)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(10, y + 3);
            label.Text = text;
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(110, y);
            combo.Size = new Size(200, 21);
            combo.Tag = key;
            combo.Items.AddRange(items);
            box.Controls.Add(label);
            box.Controls.Add(combo);
            combos[index] = combo;
        }

        private void InitializeComponent()
        {
            this.upperGroupBox = new GroupBox();
            this.tunedGroupBox = new GroupBox();
            this.closeButton = new Button();
            this.SuspendLayout();
            // 
            // upperGroupBox
            // 
            AddCombo(upperGroupBox, 0, 22, "AM mode:", C.AMMode, C.AMModeDisabled, C.AMModeEnabled);
            AddCombo(upperGroupBox, 1, 49, "Sequence:", C.Sequence, C.SequenceOne, C.SequenceTwo, C.SequenceThree, C.SequenceFour);
            AddCombo(upperGroupBox, 2, 76, "IF frequency:", C.Frequency, C.Frequency455, C.Frequency262);
            AddCombo(upperGroupBox, 3, 103, "Tuning:", C.BCDBinaryTune, C.BCDTunedMode, C.BinaryTunedMode);
            this.upperGroupBox.Location = new Point(12, 12);
            this.upperGroupBox.Size = new Size(440, 135);
            this.upperGroupBox.Text = " AM Mode Register (0xDE), D31-D16: ";
            // 
            // tunedGroupBox
            // 
            AddCombo(tunedGroupBox, 4, 22, "BCD frequency:", C.BCDFrequency,
                C.BCDTunedModeDefaultItem, C.BCDTunedMode1000Item, C.BCDTunedMode100Item, C.BCDTunedMode10Item, C.BCDTunedMode1Item);
            AddCombo(tunedGroupBox, 5, 49, "Binary frequency:", C.BinaryFrequency,
                C.BinaryTuneModeDefaultItem, C.BinaryFreqUpperItem, C.BinaryFreqLowerItem);
            for (int n = 0; n < 16; n++)
            {
                CheckBox box = new CheckBox();
                box.AutoSize = true;
                box.Location = new Point(10 + 52 * (7 - n % 8), 80 + 25 * (1 - n / 8));
                box.Text = "D" + n;
                box.Tag = "Bit_D" + n;
                this.tunedGroupBox.Controls.Add(box);
                bitBoxes[n] = box;
            }
            this.tunedGroupBox.Location = new Point(12, 155);
            this.tunedGroupBox.Size = new Size(440, 135);
            this.tunedGroupBox.Text = " Tuned frequency, D15-D0: ";
            // 
            // closeButton
            // 
            this.closeButton.Location = new Point(377, 300);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // AMModeRegister
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 335);
            this.Controls.Add(this.upperGroupBox);
            this.Controls.Add(this.tunedGroupBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AMModeRegister";
            this.Text = "AM Mode (0xDE)";
            this.ResumeLayout(false);
        }
    }
}
