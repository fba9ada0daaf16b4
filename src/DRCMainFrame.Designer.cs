namespace CalteZa.Gde
{
    partial class DRCMainFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox drcControlcheckBox;
        private System.Windows.Forms.GroupBox curvegroupBox;
        private System.Windows.Forms.NumericUpDown t1numericUpDown;
        private System.Windows.Forms.NumericUpDown expansionnumericUpDown;
        private System.Windows.Forms.NumericUpDown t2numericUpDown;
        private System.Windows.Forms.NumericUpDown compressionnumericUpDown;
        private System.Windows.Forms.GroupBox timegroupBox;
        private System.Windows.Forms.NumericUpDown energynumericUpDown;
        private System.Windows.Forms.NumericUpDown attacknumericUpDown;
        private System.Windows.Forms.NumericUpDown decaynumericUpDown;
        private System.Windows.Forms.Button channelsbutton;
        private System.Windows.Forms.Button closebutton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a label and a number box to the group; the box's Tag is the model key it edits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown AddBox(System.Windows.Forms.GroupBox group, string text, string key,
            int y, decimal min, decimal max, int places, decimal step)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(10, y + 3);
            label.Text = text;
            System.Windows.Forms.NumericUpDown box = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(box)).BeginInit();
            box.DecimalPlaces = places;
            box.Increment = step;
            box.Minimum = min;
            box.Maximum = max;
            box.Location = new System.Drawing.Point(180, y);
            box.Size = new System.Drawing.Size(80, 20);
            box.Tag = key;
            ((System.ComponentModel.ISupportInitialize)(box)).EndInit();
            group.Controls.Add(label);
            group.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.drcControlcheckBox = new System.Windows.Forms.CheckBox();
            this.curvegroupBox = new System.Windows.Forms.GroupBox();
            this.timegroupBox = new System.Windows.Forms.GroupBox();
            this.channelsbutton = new System.Windows.Forms.Button();
            this.closebutton = new System.Windows.Forms.Button();
            this.curvegroupBox.SuspendLayout();
            this.timegroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // drcControlcheckBox
            // 
            this.drcControlcheckBox.AutoSize = true;
            this.drcControlcheckBox.Location = new System.Drawing.Point(12, 12);
            this.drcControlcheckBox.Name = "drcControlcheckBox";
            this.drcControlcheckBox.TabIndex = 0;
            this.drcControlcheckBox.Tag = SCSGUIConstants.DRCControl;
            this.drcControlcheckBox.Text = "DRC enabled";
            this.drcControlcheckBox.UseVisualStyleBackColor = true;
            // 
            // curvegroupBox
            // 
            this.t1numericUpDown = AddBox(this.curvegroupBox, "Expansion threshold T1 (dB):", SCSGUIConstants.T1_inputGuiValue, 20, -100m, 24m, 1, 0.5m);
            this.expansionnumericUpDown = AddBox(this.curvegroupBox, "Expansion ratio (below T1):", SCSGUIConstants.k0GuiValue, 46, 0.1m, 1m, 2, 0.01m);
            this.t2numericUpDown = AddBox(this.curvegroupBox, "Compression threshold T2 (dB):", SCSGUIConstants.T2_inputGuiValue, 72, -100m, 24m, 1, 0.5m);
            this.compressionnumericUpDown = AddBox(this.curvegroupBox, "Compression ratio (above T2):", SCSGUIConstants.k2GuiValue, 98, 1m, 100m, 1, 0.5m);
            this.curvegroupBox.Location = new System.Drawing.Point(12, 38);
            this.curvegroupBox.Name = "curvegroupBox";
            this.curvegroupBox.Size = new System.Drawing.Size(275, 128);
            this.curvegroupBox.TabIndex = 1;
            this.curvegroupBox.TabStop = false;
            this.curvegroupBox.Text = " Compression curve: ";
            // 
            // timegroupBox
            // 
            this.energynumericUpDown = AddBox(this.timegroupBox, "Energy time (ms):", SCSGUIConstants.Energy, 20, 0.1m, 10000m, 1, 1m);
            this.attacknumericUpDown = AddBox(this.timegroupBox, "Attack time (ms):", SCSGUIConstants.Attack, 46, 0.1m, 10000m, 1, 1m);
            this.decaynumericUpDown = AddBox(this.timegroupBox, "Decay time (ms):", SCSGUIConstants.Decay, 72, 0.1m, 10000m, 1, 1m);
            this.timegroupBox.Location = new System.Drawing.Point(12, 172);
            this.timegroupBox.Name = "timegroupBox";
            this.timegroupBox.Size = new System.Drawing.Size(275, 102);
            this.timegroupBox.TabIndex = 2;
            this.timegroupBox.TabStop = false;
            this.timegroupBox.Text = " Time constants: ";
            // 
            // channelsbutton
            // 
            this.channelsbutton.Location = new System.Drawing.Point(12, 284);
            this.channelsbutton.Name = "channelsbutton";
            this.channelsbutton.Size = new System.Drawing.Size(120, 23);
            this.channelsbutton.TabIndex = 3;
            this.channelsbutton.Text = "Channel Controls...";
            this.channelsbutton.UseVisualStyleBackColor = true;
            this.channelsbutton.Click += new System.EventHandler(this.channelsbutton_Click);
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(212, 284);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 4;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // DRCMainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 319);
            this.Controls.Add(this.drcControlcheckBox);
            this.Controls.Add(this.curvegroupBox);
            this.Controls.Add(this.timegroupBox);
            this.Controls.Add(this.channelsbutton);
            this.Controls.Add(this.closebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DRCMainFrame";
            this.curvegroupBox.ResumeLayout(false);
            this.curvegroupBox.PerformLayout();
            this.timegroupBox.ResumeLayout(false);
            this.timegroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
