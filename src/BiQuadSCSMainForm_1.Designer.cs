namespace BiQuad
{
    partial class BiQuadSCSMainForm_1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label nameLabel;
        public System.Windows.Forms.GroupBox filterDatagroupBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button closeButton;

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
            this.nameLabel = new System.Windows.Forms.Label();
            this.filterDatagroupBox = new System.Windows.Forms.GroupBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 9);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.TabIndex = 0;
            // 
            // filterDatagroupBox
            // 
            this.filterDatagroupBox.Location = new System.Drawing.Point(12, 28);
            this.filterDatagroupBox.Name = "filterDatagroupBox";
            this.filterDatagroupBox.Size = new System.Drawing.Size(740, 70);
            this.filterDatagroupBox.TabIndex = 1;
            this.filterDatagroupBox.TabStop = false;
            this.filterDatagroupBox.Text = "Filter";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.ForeColor = System.Drawing.Color.Red;
            this.statusLabel.Location = new System.Drawing.Point(12, 110);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.TabIndex = 2;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(677, 106);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // BiQuadSCSMainForm_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 139);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.filterDatagroupBox);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BiQuadSCSMainForm_1";
            this.Text = "Biquad Filters ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
