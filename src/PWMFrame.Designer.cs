using System.Drawing;
using System.Windows.Forms;
using C = CalteZa.Gde.SCSGUIConstants;

namespace CalteZa.Gde
{
    partial class PWMFrame
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox modulationGroupBox;
        private GroupBox schemeGroupBox;
        private GroupBox automuteGroupBox;
        private GroupBox shutdownGroupBox;
        private Button closeButton;
        /// <summary>
        /// Ch1..Ch8 modulation limit, modulation scheme, mid-Z ramp, I/O automute delay, input
        /// automute threshold, PWM output threshold, back-end reset period; Tag holds the model key.
        /// </summary>
        private ComboBox[] combos = new ComboBox[14];
        /// <summary>Shutdown "All", then Ch1..Ch8; Tag holds the model key.</summary>
        private CheckBox[] shutdown = new CheckBox[9];

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddCombo(GroupBox box, int index, int x, int y, int width, string text, string key, params object[] items)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x, y + 3);
            label.Text = text;
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(x + (text.Length > 5 ? 150 : 40), y);
            combo.Size = new Size(width, 21);
            combo.Tag = key;
            combo.Items.AddRange(items);
            box.Controls.Add(label);
            box.Controls.Add(combo);
            combos[index] = combo;
        }

        private void InitializeComponent()
        {
            this.modulationGroupBox = new GroupBox();
            this.schemeGroupBox = new GroupBox();
            this.automuteGroupBox = new GroupBox();
            this.shutdownGroupBox = new GroupBox();
            this.closeButton = new Button();
            this.SuspendLayout();
            // 
            // modulationGroupBox: Ch1..Ch8 limits 0 to 7 (key "Ch<n>Modulation")
            // 
            for (int i = 0; i < 8; i++)
                AddCombo(modulationGroupBox, i, 10 + 130 * (i / 4), 22 + 27 * (i % 4), 60, "Ch" + (i + 1) + ":", "Ch" + (i + 1) + "Modulation",
                    "0", "1", "2", "3", "4", "5", "6", "7");
            this.modulationGroupBox.Location = new Point(12, 12);
            this.modulationGroupBox.Size = new Size(260, 135);
            this.modulationGroupBox.Text = " Modulation Limit (0x16-0x19): ";
            // 
            // schemeGroupBox
            // 
            AddCombo(schemeGroupBox, 8, 10, 22, 100, "Modulation scheme:", C.ModulationScheme, "AD", "BD", "Ternary");
            AddCombo(schemeGroupBox, 9, 10, 49, 100, "Mid-Z ramp:", C.MidZRamp, "Enabled", "Disabled");
            this.schemeGroupBox.Location = new Point(282, 12);
            this.schemeGroupBox.Size = new Size(270, 135);
            this.schemeGroupBox.Text = " PWM Modulation (0x25): ";
            // 
            // automuteGroupBox
            // 
            AddCombo(automuteGroupBox, 10, 10, 22, 370, "I/O automute delay:", C.IOAutomuteDelay,
                C.IOAutomuteDelay1, C.IOAutomuteDelay2, C.IOAutomuteDelay3, C.IOAutomuteDelay4,
                C.IOAutomuteDelay5, C.IOAutomuteDelay6, C.IOAutomuteDelay7, C.IOAutomuteDelay8,
                C.IOAutomuteDelay9, C.IOAutomuteDelay10, C.IOAutomuteDelay11, C.IOAutomuteDelay12,
                C.IOAutomuteDelay13, C.IOAutomuteDelay14, C.IOAutomuteDelay15, C.IOAutomuteDelay16);
            AddCombo(automuteGroupBox, 11, 10, 49, 370, "Input automute threshold:", C.InputAutomuteThreshold,
                C.InputThreshold1, C.InputThreshold2, C.InputThreshold3, C.InputThreshold4,
                C.InputThreshold5, C.InputThreshold6, C.InputThreshold7, C.InputThreshold8,
                C.InputThreshold9, C.InputThreshold10, C.InputThreshold11, C.InputThreshold12,
                C.InputThreshold13, C.InputThreshold14, C.InputThreshold15, C.InputThreshold16);
            AddCombo(automuteGroupBox, 12, 10, 76, 370, "PWM output threshold:", C.PWMOutputThreshold,
                C.PWMOutputThresholdEqualInput_1, C.PWMOutputThreshold1BitMoreThanInput,
                C.PWMOutputThreshold2BitMoreThanInput, C.PWMOutputThreshold3BitMoreThanInput,
                C.PWMOutputThreshold4BitMoreThanInput, C.PWMOutputThreshold5BitMoreThanInput,
                C.PWMOutputThreshold6BitMoreThanInput, C.PWMOutputThreshold7BitMoreThanInput,
                C.PWMOutputThresholdEqualInput_2, C.PWMOutputThreshold1BitLessThanInput,
                C.PWMOutputThreshold2BitLessThanInput, C.PWMOutputThreshold3BitLessThanInput,
                C.PWMOutputThreshold4BitLessThanInput, C.PWMOutputThreshold5BitLessThanInput,
                C.PWMOutputThreshold6BitLessThanInput, C.PWMOutputThreshold7BitLessThanInput);
            AddCombo(automuteGroupBox, 13, 10, 103, 370, "Back-end reset period:", C.PWMOutputBackEnd,
                C.PWMBackEndPeriodLess1MS, C.PWMBackEndPeriodEqual1MS, C.PWMBackEndPeriodEqual2MS,
                C.PWMBackEndPeriodEqual3MS, C.PWMBackEndPeriodEqual4MS, C.PWMBackEndPeriodEqual5MS,
                C.PWMBackEndPeriodEqual6MS, C.PWMBackEndPeriodEqual7MS, C.PWMBackEndPeriodEqual8MS,
                C.PWMBackEndPeriodEqual9MS, C.PWMBackEndPeriodEqual10MS_1, C.PWMBackEndPeriodEqual10MS_2,
                C.PWMBackEndPeriodEqual10MS_3);
            this.automuteGroupBox.Location = new Point(12, 155);
            this.automuteGroupBox.Size = new Size(540, 135);
            this.automuteGroupBox.Text = " Automute (0x14) and PWM Output (0x15): ";
            // 
            // shutdownGroupBox: "All" (key PWMShutdownChAll), then Ch1..Ch8 (key "PWMShutdownCh<n>")
            // 
            for (int i = 0; i < 9; i++)
            {
                CheckBox box = new CheckBox();
                box.AutoSize = true;
                box.Location = new Point(10 + 58 * i, 22);
                box.Text = i == 0 ? "All" : "Ch" + i;
                box.Tag = i == 0 ? C.PWMShutdownChAll : C.PWMShutdownCh + i;
                this.shutdownGroupBox.Controls.Add(box);
                shutdown[i] = box;
            }
            this.shutdownGroupBox.Location = new Point(12, 298);
            this.shutdownGroupBox.Size = new Size(540, 52);
            this.shutdownGroupBox.Text = " PWM Shutdown (0x27): ";
            // 
            // closeButton
            // 
            this.closeButton.Location = new Point(477, 360);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // PWMFrame
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(564, 395);
            this.Controls.Add(this.modulationGroupBox);
            this.Controls.Add(this.schemeGroupBox);
            this.Controls.Add(this.automuteGroupBox);
            this.Controls.Add(this.shutdownGroupBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PWMFrame";
            this.Text = "PWM";
            this.ResumeLayout(false);
        }
    }
}
