namespace CalteZa.Gde
{
    partial class EnergyManagementRegistersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.GroupBox channelScalergroupBox;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown coeff8numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff8textBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar coefftrackBar;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.NumericUpDown coeff7numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff7textBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.NumericUpDown coeff6numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff6textBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.NumericUpDown coeff5numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff5textBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown coeff4numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff4textBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown coeff3numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff3textBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown coeff2numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff2textBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.NumericUpDown coeff1numericUpDown;
        private System.Windows.Forms.TextBox hexCoeff1textBox;
        private System.Windows.Forms.Label coeff1label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button applyButton;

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
            this.closeButton = new System.Windows.Forms.Button();
            this.channelScalergroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.coeff8numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff8textBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.coefftrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.coeff7numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff7textBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.coeff6numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff6textBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.coeff5numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff5textBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.coeff4numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff4textBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.coeff3numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff3textBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.coeff2numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff2textBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.coeff1numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hexCoeff1textBox = new System.Windows.Forms.TextBox();
            this.coeff1label = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.channelScalergroupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff8numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coefftrackBar)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff7numericUpDown)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff6numericUpDown)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff5numericUpDown)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff4numericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff3numericUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff2numericUpDown)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff1numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(175, 446);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // channelScalergroupBox
            // 
            this.channelScalergroupBox.Controls.Add(this.label3);
            this.channelScalergroupBox.Controls.Add(this.label2);
            this.channelScalergroupBox.Controls.Add(this.groupBox9);
            this.channelScalergroupBox.Controls.Add(this.coefftrackBar);
            this.channelScalergroupBox.Controls.Add(this.groupBox8);
            this.channelScalergroupBox.Controls.Add(this.groupBox7);
            this.channelScalergroupBox.Controls.Add(this.groupBox6);
            this.channelScalergroupBox.Controls.Add(this.groupBox5);
            this.channelScalergroupBox.Controls.Add(this.groupBox2);
            this.channelScalergroupBox.Controls.Add(this.groupBox3);
            this.channelScalergroupBox.Controls.Add(this.groupBox10);
            this.channelScalergroupBox.Location = new System.Drawing.Point(12, 12);
            this.channelScalergroupBox.Name = "channelScalergroupBox";
            this.channelScalergroupBox.Size = new System.Drawing.Size(319, 422);
            this.channelScalergroupBox.TabIndex = 32;
            this.channelScalergroupBox.TabStop = false;
            this.channelScalergroupBox.Text = " VACS Multiply co-efficients: ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(294, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "0";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.coeff8numericUpDown);
            this.groupBox9.Controls.Add(this.hexCoeff8textBox);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Location = new System.Drawing.Point(14, 362);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(180, 45);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = " Coefficient 8: ";
            // 
            // coeff8numericUpDown
            // 
            this.coeff8numericUpDown.DecimalPlaces = 3;
            this.coeff8numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff8numericUpDown.Location = new System.Drawing.Point(41, 16);
            this.coeff8numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff8numericUpDown.Name = "coeff8numericUpDown";
            this.coeff8numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff8numericUpDown.TabIndex = 14;
            this.coeff8numericUpDown.Tag = "EnergyManagementCoeff8";
            // 
            // hexCoeff8textBox
            // 
            this.hexCoeff8textBox.Enabled = false;
            this.hexCoeff8textBox.Location = new System.Drawing.Point(111, 16);
            this.hexCoeff8textBox.Name = "hexCoeff8textBox";
            this.hexCoeff8textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff8textBox.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "0xBA";
            // 
            // coefftrackBar
            // 
            this.coefftrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.coefftrackBar.Location = new System.Drawing.Point(244, 57);
            this.coefftrackBar.Maximum = 64;
            this.coefftrackBar.Name = "coefftrackBar";
            this.coefftrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.coefftrackBar.Size = new System.Drawing.Size(45, 309);
            this.coefftrackBar.TabIndex = 9;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.coeff7numericUpDown);
            this.groupBox8.Controls.Add(this.hexCoeff7textBox);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Location = new System.Drawing.Point(14, 312);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(180, 45);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " Coefficient 7: ";
            // 
            // coeff7numericUpDown
            // 
            this.coeff7numericUpDown.DecimalPlaces = 3;
            this.coeff7numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff7numericUpDown.Location = new System.Drawing.Point(40, 16);
            this.coeff7numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff7numericUpDown.Name = "coeff7numericUpDown";
            this.coeff7numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff7numericUpDown.TabIndex = 13;
            this.coeff7numericUpDown.Tag = "EnergyManagementCoeff7";
            // 
            // hexCoeff7textBox
            // 
            this.hexCoeff7textBox.Enabled = false;
            this.hexCoeff7textBox.Location = new System.Drawing.Point(110, 16);
            this.hexCoeff7textBox.Name = "hexCoeff7textBox";
            this.hexCoeff7textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff7textBox.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "0xB9";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.coeff6numericUpDown);
            this.groupBox7.Controls.Add(this.hexCoeff6textBox);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Location = new System.Drawing.Point(14, 263);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(180, 45);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " Coefficient 6: ";
            // 
            // coeff6numericUpDown
            // 
            this.coeff6numericUpDown.DecimalPlaces = 3;
            this.coeff6numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff6numericUpDown.Location = new System.Drawing.Point(40, 16);
            this.coeff6numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff6numericUpDown.Name = "coeff6numericUpDown";
            this.coeff6numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff6numericUpDown.TabIndex = 13;
            this.coeff6numericUpDown.Tag = "EnergyManagementCoeff6";
            // 
            // hexCoeff6textBox
            // 
            this.hexCoeff6textBox.Enabled = false;
            this.hexCoeff6textBox.Location = new System.Drawing.Point(110, 16);
            this.hexCoeff6textBox.Name = "hexCoeff6textBox";
            this.hexCoeff6textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff6textBox.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "0xB8";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.coeff5numericUpDown);
            this.groupBox6.Controls.Add(this.hexCoeff5textBox);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Location = new System.Drawing.Point(14, 214);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(180, 45);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " Coefficient 5: ";
            // 
            // coeff5numericUpDown
            // 
            this.coeff5numericUpDown.DecimalPlaces = 3;
            this.coeff5numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff5numericUpDown.Location = new System.Drawing.Point(40, 16);
            this.coeff5numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff5numericUpDown.Name = "coeff5numericUpDown";
            this.coeff5numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff5numericUpDown.TabIndex = 13;
            this.coeff5numericUpDown.Tag = "EnergyManagementCoeff5";
            // 
            // hexCoeff5textBox
            // 
            this.hexCoeff5textBox.Enabled = false;
            this.hexCoeff5textBox.Location = new System.Drawing.Point(110, 16);
            this.hexCoeff5textBox.Name = "hexCoeff5textBox";
            this.hexCoeff5textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff5textBox.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "0xB7";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.coeff4numericUpDown);
            this.groupBox5.Controls.Add(this.hexCoeff4textBox);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Location = new System.Drawing.Point(14, 165);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(180, 45);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " Coefficient 4: ";
            // 
            // coeff4numericUpDown
            // 
            this.coeff4numericUpDown.DecimalPlaces = 3;
            this.coeff4numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff4numericUpDown.Location = new System.Drawing.Point(40, 16);
            this.coeff4numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff4numericUpDown.Name = "coeff4numericUpDown";
            this.coeff4numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff4numericUpDown.TabIndex = 13;
            this.coeff4numericUpDown.Tag = "EnergyManagementCoeff4";
            // 
            // hexCoeff4textBox
            // 
            this.hexCoeff4textBox.Enabled = false;
            this.hexCoeff4textBox.Location = new System.Drawing.Point(110, 16);
            this.hexCoeff4textBox.Name = "hexCoeff4textBox";
            this.hexCoeff4textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff4textBox.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(31, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "0xB6";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.coeff3numericUpDown);
            this.groupBox2.Controls.Add(this.hexCoeff3textBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(14, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 45);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Coefficient 3: ";
            // 
            // coeff3numericUpDown
            // 
            this.coeff3numericUpDown.DecimalPlaces = 3;
            this.coeff3numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff3numericUpDown.Location = new System.Drawing.Point(40, 16);
            this.coeff3numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff3numericUpDown.Name = "coeff3numericUpDown";
            this.coeff3numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff3numericUpDown.TabIndex = 13;
            this.coeff3numericUpDown.Tag = "EnergyManagementCoeff3";
            // 
            // hexCoeff3textBox
            // 
            this.hexCoeff3textBox.Enabled = false;
            this.hexCoeff3textBox.Location = new System.Drawing.Point(110, 16);
            this.hexCoeff3textBox.Name = "hexCoeff3textBox";
            this.hexCoeff3textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff3textBox.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "0xB5";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.coeff2numericUpDown);
            this.groupBox3.Controls.Add(this.hexCoeff2textBox);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(14, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(180, 45);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Coefficient 2: ";
            // 
            // coeff2numericUpDown
            // 
            this.coeff2numericUpDown.DecimalPlaces = 3;
            this.coeff2numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff2numericUpDown.Location = new System.Drawing.Point(40, 16);
            this.coeff2numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff2numericUpDown.Name = "coeff2numericUpDown";
            this.coeff2numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff2numericUpDown.TabIndex = 13;
            this.coeff2numericUpDown.Tag = "EnergyManagementCoeff2";
            // 
            // hexCoeff2textBox
            // 
            this.hexCoeff2textBox.Enabled = false;
            this.hexCoeff2textBox.Location = new System.Drawing.Point(110, 16);
            this.hexCoeff2textBox.Name = "hexCoeff2textBox";
            this.hexCoeff2textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff2textBox.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "0xB4";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.coeff1numericUpDown);
            this.groupBox10.Controls.Add(this.hexCoeff1textBox);
            this.groupBox10.Controls.Add(this.coeff1label);
            this.groupBox10.Location = new System.Drawing.Point(14, 19);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(180, 45);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = " Coefficient 1: ";
            // 
            // coeff1numericUpDown
            // 
            this.coeff1numericUpDown.DecimalPlaces = 3;
            this.coeff1numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.coeff1numericUpDown.Location = new System.Drawing.Point(40, 16);
            this.coeff1numericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coeff1numericUpDown.Name = "coeff1numericUpDown";
            this.coeff1numericUpDown.Size = new System.Drawing.Size(64, 20);
            this.coeff1numericUpDown.TabIndex = 12;
            this.coeff1numericUpDown.Tag = "EnergyManagementCoeff1";
            // 
            // hexCoeff1textBox
            // 
            this.hexCoeff1textBox.Enabled = false;
            this.hexCoeff1textBox.Location = new System.Drawing.Point(110, 16);
            this.hexCoeff1textBox.Name = "hexCoeff1textBox";
            this.hexCoeff1textBox.Size = new System.Drawing.Size(60, 20);
            this.hexCoeff1textBox.TabIndex = 11;
            // 
            // coeff1label
            // 
            this.coeff1label.AutoSize = true;
            this.coeff1label.Location = new System.Drawing.Point(8, 19);
            this.coeff1label.Name = "coeff1label";
            this.coeff1label.Size = new System.Drawing.Size(31, 13);
            this.coeff1label.TabIndex = 0;
            this.coeff1label.Text = "0xB3";
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(256, 446);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 33;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // EnergyManagementRegistersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 481);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.channelScalergroupBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EnergyManagementRegistersForm";
            this.Text = "Energy Management Registers (0xB3-0xBA)";
            this.channelScalergroupBox.ResumeLayout(false);
            this.channelScalergroupBox.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff8numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coefftrackBar)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff7numericUpDown)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff6numericUpDown)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff5numericUpDown)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff4numericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff3numericUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff2numericUpDown)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coeff1numericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
