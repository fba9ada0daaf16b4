namespace CalteZa.Gde
{
    partial class ToolsFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox miscgroupBox;
        private System.Windows.Forms.Button deviceAddressbutton;
        public System.Windows.Forms.CheckBox I2cLoggingcheckBox;
        private System.Windows.Forms.Button channelProcessingbutton;
        private System.Windows.Forms.Button structurebutton;
        private System.Windows.Forms.Button closebutton;
        private System.Windows.Forms.Button dumpRegistersButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolsFrame));
            this.miscgroupBox = new System.Windows.Forms.GroupBox();
            this.dumpRegistersButton = new System.Windows.Forms.Button();
            this.channelProcessingbutton = new System.Windows.Forms.Button();
            this.structurebutton = new System.Windows.Forms.Button();
            this.deviceAddressbutton = new System.Windows.Forms.Button();
            this.I2cLoggingcheckBox = new System.Windows.Forms.CheckBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.miscgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // miscgroupBox
            // 
            this.miscgroupBox.Controls.Add(this.dumpRegistersButton);
            this.miscgroupBox.Controls.Add(this.channelProcessingbutton);
            this.miscgroupBox.Controls.Add(this.structurebutton);
            this.miscgroupBox.Controls.Add(this.deviceAddressbutton);
            this.miscgroupBox.Controls.Add(this.I2cLoggingcheckBox);
            this.miscgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miscgroupBox.Location = new System.Drawing.Point(12, 12);
            this.miscgroupBox.Name = "miscgroupBox";
            this.miscgroupBox.Size = new System.Drawing.Size(376, 146);
            this.miscgroupBox.TabIndex = 21;
            this.miscgroupBox.TabStop = false;
            this.miscgroupBox.Text = " Tools: ";
            // 
            // dumpRegistersButton
            // 
            this.dumpRegistersButton.Location = new System.Drawing.Point(255, 22);
            this.dumpRegistersButton.Name = "dumpRegistersButton";
            this.dumpRegistersButton.Size = new System.Drawing.Size(107, 50);
            this.dumpRegistersButton.TabIndex = 5;
            this.dumpRegistersButton.Text = "Dump Registers";
            this.dumpRegistersButton.UseVisualStyleBackColor = true;
            this.dumpRegistersButton.Click += new System.EventHandler(this.dumpRegistersButton_Click);
            // 
            // channelProcessingbutton
            // 
            this.channelProcessingbutton.AutoEllipsis = true;
            this.channelProcessingbutton.Location = new System.Drawing.Point(118, 79);
            this.channelProcessingbutton.Name = "channelProcessingbutton";
            this.channelProcessingbutton.Size = new System.Drawing.Size(131, 52);
            this.channelProcessingbutton.TabIndex = 4;
            this.channelProcessingbutton.Text = "Channel Processing";
            this.channelProcessingbutton.UseVisualStyleBackColor = true;
            this.channelProcessingbutton.Click += new System.EventHandler(this.channelProcessingbutton_Click);
            // 
            // structurebutton
            // 
            this.structurebutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.structurebutton.Location = new System.Drawing.Point(15, 79);
            this.structurebutton.Name = "structurebutton";
            this.structurebutton.Size = new System.Drawing.Size(97, 52);
            this.structurebutton.TabIndex = 3;
            this.structurebutton.Text = "192 Structure";
            this.structurebutton.UseVisualStyleBackColor = false;
            this.structurebutton.Click += new System.EventHandler(this.structurebutton_Click);
            // 
            // deviceAddressbutton
            // 
            this.deviceAddressbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deviceAddressbutton.BackgroundImage")));
            this.deviceAddressbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.deviceAddressbutton.Location = new System.Drawing.Point(118, 21);
            this.deviceAddressbutton.Name = "deviceAddressbutton";
            this.deviceAddressbutton.Size = new System.Drawing.Size(131, 52);
            this.deviceAddressbutton.TabIndex = 2;
            this.deviceAddressbutton.UseVisualStyleBackColor = true;
            this.deviceAddressbutton.Click += new System.EventHandler(this.deviceAddressbutton_Click);
            // 
            // I2cLoggingcheckBox
            // 
            this.I2cLoggingcheckBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.I2cLoggingcheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.I2cLoggingcheckBox.Location = new System.Drawing.Point(15, 22);
            this.I2cLoggingcheckBox.Name = "I2cLoggingcheckBox";
            this.I2cLoggingcheckBox.Size = new System.Drawing.Size(97, 50);
            this.I2cLoggingcheckBox.TabIndex = 0;
            this.I2cLoggingcheckBox.Text = "I2C Logging";
            this.I2cLoggingcheckBox.UseVisualStyleBackColor = false;
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(165, 168);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 22;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // ToolsFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 202);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.miscgroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ToolsFrame";
            this.Text = "Tools";
            this.Load += new System.EventHandler(this.ToolsFrame_Load);
            this.miscgroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
