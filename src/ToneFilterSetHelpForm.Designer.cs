namespace CalteZa.Gde
{
    partial class ToneFilterSetHelpForm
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
            this.helptextBox = new System.Windows.Forms.TextBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // helptextBox
            // 
            this.helptextBox.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.helptextBox.Location = new System.Drawing.Point(12, 12);
            this.helptextBox.Multiline = true;
            this.helptextBox.Name = "helptextBox";
            this.helptextBox.ReadOnly = true;
            this.helptextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helptextBox.Size = new System.Drawing.Size(520, 300);
            this.helptextBox.TabIndex = 0;
            this.helptextBox.TabStop = false;
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(457, 321);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 1;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // ToneFilterSetHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 356);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.helptextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToneFilterSetHelpForm";
            this.Text = "Filter Set Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.TextBox helptextBox;
        private System.Windows.Forms.Button closebutton;
    }
}
