namespace CalteZa.Gde
{
    partial class I2cCommandFileExecutionForm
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
            this.filelabel = new System.Windows.Forms.Label();
            this.filetextBox = new System.Windows.Forms.TextBox();
            this.browsebutton = new System.Windows.Forms.Button();
            this.executebutton = new System.Windows.Forms.Button();
            this.outputtextBox = new System.Windows.Forms.TextBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // filelabel
            // 
            this.filelabel.AutoSize = true;
            this.filelabel.Location = new System.Drawing.Point(12, 15);
            this.filelabel.Name = "filelabel";
            this.filelabel.Size = new System.Drawing.Size(26, 13);
            this.filelabel.TabIndex = 0;
            this.filelabel.Text = "File:";
            // 
            // filetextBox
            // 
            this.filetextBox.Location = new System.Drawing.Point(44, 12);
            this.filetextBox.Name = "filetextBox";
            this.filetextBox.Size = new System.Drawing.Size(370, 20);
            this.filetextBox.TabIndex = 1;
            // 
            // browsebutton
            // 
            this.browsebutton.Location = new System.Drawing.Point(420, 10);
            this.browsebutton.Name = "browsebutton";
            this.browsebutton.Size = new System.Drawing.Size(75, 23);
            this.browsebutton.TabIndex = 2;
            this.browsebutton.Text = "Browse...";
            this.browsebutton.UseVisualStyleBackColor = true;
            this.browsebutton.Click += new System.EventHandler(this.browsebutton_Click);
            // 
            // executebutton
            // 
            this.executebutton.Location = new System.Drawing.Point(501, 10);
            this.executebutton.Name = "executebutton";
            this.executebutton.Size = new System.Drawing.Size(75, 23);
            this.executebutton.TabIndex = 3;
            this.executebutton.Text = "Execute";
            this.executebutton.UseVisualStyleBackColor = true;
            this.executebutton.Click += new System.EventHandler(this.executebutton_Click);
            // 
            // outputtextBox
            // 
            this.outputtextBox.Location = new System.Drawing.Point(12, 42);
            this.outputtextBox.Multiline = true;
            this.outputtextBox.Name = "outputtextBox";
            this.outputtextBox.ReadOnly = true;
            this.outputtextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.outputtextBox.Size = new System.Drawing.Size(564, 300);
            this.outputtextBox.TabIndex = 4;
            this.outputtextBox.WordWrap = false;
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(501, 351);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 5;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // I2cCommandFileExecutionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 386);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.outputtextBox);
            this.Controls.Add(this.executebutton);
            this.Controls.Add(this.browsebutton);
            this.Controls.Add(this.filetextBox);
            this.Controls.Add(this.filelabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "I2cCommandFileExecutionForm";
            this.Text = "Load I2C Init in EVM";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label filelabel;
        private System.Windows.Forms.TextBox filetextBox;
        private System.Windows.Forms.Button browsebutton;
        private System.Windows.Forms.Button executebutton;
        private System.Windows.Forms.TextBox outputtextBox;
        private System.Windows.Forms.Button closebutton;
    }
}
