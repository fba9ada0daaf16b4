namespace CalteZa.Gde
{
    partial class BiquadFrame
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
            this.biquadGroupBox = new System.Windows.Forms.GroupBox();
            this.Ch8_BQgroupBox = new System.Windows.Forms.GroupBox();
            this.ch8_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch8_bq_button = new System.Windows.Forms.Button();
            this.Ch7_BQgroupBox = new System.Windows.Forms.GroupBox();
            this.ch7_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch7_bq_button = new System.Windows.Forms.Button();
            this.Ch6_BQgroupBox = new System.Windows.Forms.GroupBox();
            this.ch6_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch6_bq_button = new System.Windows.Forms.Button();
            this.Ch5_BQgroupBox = new System.Windows.Forms.GroupBox();
            this.ch5_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch5_bq_button = new System.Windows.Forms.Button();
            this.Ch4_BQgroupBox = new System.Windows.Forms.GroupBox();
            this.ch4_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch4_bq_button = new System.Windows.Forms.Button();
            this.Ch3_BQgroupBox = new System.Windows.Forms.GroupBox();
            this.ch3_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch3_bq_button = new System.Windows.Forms.Button();
            this.Ch2_BQgroupbox = new System.Windows.Forms.GroupBox();
            this.ch2_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch2_bq_button = new System.Windows.Forms.Button();
            this.Ch1_BQgroupBox = new System.Windows.Forms.GroupBox();
            this.ch1_bqcheckBox = new System.Windows.Forms.CheckBox();
            this.ch1_bq_button = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.biquadGroupBox.SuspendLayout();
            this.Ch8_BQgroupBox.SuspendLayout();
            this.Ch7_BQgroupBox.SuspendLayout();
            this.Ch6_BQgroupBox.SuspendLayout();
            this.Ch5_BQgroupBox.SuspendLayout();
            this.Ch4_BQgroupBox.SuspendLayout();
            this.Ch3_BQgroupBox.SuspendLayout();
            this.Ch2_BQgroupbox.SuspendLayout();
            this.Ch1_BQgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // biquadGroupBox
            // 
            this.biquadGroupBox.Controls.Add(this.Ch8_BQgroupBox);
            this.biquadGroupBox.Controls.Add(this.Ch7_BQgroupBox);
            this.biquadGroupBox.Controls.Add(this.Ch6_BQgroupBox);
            this.biquadGroupBox.Controls.Add(this.Ch5_BQgroupBox);
            this.biquadGroupBox.Controls.Add(this.Ch4_BQgroupBox);
            this.biquadGroupBox.Controls.Add(this.Ch3_BQgroupBox);
            this.biquadGroupBox.Controls.Add(this.Ch2_BQgroupbox);
            this.biquadGroupBox.Controls.Add(this.Ch1_BQgroupBox);
            this.biquadGroupBox.Location = new System.Drawing.Point(12, 12);
            this.biquadGroupBox.Name = "biquadGroupBox";
            this.biquadGroupBox.Size = new System.Drawing.Size(236, 422);
            this.biquadGroupBox.TabIndex = 7;
            this.biquadGroupBox.TabStop = false;
            this.biquadGroupBox.Text = " BiQuads: ";
            // 
            // Ch8_BQgroupBox
            // 
            this.Ch8_BQgroupBox.Controls.Add(this.ch8_bqcheckBox);
            this.Ch8_BQgroupBox.Controls.Add(this.ch8_bq_button);
            this.Ch8_BQgroupBox.Location = new System.Drawing.Point(14, 362);
            this.Ch8_BQgroupBox.Name = "Ch8_BQgroupBox";
            this.Ch8_BQgroupBox.Size = new System.Drawing.Size(208, 46);
            this.Ch8_BQgroupBox.TabIndex = 18;
            this.Ch8_BQgroupBox.TabStop = false;
            this.Ch8_BQgroupBox.Text = " X82 - X88: ";
            // 
            // ch8_bqcheckBox
            // 
            this.ch8_bqcheckBox.AutoSize = true;
            this.ch8_bqcheckBox.Checked = true;
            this.ch8_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch8_bqcheckBox.Location = new System.Drawing.Point(11, 17);
            this.ch8_bqcheckBox.Name = "ch8_bqcheckBox";
            this.ch8_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch8_bqcheckBox.TabIndex = 18;
            this.ch8_bqcheckBox.Tag = "ch8_bq";
            this.ch8_bqcheckBox.Text = "Enable";
            this.ch8_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch8_bq_button
            // 
            this.ch8_bq_button.Location = new System.Drawing.Point(121, 14);
            this.ch8_bq_button.Name = "ch8_bq_button";
            this.ch8_bq_button.Size = new System.Drawing.Size(75, 23);
            this.ch8_bq_button.TabIndex = 7;
            this.ch8_bq_button.Tag = "Ch8_BQ";
            this.ch8_bq_button.Text = "Ch8_BQ";
            this.ch8_bq_button.UseVisualStyleBackColor = true;
            // 
            // Ch7_BQgroupBox
            // 
            this.Ch7_BQgroupBox.Controls.Add(this.ch7_bqcheckBox);
            this.Ch7_BQgroupBox.Controls.Add(this.ch7_bq_button);
            this.Ch7_BQgroupBox.Location = new System.Drawing.Point(14, 313);
            this.Ch7_BQgroupBox.Name = "Ch7_BQgroupBox";
            this.Ch7_BQgroupBox.Size = new System.Drawing.Size(208, 46);
            this.Ch7_BQgroupBox.TabIndex = 17;
            this.Ch7_BQgroupBox.TabStop = false;
            this.Ch7_BQgroupBox.Text = " X7B - X81: ";
            // 
            // ch7_bqcheckBox
            // 
            this.ch7_bqcheckBox.AutoSize = true;
            this.ch7_bqcheckBox.Checked = true;
            this.ch7_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch7_bqcheckBox.Location = new System.Drawing.Point(11, 17);
            this.ch7_bqcheckBox.Name = "ch7_bqcheckBox";
            this.ch7_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch7_bqcheckBox.TabIndex = 17;
            this.ch7_bqcheckBox.Tag = "ch7_bq";
            this.ch7_bqcheckBox.Text = "Enable";
            this.ch7_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch7_bq_button
            // 
            this.ch7_bq_button.Location = new System.Drawing.Point(122, 14);
            this.ch7_bq_button.Name = "ch7_bq_button";
            this.ch7_bq_button.Size = new System.Drawing.Size(75, 23);
            this.ch7_bq_button.TabIndex = 9;
            this.ch7_bq_button.Tag = "Ch7_BQ";
            this.ch7_bq_button.Text = "Ch7_BQ";
            this.ch7_bq_button.UseVisualStyleBackColor = true;
            // 
            // Ch6_BQgroupBox
            // 
            this.Ch6_BQgroupBox.Controls.Add(this.ch6_bqcheckBox);
            this.Ch6_BQgroupBox.Controls.Add(this.ch6_bq_button);
            this.Ch6_BQgroupBox.Location = new System.Drawing.Point(14, 264);
            this.Ch6_BQgroupBox.Name = "Ch6_BQgroupBox";
            this.Ch6_BQgroupBox.Size = new System.Drawing.Size(208, 46);
            this.Ch6_BQgroupBox.TabIndex = 16;
            this.Ch6_BQgroupBox.TabStop = false;
            this.Ch6_BQgroupBox.Text = " X74 - X7A: ";
            // 
            // ch6_bqcheckBox
            // 
            this.ch6_bqcheckBox.AutoSize = true;
            this.ch6_bqcheckBox.Checked = true;
            this.ch6_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch6_bqcheckBox.Location = new System.Drawing.Point(11, 18);
            this.ch6_bqcheckBox.Name = "ch6_bqcheckBox";
            this.ch6_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch6_bqcheckBox.TabIndex = 16;
            this.ch6_bqcheckBox.Tag = "ch6_bq";
            this.ch6_bqcheckBox.Text = "Enable";
            this.ch6_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch6_bq_button
            // 
            this.ch6_bq_button.Location = new System.Drawing.Point(121, 15);
            this.ch6_bq_button.Name = "ch6_bq_button";
            this.ch6_bq_button.Size = new System.Drawing.Size(75, 23);
            this.ch6_bq_button.TabIndex = 8;
            this.ch6_bq_button.Tag = "Ch6_BQ";
            this.ch6_bq_button.Text = "Ch6_BQ";
            this.ch6_bq_button.UseVisualStyleBackColor = true;
            // 
            // Ch5_BQgroupBox
            // 
            this.Ch5_BQgroupBox.Controls.Add(this.ch5_bqcheckBox);
            this.Ch5_BQgroupBox.Controls.Add(this.ch5_bq_button);
            this.Ch5_BQgroupBox.Location = new System.Drawing.Point(14, 215);
            this.Ch5_BQgroupBox.Name = "Ch5_BQgroupBox";
            this.Ch5_BQgroupBox.Size = new System.Drawing.Size(208, 46);
            this.Ch5_BQgroupBox.TabIndex = 15;
            this.Ch5_BQgroupBox.TabStop = false;
            this.Ch5_BQgroupBox.Text = " X6D - X73: ";
            // 
            // ch5_bqcheckBox
            // 
            this.ch5_bqcheckBox.AutoSize = true;
            this.ch5_bqcheckBox.Checked = true;
            this.ch5_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch5_bqcheckBox.Location = new System.Drawing.Point(11, 17);
            this.ch5_bqcheckBox.Name = "ch5_bqcheckBox";
            this.ch5_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch5_bqcheckBox.TabIndex = 15;
            this.ch5_bqcheckBox.Tag = "ch5_bq";
            this.ch5_bqcheckBox.Text = "Enable";
            this.ch5_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch5_bq_button
            // 
            this.ch5_bq_button.Location = new System.Drawing.Point(121, 14);
            this.ch5_bq_button.Name = "ch5_bq_button";
            this.ch5_bq_button.Size = new System.Drawing.Size(75, 23);
            this.ch5_bq_button.TabIndex = 7;
            this.ch5_bq_button.Tag = "Ch5_BQ";
            this.ch5_bq_button.Text = "Ch5_BQ";
            this.ch5_bq_button.UseVisualStyleBackColor = true;
            // 
            // Ch4_BQgroupBox
            // 
            this.Ch4_BQgroupBox.Controls.Add(this.ch4_bqcheckBox);
            this.Ch4_BQgroupBox.Controls.Add(this.ch4_bq_button);
            this.Ch4_BQgroupBox.Location = new System.Drawing.Point(14, 166);
            this.Ch4_BQgroupBox.Name = "Ch4_BQgroupBox";
            this.Ch4_BQgroupBox.Size = new System.Drawing.Size(208, 46);
            this.Ch4_BQgroupBox.TabIndex = 14;
            this.Ch4_BQgroupBox.TabStop = false;
            this.Ch4_BQgroupBox.Text = " X66 - X6C: ";
            // 
            // ch4_bqcheckBox
            // 
            this.ch4_bqcheckBox.AutoSize = true;
            this.ch4_bqcheckBox.Checked = true;
            this.ch4_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch4_bqcheckBox.Location = new System.Drawing.Point(11, 17);
            this.ch4_bqcheckBox.Name = "ch4_bqcheckBox";
            this.ch4_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch4_bqcheckBox.TabIndex = 14;
            this.ch4_bqcheckBox.Tag = "ch4_bq";
            this.ch4_bqcheckBox.Text = "Enable";
            this.ch4_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch4_bq_button
            // 
            this.ch4_bq_button.Location = new System.Drawing.Point(122, 14);
            this.ch4_bq_button.Name = "ch4_bq_button";
            this.ch4_bq_button.Size = new System.Drawing.Size(75, 23);
            this.ch4_bq_button.TabIndex = 3;
            this.ch4_bq_button.Tag = "Ch4_BQ";
            this.ch4_bq_button.Text = "Ch4_BQ";
            this.ch4_bq_button.UseVisualStyleBackColor = true;
            // 
            // Ch3_BQgroupBox
            // 
            this.Ch3_BQgroupBox.Controls.Add(this.ch3_bqcheckBox);
            this.Ch3_BQgroupBox.Controls.Add(this.ch3_bq_button);
            this.Ch3_BQgroupBox.Location = new System.Drawing.Point(14, 117);
            this.Ch3_BQgroupBox.Name = "Ch3_BQgroupBox";
            this.Ch3_BQgroupBox.Size = new System.Drawing.Size(208, 46);
            this.Ch3_BQgroupBox.TabIndex = 13;
            this.Ch3_BQgroupBox.TabStop = false;
            this.Ch3_BQgroupBox.Text = " X5F - X65: ";
            // 
            // ch3_bqcheckBox
            // 
            this.ch3_bqcheckBox.AutoSize = true;
            this.ch3_bqcheckBox.Checked = true;
            this.ch3_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch3_bqcheckBox.Location = new System.Drawing.Point(11, 17);
            this.ch3_bqcheckBox.Name = "ch3_bqcheckBox";
            this.ch3_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch3_bqcheckBox.TabIndex = 13;
            this.ch3_bqcheckBox.Tag = "ch3_bq";
            this.ch3_bqcheckBox.Text = "Enable";
            this.ch3_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch3_bq_button
            // 
            this.ch3_bq_button.Location = new System.Drawing.Point(122, 14);
            this.ch3_bq_button.Name = "ch3_bq_button";
            this.ch3_bq_button.Size = new System.Drawing.Size(74, 23);
            this.ch3_bq_button.TabIndex = 2;
            this.ch3_bq_button.Tag = "Ch3_BQ";
            this.ch3_bq_button.Text = "Ch3_BQ";
            this.ch3_bq_button.UseVisualStyleBackColor = true;
            // 
            // Ch2_BQgroupbox
            // 
            this.Ch2_BQgroupbox.Controls.Add(this.ch2_bqcheckBox);
            this.Ch2_BQgroupbox.Controls.Add(this.ch2_bq_button);
            this.Ch2_BQgroupbox.Location = new System.Drawing.Point(13, 68);
            this.Ch2_BQgroupbox.Name = "Ch2_BQgroupbox";
            this.Ch2_BQgroupbox.Size = new System.Drawing.Size(208, 46);
            this.Ch2_BQgroupbox.TabIndex = 12;
            this.Ch2_BQgroupbox.TabStop = false;
            this.Ch2_BQgroupbox.Text = " X58 - X5E: ";
            // 
            // ch2_bqcheckBox
            // 
            this.ch2_bqcheckBox.AutoSize = true;
            this.ch2_bqcheckBox.Checked = true;
            this.ch2_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch2_bqcheckBox.Location = new System.Drawing.Point(11, 17);
            this.ch2_bqcheckBox.Name = "ch2_bqcheckBox";
            this.ch2_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch2_bqcheckBox.TabIndex = 12;
            this.ch2_bqcheckBox.Tag = "ch2_bq";
            this.ch2_bqcheckBox.Text = "Enable";
            this.ch2_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch2_bq_button
            // 
            this.ch2_bq_button.Location = new System.Drawing.Point(122, 14);
            this.ch2_bq_button.Name = "ch2_bq_button";
            this.ch2_bq_button.Size = new System.Drawing.Size(75, 23);
            this.ch2_bq_button.TabIndex = 1;
            this.ch2_bq_button.Tag = "Ch2_BQ";
            this.ch2_bq_button.Text = "Ch2_BQ";
            this.ch2_bq_button.UseVisualStyleBackColor = true;
            // 
            // Ch1_BQgroupBox
            // 
            this.Ch1_BQgroupBox.Controls.Add(this.ch1_bqcheckBox);
            this.Ch1_BQgroupBox.Controls.Add(this.ch1_bq_button);
            this.Ch1_BQgroupBox.Location = new System.Drawing.Point(14, 17);
            this.Ch1_BQgroupBox.Name = "Ch1_BQgroupBox";
            this.Ch1_BQgroupBox.Size = new System.Drawing.Size(208, 46);
            this.Ch1_BQgroupBox.TabIndex = 11;
            this.Ch1_BQgroupBox.TabStop = false;
            this.Ch1_BQgroupBox.Text = " X51 - X57: ";
            // 
            // ch1_bqcheckBox
            // 
            this.ch1_bqcheckBox.AutoSize = true;
            this.ch1_bqcheckBox.Checked = true;
            this.ch1_bqcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch1_bqcheckBox.Location = new System.Drawing.Point(11, 17);
            this.ch1_bqcheckBox.Name = "ch1_bqcheckBox";
            this.ch1_bqcheckBox.Size = new System.Drawing.Size(59, 17);
            this.ch1_bqcheckBox.TabIndex = 11;
            this.ch1_bqcheckBox.Tag = "ch1_bq";
            this.ch1_bqcheckBox.Text = "Enable";
            this.ch1_bqcheckBox.UseVisualStyleBackColor = true;
            // 
            // ch1_bq_button
            // 
            this.ch1_bq_button.Location = new System.Drawing.Point(122, 14);
            this.ch1_bq_button.Name = "ch1_bq_button";
            this.ch1_bq_button.Size = new System.Drawing.Size(75, 23);
            this.ch1_bq_button.TabIndex = 0;
            this.ch1_bq_button.Tag = "Ch1_BQ";
            this.ch1_bq_button.Text = "Ch1_BQ";
            this.ch1_bq_button.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(92, 444);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 8;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(173, 444);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // BiquadFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 478);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.biquadGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BiquadFrame";
            this.Text = "BiQuads  (0x51-0x88)";
            this.biquadGroupBox.ResumeLayout(false);
            this.Ch8_BQgroupBox.ResumeLayout(false);
            this.Ch8_BQgroupBox.PerformLayout();
            this.Ch7_BQgroupBox.ResumeLayout(false);
            this.Ch7_BQgroupBox.PerformLayout();
            this.Ch6_BQgroupBox.ResumeLayout(false);
            this.Ch6_BQgroupBox.PerformLayout();
            this.Ch5_BQgroupBox.ResumeLayout(false);
            this.Ch5_BQgroupBox.PerformLayout();
            this.Ch4_BQgroupBox.ResumeLayout(false);
            this.Ch4_BQgroupBox.PerformLayout();
            this.Ch3_BQgroupBox.ResumeLayout(false);
            this.Ch3_BQgroupBox.PerformLayout();
            this.Ch2_BQgroupbox.ResumeLayout(false);
            this.Ch2_BQgroupbox.PerformLayout();
            this.Ch1_BQgroupBox.ResumeLayout(false);
            this.Ch1_BQgroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox biquadGroupBox;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox Ch8_BQgroupBox;
        private System.Windows.Forms.CheckBox ch8_bqcheckBox;
        private System.Windows.Forms.Button ch8_bq_button;
        private System.Windows.Forms.GroupBox Ch7_BQgroupBox;
        private System.Windows.Forms.CheckBox ch7_bqcheckBox;
        private System.Windows.Forms.Button ch7_bq_button;
        private System.Windows.Forms.GroupBox Ch6_BQgroupBox;
        private System.Windows.Forms.CheckBox ch6_bqcheckBox;
        private System.Windows.Forms.Button ch6_bq_button;
        private System.Windows.Forms.GroupBox Ch5_BQgroupBox;
        private System.Windows.Forms.CheckBox ch5_bqcheckBox;
        private System.Windows.Forms.Button ch5_bq_button;
        private System.Windows.Forms.GroupBox Ch4_BQgroupBox;
        private System.Windows.Forms.CheckBox ch4_bqcheckBox;
        private System.Windows.Forms.Button ch4_bq_button;
        private System.Windows.Forms.GroupBox Ch3_BQgroupBox;
        private System.Windows.Forms.CheckBox ch3_bqcheckBox;
        private System.Windows.Forms.Button ch3_bq_button;
        private System.Windows.Forms.GroupBox Ch2_BQgroupbox;
        private System.Windows.Forms.CheckBox ch2_bqcheckBox;
        private System.Windows.Forms.Button ch2_bq_button;
        private System.Windows.Forms.GroupBox Ch1_BQgroupBox;
        private System.Windows.Forms.CheckBox ch1_bqcheckBox;
        private System.Windows.Forms.Button ch1_bq_button;
        private System.Windows.Forms.Button btnApply;

    }
}
