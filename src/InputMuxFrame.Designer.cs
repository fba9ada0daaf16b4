namespace CalteZa.Gde
{
    partial class InputMuxFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox sourcesgroupBox;
        /// <summary>Ch1_Source..Ch8_Source boxes; each Tag is its model key.</summary>
        private System.Windows.Forms.ComboBox[] sourcecomboBoxes = new System.Windows.Forms.ComboBox[8];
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
            this.sourcesgroupBox = new System.Windows.Forms.GroupBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.sourcesgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // sourcesgroupBox: one label and one source box a channel
            // 
            for (int i = 0; i < 8; i++)
            {
                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(17, 27 + 27 * i);
                label.Text = "Ch" + (i + 1) + "_Source:";
                System.Windows.Forms.ComboBox box = new System.Windows.Forms.ComboBox();
                box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                // A 3-bit field: source index 0..7.
                box.Items.AddRange(new object[] {
                    SCSGUIConstants.SDIN1_L, SCSGUIConstants.SDIN1_R, SCSGUIConstants.SDIN2_L, SCSGUIConstants.SDIN2_R,
                    SCSGUIConstants.SDIN3_L, SCSGUIConstants.SDIN3_R, SCSGUIConstants.SDIN4_L, SCSGUIConstants.SDIN4_R });
                box.Location = new System.Drawing.Point(90, 24 + 27 * i);
                box.Size = new System.Drawing.Size(90, 21);
                box.TabIndex = i;
                box.Tag = "Ch" + (i + 1) + "_Source";
                this.sourcesgroupBox.Controls.Add(label);
                this.sourcesgroupBox.Controls.Add(box);
                this.sourcecomboBoxes[i] = box;
            }
            this.sourcesgroupBox.Location = new System.Drawing.Point(12, 12);
            this.sourcesgroupBox.Name = "sourcesgroupBox";
            this.sourcesgroupBox.Size = new System.Drawing.Size(200, 245);
            this.sourcesgroupBox.TabStop = false;
            this.sourcesgroupBox.Text = " Input Mux: ";
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(137, 267);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 8;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // InputMuxFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 302);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.sourcesgroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InputMuxFrame";
            this.Text = "Input Mux (0x30-0x33)";
            this.sourcesgroupBox.ResumeLayout(false);
            this.sourcesgroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
