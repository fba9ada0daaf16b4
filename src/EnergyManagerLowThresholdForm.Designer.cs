namespace CalteZa.Gde
{
    partial class EnergyManagerLowThresholdForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.satellitelabel = new System.Windows.Forms.Label();
            this.satellitenumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sublabel = new System.Windows.Forms.Label();
            this.subnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.closebutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.satellitenumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subnumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // satellitelabel
            // 
            this.satellitelabel.AutoSize = true;
            this.satellitelabel.Location = new System.Drawing.Point(12, 16);
            this.satellitelabel.Name = "satellitelabel";
            this.satellitelabel.Size = new System.Drawing.Size(150, 13);
            this.satellitelabel.TabIndex = 0;
            this.satellitelabel.Text = "Satellite low threshold (dB):";
            // 
            // satellitenumericUpDown
            // 
            this.satellitenumericUpDown.DecimalPlaces = 2;
            this.satellitenumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.satellitenumericUpDown.Location = new System.Drawing.Point(170, 14);
            this.satellitenumericUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.satellitenumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.satellitenumericUpDown.Name = "satellitenumericUpDown";
            this.satellitenumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.satellitenumericUpDown.TabIndex = 1;
            this.satellitenumericUpDown.Tag = "EnergyManagerSatelliteLowThreshold";
            // 
            // sublabel
            // 
            this.sublabel.AutoSize = true;
            this.sublabel.Location = new System.Drawing.Point(12, 46);
            this.sublabel.Name = "sublabel";
            this.sublabel.Size = new System.Drawing.Size(130, 13);
            this.sublabel.TabIndex = 2;
            this.sublabel.Text = "Sub low threshold (dB):";
            // 
            // subnumericUpDown
            // 
            this.subnumericUpDown.DecimalPlaces = 2;
            this.subnumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.subnumericUpDown.Location = new System.Drawing.Point(170, 44);
            this.subnumericUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.subnumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.subnumericUpDown.Name = "subnumericUpDown";
            this.subnumericUpDown.Size = new System.Drawing.Size(74, 20);
            this.subnumericUpDown.TabIndex = 3;
            this.subnumericUpDown.Tag = "EnergyManagerSubLowThreshold";
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(169, 78);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 4;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // EnergyManagerLowThresholdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 113);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.subnumericUpDown);
            this.Controls.Add(this.sublabel);
            this.Controls.Add(this.satellitenumericUpDown);
            this.Controls.Add(this.satellitelabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnergyManagerLowThresholdForm";
            this.Text = "Low Threshold (0xBC, 0xBE)";
            ((System.ComponentModel.ISupportInitialize)(this.satellitenumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subnumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label satellitelabel;
        private System.Windows.Forms.NumericUpDown satellitenumericUpDown;
        private System.Windows.Forms.Label sublabel;
        private System.Windows.Forms.NumericUpDown subnumericUpDown;
        private System.Windows.Forms.Button closebutton;
    }
}
