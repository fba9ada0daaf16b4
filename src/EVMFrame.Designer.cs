namespace CalteZa.Gde
{
    partial class EVMFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.label1 = new System.Windows.Forms.Label();
			this.currentRatecomboBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.currentDevicecomboBox = new System.Windows.Forms.ComboBox();
			this.toneModecheckBox = new System.Windows.Forms.CheckBox();
			this.drcModecheckBox = new System.Windows.Forms.CheckBox();
			this.closebutton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnApply = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(99, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Current Rate (KHz):";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// currentRatecomboBox
			// 
			this.currentRatecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.currentRatecomboBox.FormattingEnabled = true;
			this.currentRatecomboBox.Items.AddRange(new object[] {
            "32",
            "48",
            "96",
            "192"});
			this.currentRatecomboBox.Location = new System.Drawing.Point(109, 17);
			this.currentRatecomboBox.Name = "currentRatecomboBox";
			this.currentRatecomboBox.Size = new System.Drawing.Size(77, 21);
			this.currentRatecomboBox.TabIndex = 1;
			this.currentRatecomboBox.SelectedIndexChanged += new System.EventHandler(this.currentRatecomboBox_SelectedIndexChanged);
			this.currentRatecomboBox.SelectedValueChanged += new System.EventHandler(this.currentRatecomboBox_SelectedValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Current Device:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// currentDevicecomboBox
			// 
			this.currentDevicecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.currentDevicecomboBox.FormattingEnabled = true;
			this.currentDevicecomboBox.Items.AddRange(new object[] {
            "5538"});
			this.currentDevicecomboBox.Location = new System.Drawing.Point(109, 47);
			this.currentDevicecomboBox.Name = "currentDevicecomboBox";
			this.currentDevicecomboBox.Size = new System.Drawing.Size(77, 21);
			this.currentDevicecomboBox.TabIndex = 3;
			this.currentDevicecomboBox.SelectedValueChanged += new System.EventHandler(this.currentDevicecomboBox_SelectedValueChanged);
			// 
			// toneModecheckBox
			// 
			this.toneModecheckBox.AutoSize = true;
			this.toneModecheckBox.Location = new System.Drawing.Point(9, 78);
			this.toneModecheckBox.Name = "toneModecheckBox";
			this.toneModecheckBox.Size = new System.Drawing.Size(81, 17);
			this.toneModecheckBox.TabIndex = 4;
			this.toneModecheckBox.Text = "Tone Mode";
			this.toneModecheckBox.UseVisualStyleBackColor = true;
			this.toneModecheckBox.CheckedChanged += new System.EventHandler(this.toneModecheckBox_CheckedChanged);
			// 
			// drcModecheckBox
			// 
			this.drcModecheckBox.AutoSize = true;
			this.drcModecheckBox.Location = new System.Drawing.Point(9, 101);
			this.drcModecheckBox.Name = "drcModecheckBox";
			this.drcModecheckBox.Size = new System.Drawing.Size(79, 17);
			this.drcModecheckBox.TabIndex = 5;
			this.drcModecheckBox.Text = "DRC Mode";
			this.drcModecheckBox.UseVisualStyleBackColor = true;
			this.drcModecheckBox.CheckedChanged += new System.EventHandler(this.drcModecheckBox_CheckedChanged);
			// 
			// closebutton
			// 
			this.closebutton.Location = new System.Drawing.Point(100, 155);
			this.closebutton.Name = "closebutton";
			this.closebutton.Size = new System.Drawing.Size(75, 23);
			this.closebutton.TabIndex = 6;
			this.closebutton.Text = "Close";
			this.closebutton.UseVisualStyleBackColor = true;
			this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.currentRatecomboBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.currentDevicecomboBox);
			this.groupBox1.Location = new System.Drawing.Point(12, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(244, 140);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(181, 155);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 8;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			// 
			// EVMFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(268, 190);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.closebutton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "EVMFrame";
			this.Text = "EVM";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox currentRatecomboBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox currentDevicecomboBox;
		private System.Windows.Forms.CheckBox toneModecheckBox;
		private System.Windows.Forms.CheckBox drcModecheckBox;
		private System.Windows.Forms.Button closebutton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnApply;
    }
}
