namespace CalteZa.Gde
{
    partial class XbarMixerForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox mixergroupBox;
        /// <summary>
        /// gains[channel-1, input-1] holds the linear gain of input i into DAP channel j; its Tag
        /// is the model key "Xij".
        /// </summary>
        private System.Windows.Forms.NumericUpDown[,] gains = new System.Windows.Forms.NumericUpDown[8, 8];
        private System.Windows.Forms.Button closebutton;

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
            this.mixergroupBox = new System.Windows.Forms.GroupBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.mixergroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mixergroupBox: a row a DAP channel, a column an input
            // 
            for (int j = 1; j <= 8; j++)
            {
                System.Windows.Forms.Label columnLabel = new System.Windows.Forms.Label();
                columnLabel.AutoSize = true;
                columnLabel.Location = new System.Drawing.Point(20 + 64 * j, 20);
                columnLabel.Text = "Input " + j;
                System.Windows.Forms.Label rowLabel = new System.Windows.Forms.Label();
                rowLabel.AutoSize = true;
                rowLabel.Location = new System.Drawing.Point(10, 16 + 26 * j);
                rowLabel.Text = "Channel " + j;
                this.mixergroupBox.Controls.Add(columnLabel);
                this.mixergroupBox.Controls.Add(rowLabel);
                for (int i = 1; i <= 8; i++)
                {
                    System.Windows.Forms.NumericUpDown box = new System.Windows.Forms.NumericUpDown();
                    ((System.ComponentModel.ISupportInitialize)(box)).BeginInit();
                    box.DecimalPlaces = 3;
                    box.Increment = 0.125m;
                    box.Minimum = -4m;
                    box.Maximum = 4m;
                    box.Location = new System.Drawing.Point(20 + 64 * i, 14 + 26 * j);
                    box.Size = new System.Drawing.Size(58, 20);
                    box.TabIndex = 8 * (j - 1) + i - 1;
                    box.Tag = "X" + i + j;
                    ((System.ComponentModel.ISupportInitialize)(box)).EndInit();
                    this.mixergroupBox.Controls.Add(box);
                    this.gains[j - 1, i - 1] = box;
                }
            }
            this.mixergroupBox.Location = new System.Drawing.Point(12, 12);
            this.mixergroupBox.Name = "mixergroupBox";
            this.mixergroupBox.Size = new System.Drawing.Size(600, 250);
            this.mixergroupBox.TabStop = false;
            this.mixergroupBox.Text = " Input Mixer (linear gain, -4 to 4): ";
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(537, 272);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 64;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // XbarMixerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 307);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.mixergroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "XbarMixerForm";
            this.Text = "Input Mixer (0x41-0x48)";
            this.mixergroupBox.ResumeLayout(false);
            this.mixergroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
