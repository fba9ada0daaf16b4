namespace CalteZa.Gde
{
    partial class ToneForm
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
            this.tone1Groupbox = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tone1TrebelFiltersetcomboBox = new System.Windows.Forms.ComboBox();
            this.tone1TrebelFilterSetlabel = new System.Windows.Forms.Label();
            this.tone1BassFiltersetlabel = new System.Windows.Forms.Label();
            this.tone1BassFiltersetComboBox = new System.Windows.Forms.ComboBox();
            this.tone1TrebelGroupBox = new System.Windows.Forms.GroupBox();
            this.tone1TrebeltextBox = new System.Windows.Forms.NumericUpDown();
            this.tone1TrebletrackBar = new System.Windows.Forms.TrackBar();
            this.tone1BassgroupBox = new System.Windows.Forms.GroupBox();
            this.tone1BasstextBox = new System.Windows.Forms.NumericUpDown();
            this.tone1BassTrackBar = new System.Windows.Forms.TrackBar();
            this.tone4groupBox = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tone4TrebelFilterSetcomboBox = new System.Windows.Forms.ComboBox();
            this.tone4TrebelFilterSetlabel = new System.Windows.Forms.Label();
            this.tone4BassFilterSetcomboBox = new System.Windows.Forms.ComboBox();
            this.Tone4BassFilterSetlabel = new System.Windows.Forms.Label();
            this.tone4TrebelgroupBox = new System.Windows.Forms.GroupBox();
            this.tone4TrebeltextBox = new System.Windows.Forms.NumericUpDown();
            this.tone4TrebeltrackBar = new System.Windows.Forms.TrackBar();
            this.Tone4BassGroupBox = new System.Windows.Forms.GroupBox();
            this.tone4BasstextBox = new System.Windows.Forms.NumericUpDown();
            this.tone4BasstrackBar = new System.Windows.Forms.TrackBar();
            this.toneControlgroupBox = new System.Windows.Forms.GroupBox();
            this.inlineradioButton = new System.Windows.Forms.RadioButton();
            this.bypassradioButton = new System.Windows.Forms.RadioButton();
            this.closebutton = new System.Windows.Forms.Button();
            this.tone2Groupbox = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tone2TrebelFiltersetcomboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tone2BassFiltersetComboBox = new System.Windows.Forms.ComboBox();
            this.tone2TrebelGroupBox = new System.Windows.Forms.GroupBox();
            this.tone2TrebeltextBox = new System.Windows.Forms.NumericUpDown();
            this.tone2TrebletrackBar = new System.Windows.Forms.TrackBar();
            this.tone2BassgroupBox = new System.Windows.Forms.GroupBox();
            this.tone2BasstextBox = new System.Windows.Forms.NumericUpDown();
            this.tone2BassTrackBar = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.tone3Groupbox = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tone3TrebelFiltersetcomboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tone3BassFiltersetComboBox = new System.Windows.Forms.ComboBox();
            this.tone3TrebelGroupBox = new System.Windows.Forms.GroupBox();
            this.tone3TrebeltextBox = new System.Windows.Forms.NumericUpDown();
            this.tone3TrebletrackBar = new System.Windows.Forms.TrackBar();
            this.tone3BassgroupBox = new System.Windows.Forms.GroupBox();
            this.tone3BasstextBox = new System.Windows.Forms.NumericUpDown();
            this.tone3BassTrackBar = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.filtersethelpbutton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.Tone1Basslabel = new System.Windows.Forms.Label();
            this.tone1Groupbox.SuspendLayout();
            this.tone1TrebelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone1TrebeltextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone1TrebletrackBar)).BeginInit();
            this.tone1BassgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone1BasstextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone1BassTrackBar)).BeginInit();
            this.tone4groupBox.SuspendLayout();
            this.tone4TrebelgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone4TrebeltextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone4TrebeltrackBar)).BeginInit();
            this.Tone4BassGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone4BasstextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone4BasstrackBar)).BeginInit();
            this.toneControlgroupBox.SuspendLayout();
            this.tone2Groupbox.SuspendLayout();
            this.tone2TrebelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone2TrebeltextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone2TrebletrackBar)).BeginInit();
            this.tone2BassgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone2BasstextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone2BassTrackBar)).BeginInit();
            this.tone3Groupbox.SuspendLayout();
            this.tone3TrebelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone3TrebeltextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone3TrebletrackBar)).BeginInit();
            this.tone3BassgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone3BasstextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone3BassTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // tone1Groupbox
            // 
            this.tone1Groupbox.Controls.Add(this.label8);
            this.tone1Groupbox.Controls.Add(this.label7);
            this.tone1Groupbox.Controls.Add(this.tone1TrebelFiltersetcomboBox);
            this.tone1Groupbox.Controls.Add(this.tone1TrebelFilterSetlabel);
            this.tone1Groupbox.Controls.Add(this.tone1BassFiltersetlabel);
            this.tone1Groupbox.Controls.Add(this.tone1BassFiltersetComboBox);
            this.tone1Groupbox.Controls.Add(this.tone1TrebelGroupBox);
            this.tone1Groupbox.Controls.Add(this.tone1BassgroupBox);
            this.tone1Groupbox.Controls.Add(this.Tone1Basslabel);
            this.tone1Groupbox.Location = new System.Drawing.Point(12, 49);
            this.tone1Groupbox.Name = "tone1Groupbox";
            this.tone1Groupbox.Size = new System.Drawing.Size(218, 395);
            this.tone1Groupbox.TabIndex = 0;
            this.tone1Groupbox.TabStop = false;
            this.tone1Groupbox.Text = " Tone 1 (L, R and C): ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(168, 273);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "-18 dB";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(171, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "18 dB";
            // 
            // tone1TrebelFiltersetcomboBox
            // 
            this.tone1TrebelFiltersetcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone1TrebelFiltersetcomboBox.FormattingEnabled = true;
            this.tone1TrebelFiltersetcomboBox.Items.AddRange(new object[] {
            "NoChange",
            "TrebleFilterSet1",
            "TrebleFilterSet2",
            "TrebleFilterSet3",
            "TrebleFilterSet4",
            "TrebleFilterSet5"});
            this.tone1TrebelFiltersetcomboBox.Location = new System.Drawing.Point(94, 358);
            this.tone1TrebelFiltersetcomboBox.Name = "tone1TrebelFiltersetcomboBox";
            this.tone1TrebelFiltersetcomboBox.Size = new System.Drawing.Size(111, 21);
            this.tone1TrebelFiltersetcomboBox.TabIndex = 9;
            this.tone1TrebelFiltersetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone1TrebelFiltersetcomboBox_SelectedIndexChanged);
            // 
            // tone1TrebelFilterSetlabel
            // 
            this.tone1TrebelFilterSetlabel.AutoSize = true;
            this.tone1TrebelFilterSetlabel.Location = new System.Drawing.Point(10, 361);
            this.tone1TrebelFilterSetlabel.Name = "tone1TrebelFilterSetlabel";
            this.tone1TrebelFilterSetlabel.Size = new System.Drawing.Size(84, 13);
            this.tone1TrebelFilterSetlabel.TabIndex = 8;
            this.tone1TrebelFilterSetlabel.Text = "Trebel Filter Set:";
            // 
            // tone1BassFiltersetlabel
            // 
            this.tone1BassFiltersetlabel.AutoSize = true;
            this.tone1BassFiltersetlabel.Location = new System.Drawing.Point(10, 328);
            this.tone1BassFiltersetlabel.Name = "tone1BassFiltersetlabel";
            this.tone1BassFiltersetlabel.Size = new System.Drawing.Size(77, 13);
            this.tone1BassFiltersetlabel.TabIndex = 7;
            this.tone1BassFiltersetlabel.Text = "Bass Filter Set:";
            // 
            // tone1BassFiltersetComboBox
            // 
            this.tone1BassFiltersetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone1BassFiltersetComboBox.FormattingEnabled = true;
            this.tone1BassFiltersetComboBox.Items.AddRange(new object[] {
            "NoChange",
            "BassFilterSet1",
            "BassFilterSet2",
            "BassFilterSet3",
            "BassFilterSet4",
            "BassFilterSet5"});
            this.tone1BassFiltersetComboBox.Location = new System.Drawing.Point(94, 325);
            this.tone1BassFiltersetComboBox.Name = "tone1BassFiltersetComboBox";
            this.tone1BassFiltersetComboBox.Size = new System.Drawing.Size(111, 21);
            this.tone1BassFiltersetComboBox.TabIndex = 6;
            this.tone1BassFiltersetComboBox.SelectedIndexChanged += new System.EventHandler(this.tone1BassFiltersetComboBox_SelectedIndexChanged);
            // 
            // tone1TrebelGroupBox
            // 
            this.tone1TrebelGroupBox.Controls.Add(this.tone1TrebeltextBox);
            this.tone1TrebelGroupBox.Controls.Add(this.tone1TrebletrackBar);
            this.tone1TrebelGroupBox.Location = new System.Drawing.Point(94, 19);
            this.tone1TrebelGroupBox.Name = "tone1TrebelGroupBox";
            this.tone1TrebelGroupBox.Size = new System.Drawing.Size(71, 293);
            this.tone1TrebelGroupBox.TabIndex = 5;
            this.tone1TrebelGroupBox.TabStop = false;
            this.tone1TrebelGroupBox.Text = " Treble: ";
            // 
            // tone1TrebeltextBox
            // 
            this.tone1TrebeltextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone1TrebeltextBox.DecimalPlaces = 2;
            this.tone1TrebeltextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone1TrebeltextBox.Location = new System.Drawing.Point(12, 19);
            this.tone1TrebeltextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone1TrebeltextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone1TrebeltextBox.Name = "tone1TrebeltextBox";
            this.tone1TrebeltextBox.Size = new System.Drawing.Size(45, 20);
            this.tone1TrebeltextBox.TabIndex = 4;
            this.tone1TrebeltextBox.ValueChanged += new System.EventHandler(this.tone1TrebeltextBox_ValueChanged);
            // 
            // tone1TrebletrackBar
            // 
            this.tone1TrebletrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone1TrebletrackBar.Location = new System.Drawing.Point(12, 49);
            this.tone1TrebletrackBar.Name = "tone1TrebletrackBar";
            this.tone1TrebletrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone1TrebletrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone1TrebletrackBar.TabIndex = 1;
            this.tone1TrebletrackBar.ValueChanged += new System.EventHandler(this.tone1TrebletrackBar_ValueChanged);
            // 
            // tone1BassgroupBox
            // 
            this.tone1BassgroupBox.Controls.Add(this.tone1BasstextBox);
            this.tone1BassgroupBox.Controls.Add(this.tone1BassTrackBar);
            this.tone1BassgroupBox.Location = new System.Drawing.Point(13, 19);
            this.tone1BassgroupBox.Name = "tone1BassgroupBox";
            this.tone1BassgroupBox.Size = new System.Drawing.Size(71, 293);
            this.tone1BassgroupBox.TabIndex = 4;
            this.tone1BassgroupBox.TabStop = false;
            this.tone1BassgroupBox.Text = " Bass: ";
            // 
            // tone1BasstextBox
            // 
            this.tone1BasstextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone1BasstextBox.DecimalPlaces = 2;
            this.tone1BasstextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone1BasstextBox.Location = new System.Drawing.Point(13, 19);
            this.tone1BasstextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone1BasstextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone1BasstextBox.Name = "tone1BasstextBox";
            this.tone1BasstextBox.Size = new System.Drawing.Size(45, 20);
            this.tone1BasstextBox.TabIndex = 3;
            this.tone1BasstextBox.ValueChanged += new System.EventHandler(this.tone1BasstextBox_ValueChanged);
            // 
            // tone1BassTrackBar
            // 
            this.tone1BassTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone1BassTrackBar.Location = new System.Drawing.Point(13, 49);
            this.tone1BassTrackBar.Name = "tone1BassTrackBar";
            this.tone1BassTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone1BassTrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone1BassTrackBar.TabIndex = 0;
            this.tone1BassTrackBar.ValueChanged += new System.EventHandler(this.tone1BassTrackBar_ValueChanged);
            this.tone1BassTrackBar.Scroll += new System.EventHandler(this.tone1BassTrackBar_Scroll);
            // 
            // tone4groupBox
            // 
            this.tone4groupBox.Controls.Add(this.label14);
            this.tone4groupBox.Controls.Add(this.label11);
            this.tone4groupBox.Controls.Add(this.tone4TrebelFilterSetcomboBox);
            this.tone4groupBox.Controls.Add(this.tone4TrebelFilterSetlabel);
            this.tone4groupBox.Controls.Add(this.tone4BassFilterSetcomboBox);
            this.tone4groupBox.Controls.Add(this.Tone4BassFilterSetlabel);
            this.tone4groupBox.Controls.Add(this.tone4TrebelgroupBox);
            this.tone4groupBox.Controls.Add(this.Tone4BassGroupBox);
            this.tone4groupBox.Location = new System.Drawing.Point(699, 49);
            this.tone4groupBox.Name = "tone4groupBox";
            this.tone4groupBox.Size = new System.Drawing.Size(218, 395);
            this.tone4groupBox.TabIndex = 1;
            this.tone4groupBox.TabStop = false;
            this.tone4groupBox.Text = " Tone 4 (Sub): ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(173, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "18 dB";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(170, 273);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "-18 dB";
            // 
            // tone4TrebelFilterSetcomboBox
            // 
            this.tone4TrebelFilterSetcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone4TrebelFilterSetcomboBox.FormattingEnabled = true;
            this.tone4TrebelFilterSetcomboBox.Items.AddRange(new object[] {
            "NoChange",
            "TrebleFilterSet1",
            "TrebleFilterSet2",
            "TrebleFilterSet3",
            "TrebleFilterSet4",
            "TrebleFilterSet5"});
            this.tone4TrebelFilterSetcomboBox.Location = new System.Drawing.Point(97, 358);
            this.tone4TrebelFilterSetcomboBox.Name = "tone4TrebelFilterSetcomboBox";
            this.tone4TrebelFilterSetcomboBox.Size = new System.Drawing.Size(106, 21);
            this.tone4TrebelFilterSetcomboBox.TabIndex = 11;
            this.tone4TrebelFilterSetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone4TrebelFilterSetcomboBox_SelectedIndexChanged);
            // 
            // tone4TrebelFilterSetlabel
            // 
            this.tone4TrebelFilterSetlabel.AutoSize = true;
            this.tone4TrebelFilterSetlabel.Location = new System.Drawing.Point(13, 361);
            this.tone4TrebelFilterSetlabel.Name = "tone4TrebelFilterSetlabel";
            this.tone4TrebelFilterSetlabel.Size = new System.Drawing.Size(84, 13);
            this.tone4TrebelFilterSetlabel.TabIndex = 10;
            this.tone4TrebelFilterSetlabel.Text = "Trebel Filter Set:";
            // 
            // tone4BassFilterSetcomboBox
            // 
            this.tone4BassFilterSetcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone4BassFilterSetcomboBox.FormattingEnabled = true;
            this.tone4BassFilterSetcomboBox.Items.AddRange(new object[] {
            "NoChange",
            "BassFilterSet1",
            "BassFilterSet2",
            "BassFilterSet3",
            "BassFilterSet4",
            "BassFilterSet5"});
            this.tone4BassFilterSetcomboBox.Location = new System.Drawing.Point(97, 325);
            this.tone4BassFilterSetcomboBox.Name = "tone4BassFilterSetcomboBox";
            this.tone4BassFilterSetcomboBox.Size = new System.Drawing.Size(106, 21);
            this.tone4BassFilterSetcomboBox.TabIndex = 9;
            this.tone4BassFilterSetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone4BassFilterSetcomboBox_SelectedIndexChanged);
            // 
            // Tone4BassFilterSetlabel
            // 
            this.Tone4BassFilterSetlabel.AutoSize = true;
            this.Tone4BassFilterSetlabel.Location = new System.Drawing.Point(13, 328);
            this.Tone4BassFilterSetlabel.Name = "Tone4BassFilterSetlabel";
            this.Tone4BassFilterSetlabel.Size = new System.Drawing.Size(77, 13);
            this.Tone4BassFilterSetlabel.TabIndex = 8;
            this.Tone4BassFilterSetlabel.Text = "Bass Filter Set:";
            // 
            // tone4TrebelgroupBox
            // 
            this.tone4TrebelgroupBox.Controls.Add(this.tone4TrebeltextBox);
            this.tone4TrebelgroupBox.Controls.Add(this.tone4TrebeltrackBar);
            this.tone4TrebelgroupBox.Location = new System.Drawing.Point(97, 19);
            this.tone4TrebelgroupBox.Name = "tone4TrebelgroupBox";
            this.tone4TrebelgroupBox.Size = new System.Drawing.Size(71, 293);
            this.tone4TrebelgroupBox.TabIndex = 6;
            this.tone4TrebelgroupBox.TabStop = false;
            this.tone4TrebelgroupBox.Text = " Treble: ";
            // 
            // tone4TrebeltextBox
            // 
            this.tone4TrebeltextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone4TrebeltextBox.DecimalPlaces = 2;
            this.tone4TrebeltextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone4TrebeltextBox.Location = new System.Drawing.Point(13, 19);
            this.tone4TrebeltextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone4TrebeltextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone4TrebeltextBox.Name = "tone4TrebeltextBox";
            this.tone4TrebeltextBox.Size = new System.Drawing.Size(45, 20);
            this.tone4TrebeltextBox.TabIndex = 7;
            this.tone4TrebeltextBox.ValueChanged += new System.EventHandler(this.tone4TrebeltextBox_ValueChanged);
            // 
            // tone4TrebeltrackBar
            // 
            this.tone4TrebeltrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone4TrebeltrackBar.Location = new System.Drawing.Point(13, 49);
            this.tone4TrebeltrackBar.Name = "tone4TrebeltrackBar";
            this.tone4TrebeltrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone4TrebeltrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone4TrebeltrackBar.TabIndex = 1;
            this.tone4TrebeltrackBar.ValueChanged += new System.EventHandler(this.tone4TrebeltrackBar_ValueChanged);
            // 
            // Tone4BassGroupBox
            // 
            this.Tone4BassGroupBox.Controls.Add(this.tone4BasstextBox);
            this.Tone4BassGroupBox.Controls.Add(this.tone4BasstrackBar);
            this.Tone4BassGroupBox.Location = new System.Drawing.Point(16, 19);
            this.Tone4BassGroupBox.Name = "Tone4BassGroupBox";
            this.Tone4BassGroupBox.Size = new System.Drawing.Size(71, 293);
            this.Tone4BassGroupBox.TabIndex = 5;
            this.Tone4BassGroupBox.TabStop = false;
            this.Tone4BassGroupBox.Text = " Bass: ";
            // 
            // tone4BasstextBox
            // 
            this.tone4BasstextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone4BasstextBox.DecimalPlaces = 2;
            this.tone4BasstextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone4BasstextBox.Location = new System.Drawing.Point(14, 19);
            this.tone4BasstextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone4BasstextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone4BasstextBox.Name = "tone4BasstextBox";
            this.tone4BasstextBox.Size = new System.Drawing.Size(45, 20);
            this.tone4BasstextBox.TabIndex = 4;
            this.tone4BasstextBox.ValueChanged += new System.EventHandler(this.tone4BasstextBox_ValueChanged);
            // 
            // tone4BasstrackBar
            // 
            this.tone4BasstrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone4BasstrackBar.Location = new System.Drawing.Point(14, 49);
            this.tone4BasstrackBar.Name = "tone4BasstrackBar";
            this.tone4BasstrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone4BasstrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone4BasstrackBar.TabIndex = 0;
            this.tone4BasstrackBar.ValueChanged += new System.EventHandler(this.tone4BasstrackBar_ValueChanged);
            // 
            // toneControlgroupBox
            // 
            this.toneControlgroupBox.Controls.Add(this.inlineradioButton);
            this.toneControlgroupBox.Controls.Add(this.bypassradioButton);
            this.toneControlgroupBox.Location = new System.Drawing.Point(393, 5);
            this.toneControlgroupBox.Name = "toneControlgroupBox";
            this.toneControlgroupBox.Size = new System.Drawing.Size(140, 34);
            this.toneControlgroupBox.TabIndex = 2;
            this.toneControlgroupBox.TabStop = false;
            this.toneControlgroupBox.Text = " Tone Control: ";
            this.toneControlgroupBox.Enter += new System.EventHandler(this.toneControlgroupBox_Enter);
            // 
            // inlineradioButton
            // 
            this.inlineradioButton.AutoSize = true;
            this.inlineradioButton.Location = new System.Drawing.Point(76, 11);
            this.inlineradioButton.Name = "inlineradioButton";
            this.inlineradioButton.Size = new System.Drawing.Size(50, 17);
            this.inlineradioButton.TabIndex = 1;
            this.inlineradioButton.TabStop = true;
            this.inlineradioButton.Text = "Inline";
            this.inlineradioButton.UseVisualStyleBackColor = true;
            this.inlineradioButton.CheckedChanged += new System.EventHandler(this.inlineradioButton_CheckedChanged);
            // 
            // bypassradioButton
            // 
            this.bypassradioButton.AutoSize = true;
            this.bypassradioButton.Checked = true;
            this.bypassradioButton.Location = new System.Drawing.Point(11, 11);
            this.bypassradioButton.Name = "bypassradioButton";
            this.bypassradioButton.Size = new System.Drawing.Size(59, 17);
            this.bypassradioButton.TabIndex = 0;
            this.bypassradioButton.TabStop = true;
            this.bypassradioButton.Text = "Bypass";
            this.bypassradioButton.UseVisualStyleBackColor = true;
            this.bypassradioButton.CheckedChanged += new System.EventHandler(this.bypassradioButton_CheckedChanged);
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(761, 454);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 5;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // tone2Groupbox
            // 
            this.tone2Groupbox.Controls.Add(this.label12);
            this.tone2Groupbox.Controls.Add(this.label9);
            this.tone2Groupbox.Controls.Add(this.tone2TrebelFiltersetcomboBox);
            this.tone2Groupbox.Controls.Add(this.label1);
            this.tone2Groupbox.Controls.Add(this.label2);
            this.tone2Groupbox.Controls.Add(this.tone2BassFiltersetComboBox);
            this.tone2Groupbox.Controls.Add(this.tone2TrebelGroupBox);
            this.tone2Groupbox.Controls.Add(this.tone2BassgroupBox);
            this.tone2Groupbox.Controls.Add(this.label3);
            this.tone2Groupbox.Location = new System.Drawing.Point(241, 49);
            this.tone2Groupbox.Name = "tone2Groupbox";
            this.tone2Groupbox.Size = new System.Drawing.Size(218, 395);
            this.tone2Groupbox.TabIndex = 6;
            this.tone2Groupbox.TabStop = false;
            this.tone2Groupbox.Text = " Tone 2 (LS, RS): ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(172, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "18 dB";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(169, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "-18 dB";
            // 
            // tone2TrebelFiltersetcomboBox
            // 
            this.tone2TrebelFiltersetcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone2TrebelFiltersetcomboBox.FormattingEnabled = true;
            this.tone2TrebelFiltersetcomboBox.Items.AddRange(new object[] {
            "NoChange",
            "TrebleFilterSet1",
            "TrebleFilterSet2",
            "TrebleFilterSet3",
            "TrebleFilterSet4",
            "TrebleFilterSet5"});
            this.tone2TrebelFiltersetcomboBox.Location = new System.Drawing.Point(94, 358);
            this.tone2TrebelFiltersetcomboBox.Name = "tone2TrebelFiltersetcomboBox";
            this.tone2TrebelFiltersetcomboBox.Size = new System.Drawing.Size(111, 21);
            this.tone2TrebelFiltersetcomboBox.TabIndex = 9;
            this.tone2TrebelFiltersetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone2TrebelFiltersetcomboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 361);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Trebel Filter Set:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 328);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Bass Filter Set:";
            // 
            // tone2BassFiltersetComboBox
            // 
            this.tone2BassFiltersetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone2BassFiltersetComboBox.FormattingEnabled = true;
            this.tone2BassFiltersetComboBox.Items.AddRange(new object[] {
            "NoChange",
            "BassFilterSet1",
            "BassFilterSet2",
            "BassFilterSet3",
            "BassFilterSet4",
            "BassFilterSet5"});
            this.tone2BassFiltersetComboBox.Location = new System.Drawing.Point(94, 325);
            this.tone2BassFiltersetComboBox.Name = "tone2BassFiltersetComboBox";
            this.tone2BassFiltersetComboBox.Size = new System.Drawing.Size(111, 21);
            this.tone2BassFiltersetComboBox.TabIndex = 6;
            this.tone2BassFiltersetComboBox.SelectedIndexChanged += new System.EventHandler(this.tone2BassFiltersetComboBox_SelectedIndexChanged);
            // 
            // tone2TrebelGroupBox
            // 
            this.tone2TrebelGroupBox.Controls.Add(this.tone2TrebeltextBox);
            this.tone2TrebelGroupBox.Controls.Add(this.tone2TrebletrackBar);
            this.tone2TrebelGroupBox.Location = new System.Drawing.Point(95, 19);
            this.tone2TrebelGroupBox.Name = "tone2TrebelGroupBox";
            this.tone2TrebelGroupBox.Size = new System.Drawing.Size(71, 293);
            this.tone2TrebelGroupBox.TabIndex = 5;
            this.tone2TrebelGroupBox.TabStop = false;
            this.tone2TrebelGroupBox.Text = " Treble: ";
            // 
            // tone2TrebeltextBox
            // 
            this.tone2TrebeltextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone2TrebeltextBox.DecimalPlaces = 2;
            this.tone2TrebeltextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone2TrebeltextBox.Location = new System.Drawing.Point(14, 19);
            this.tone2TrebeltextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone2TrebeltextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone2TrebeltextBox.Name = "tone2TrebeltextBox";
            this.tone2TrebeltextBox.Size = new System.Drawing.Size(45, 20);
            this.tone2TrebeltextBox.TabIndex = 4;
            this.tone2TrebeltextBox.ValueChanged += new System.EventHandler(this.tone2TrebeltextBox_ValueChanged);
            // 
            // tone2TrebletrackBar
            // 
            this.tone2TrebletrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone2TrebletrackBar.Location = new System.Drawing.Point(14, 49);
            this.tone2TrebletrackBar.Name = "tone2TrebletrackBar";
            this.tone2TrebletrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone2TrebletrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone2TrebletrackBar.TabIndex = 1;
            this.tone2TrebletrackBar.ValueChanged += new System.EventHandler(this.tone2TrebletrackBar_ValueChanged);
            // 
            // tone2BassgroupBox
            // 
            this.tone2BassgroupBox.Controls.Add(this.tone2BasstextBox);
            this.tone2BassgroupBox.Controls.Add(this.tone2BassTrackBar);
            this.tone2BassgroupBox.Location = new System.Drawing.Point(14, 19);
            this.tone2BassgroupBox.Name = "tone2BassgroupBox";
            this.tone2BassgroupBox.Size = new System.Drawing.Size(71, 293);
            this.tone2BassgroupBox.TabIndex = 4;
            this.tone2BassgroupBox.TabStop = false;
            this.tone2BassgroupBox.Text = " Bass: ";
            // 
            // tone2BasstextBox
            // 
            this.tone2BasstextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone2BasstextBox.DecimalPlaces = 2;
            this.tone2BasstextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone2BasstextBox.Location = new System.Drawing.Point(13, 19);
            this.tone2BasstextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone2BasstextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone2BasstextBox.Name = "tone2BasstextBox";
            this.tone2BasstextBox.Size = new System.Drawing.Size(45, 20);
            this.tone2BasstextBox.TabIndex = 3;
            this.tone2BasstextBox.ValueChanged += new System.EventHandler(this.tone2BasstextBox_ValueChanged);
            // 
            // tone2BassTrackBar
            // 
            this.tone2BassTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone2BassTrackBar.Location = new System.Drawing.Point(13, 49);
            this.tone2BassTrackBar.Name = "tone2BassTrackBar";
            this.tone2BassTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone2BassTrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone2BassTrackBar.TabIndex = 0;
            this.tone2BassTrackBar.ValueChanged += new System.EventHandler(this.tone2BassTrackBar_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 262);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Bass";
            // 
            // tone3Groupbox
            // 
            this.tone3Groupbox.Controls.Add(this.label13);
            this.tone3Groupbox.Controls.Add(this.label10);
            this.tone3Groupbox.Controls.Add(this.tone3TrebelFiltersetcomboBox);
            this.tone3Groupbox.Controls.Add(this.label4);
            this.tone3Groupbox.Controls.Add(this.label5);
            this.tone3Groupbox.Controls.Add(this.tone3BassFiltersetComboBox);
            this.tone3Groupbox.Controls.Add(this.tone3TrebelGroupBox);
            this.tone3Groupbox.Controls.Add(this.tone3BassgroupBox);
            this.tone3Groupbox.Controls.Add(this.label6);
            this.tone3Groupbox.Location = new System.Drawing.Point(470, 49);
            this.tone3Groupbox.Name = "tone3Groupbox";
            this.tone3Groupbox.Size = new System.Drawing.Size(218, 395);
            this.tone3Groupbox.TabIndex = 7;
            this.tone3Groupbox.TabStop = false;
            this.tone3Groupbox.Text = " Tone 3 (LBS, RBS): ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(171, 67);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "18 dB";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(168, 273);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "-18 dB";
            // 
            // tone3TrebelFiltersetcomboBox
            // 
            this.tone3TrebelFiltersetcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone3TrebelFiltersetcomboBox.FormattingEnabled = true;
            this.tone3TrebelFiltersetcomboBox.Items.AddRange(new object[] {
            "NoChange",
            "TrebleFilterSet1",
            "TrebleFilterSet2",
            "TrebleFilterSet3",
            "TrebleFilterSet4",
            "TrebleFilterSet5"});
            this.tone3TrebelFiltersetcomboBox.Location = new System.Drawing.Point(93, 358);
            this.tone3TrebelFiltersetcomboBox.Name = "tone3TrebelFiltersetcomboBox";
            this.tone3TrebelFiltersetcomboBox.Size = new System.Drawing.Size(111, 21);
            this.tone3TrebelFiltersetcomboBox.TabIndex = 9;
            this.tone3TrebelFiltersetcomboBox.SelectedIndexChanged += new System.EventHandler(this.tone3TrebelFiltersetcomboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 361);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Trebel Filter Set:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 328);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Bass Filter Set:";
            // 
            // tone3BassFiltersetComboBox
            // 
            this.tone3BassFiltersetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tone3BassFiltersetComboBox.FormattingEnabled = true;
            this.tone3BassFiltersetComboBox.Items.AddRange(new object[] {
            "NoChange",
            "BassFilterSet1",
            "BassFilterSet2",
            "BassFilterSet3",
            "BassFilterSet4",
            "BassFilterSet5"});
            this.tone3BassFiltersetComboBox.Location = new System.Drawing.Point(93, 325);
            this.tone3BassFiltersetComboBox.Name = "tone3BassFiltersetComboBox";
            this.tone3BassFiltersetComboBox.Size = new System.Drawing.Size(111, 21);
            this.tone3BassFiltersetComboBox.TabIndex = 6;
            this.tone3BassFiltersetComboBox.SelectedIndexChanged += new System.EventHandler(this.tone3BassFiltersetComboBox_SelectedIndexChanged);
            // 
            // tone3TrebelGroupBox
            // 
            this.tone3TrebelGroupBox.Controls.Add(this.tone3TrebeltextBox);
            this.tone3TrebelGroupBox.Controls.Add(this.tone3TrebletrackBar);
            this.tone3TrebelGroupBox.Location = new System.Drawing.Point(96, 19);
            this.tone3TrebelGroupBox.Name = "tone3TrebelGroupBox";
            this.tone3TrebelGroupBox.Size = new System.Drawing.Size(71, 293);
            this.tone3TrebelGroupBox.TabIndex = 5;
            this.tone3TrebelGroupBox.TabStop = false;
            this.tone3TrebelGroupBox.Text = " Treble: ";
            // 
            // tone3TrebeltextBox
            // 
            this.tone3TrebeltextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone3TrebeltextBox.DecimalPlaces = 2;
            this.tone3TrebeltextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone3TrebeltextBox.Location = new System.Drawing.Point(14, 19);
            this.tone3TrebeltextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone3TrebeltextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone3TrebeltextBox.Name = "tone3TrebeltextBox";
            this.tone3TrebeltextBox.Size = new System.Drawing.Size(45, 20);
            this.tone3TrebeltextBox.TabIndex = 4;
            this.tone3TrebeltextBox.ValueChanged += new System.EventHandler(this.tone3TrebeltextBox_ValueChanged);
            // 
            // tone3TrebletrackBar
            // 
            this.tone3TrebletrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tone3TrebletrackBar.Location = new System.Drawing.Point(14, 49);
            this.tone3TrebletrackBar.Name = "tone3TrebletrackBar";
            this.tone3TrebletrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone3TrebletrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone3TrebletrackBar.TabIndex = 1;
            this.tone3TrebletrackBar.ValueChanged += new System.EventHandler(this.tone3TrebletrackBar_ValueChanged);
            // 
            // tone3BassgroupBox
            // 
            this.tone3BassgroupBox.Controls.Add(this.tone3BasstextBox);
            this.tone3BassgroupBox.Controls.Add(this.tone3BassTrackBar);
            this.tone3BassgroupBox.Location = new System.Drawing.Point(13, 19);
            this.tone3BassgroupBox.Name = "tone3BassgroupBox";
            this.tone3BassgroupBox.Size = new System.Drawing.Size(71, 293);
            this.tone3BassgroupBox.TabIndex = 4;
            this.tone3BassgroupBox.TabStop = false;
            this.tone3BassgroupBox.Text = " Bass: ";
            // 
            // tone3BasstextBox
            // 
            this.tone3BasstextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone3BasstextBox.DecimalPlaces = 2;
            this.tone3BasstextBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone3BasstextBox.Location = new System.Drawing.Point(13, 19);
            this.tone3BasstextBox.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.tone3BasstextBox.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.tone3BasstextBox.Name = "tone3BasstextBox";
            this.tone3BasstextBox.Size = new System.Drawing.Size(45, 20);
            this.tone3BasstextBox.TabIndex = 3;
            this.tone3BasstextBox.ValueChanged += new System.EventHandler(this.tone3BasstextBox_ValueChanged);
            // 
            // tone3BassTrackBar
            // 
            this.tone3BassTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tone3BassTrackBar.Location = new System.Drawing.Point(13, 49);
            this.tone3BassTrackBar.Name = "tone3BassTrackBar";
            this.tone3BassTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tone3BassTrackBar.Size = new System.Drawing.Size(45, 229);
            this.tone3BassTrackBar.TabIndex = 0;
            this.tone3BassTrackBar.ValueChanged += new System.EventHandler(this.tone3BassTrackBar_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 262);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Bass";
            // 
            // filtersethelpbutton
            // 
            this.filtersethelpbutton.Location = new System.Drawing.Point(658, 454);
            this.filtersethelpbutton.Name = "filtersethelpbutton";
            this.filtersethelpbutton.Size = new System.Drawing.Size(97, 23);
            this.filtersethelpbutton.TabIndex = 8;
            this.filtersethelpbutton.Text = "Filter Set Help";
            this.filtersethelpbutton.UseVisualStyleBackColor = true;
            this.filtersethelpbutton.Click += new System.EventHandler(this.filtersethelpbutton_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(842, 454);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 9;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // Tone1Basslabel
            // 
            this.Tone1Basslabel.AutoSize = true;
            this.Tone1Basslabel.Location = new System.Drawing.Point(29, 262);
            this.Tone1Basslabel.Name = "Tone1Basslabel";
            this.Tone1Basslabel.Size = new System.Drawing.Size(30, 13);
            this.Tone1Basslabel.TabIndex = 11;
            this.Tone1Basslabel.Text = "Bass";
            // 
            // ToneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 488);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.filtersethelpbutton);
            this.Controls.Add(this.tone3Groupbox);
            this.Controls.Add(this.tone2Groupbox);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.toneControlgroupBox);
            this.Controls.Add(this.tone4groupBox);
            this.Controls.Add(this.tone1Groupbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ToneForm";
            this.Text = "Tone (0xDA-0xDD)";
            this.tone1Groupbox.ResumeLayout(false);
            this.tone1Groupbox.PerformLayout();
            this.tone1TrebelGroupBox.ResumeLayout(false);
            this.tone1TrebelGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone1TrebeltextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone1TrebletrackBar)).EndInit();
            this.tone1BassgroupBox.ResumeLayout(false);
            this.tone1BassgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone1BasstextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone1BassTrackBar)).EndInit();
            this.tone4groupBox.ResumeLayout(false);
            this.tone4groupBox.PerformLayout();
            this.tone4TrebelgroupBox.ResumeLayout(false);
            this.tone4TrebelgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone4TrebeltextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone4TrebeltrackBar)).EndInit();
            this.Tone4BassGroupBox.ResumeLayout(false);
            this.Tone4BassGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone4BasstextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone4BasstrackBar)).EndInit();
            this.toneControlgroupBox.ResumeLayout(false);
            this.toneControlgroupBox.PerformLayout();
            this.tone2Groupbox.ResumeLayout(false);
            this.tone2Groupbox.PerformLayout();
            this.tone2TrebelGroupBox.ResumeLayout(false);
            this.tone2TrebelGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone2TrebeltextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone2TrebletrackBar)).EndInit();
            this.tone2BassgroupBox.ResumeLayout(false);
            this.tone2BassgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone2BasstextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone2BassTrackBar)).EndInit();
            this.tone3Groupbox.ResumeLayout(false);
            this.tone3Groupbox.PerformLayout();
            this.tone3TrebelGroupBox.ResumeLayout(false);
            this.tone3TrebelGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone3TrebeltextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone3TrebletrackBar)).EndInit();
            this.tone3BassgroupBox.ResumeLayout(false);
            this.tone3BassgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tone3BasstextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone3BassTrackBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox tone1Groupbox;
        private System.Windows.Forms.GroupBox tone4groupBox;
        private System.Windows.Forms.TrackBar tone1TrebletrackBar;
        private System.Windows.Forms.TrackBar tone1BassTrackBar;
        private System.Windows.Forms.GroupBox tone1TrebelGroupBox;
        private System.Windows.Forms.GroupBox tone1BassgroupBox;
        private System.Windows.Forms.GroupBox tone4TrebelgroupBox;
        private System.Windows.Forms.TrackBar tone4TrebeltrackBar;
        private System.Windows.Forms.GroupBox Tone4BassGroupBox;
        private System.Windows.Forms.TrackBar tone4BasstrackBar;
        private System.Windows.Forms.Label tone1BassFiltersetlabel;
        private System.Windows.Forms.ComboBox tone1BassFiltersetComboBox;
        private System.Windows.Forms.ComboBox tone1TrebelFiltersetcomboBox;
        private System.Windows.Forms.Label tone1TrebelFilterSetlabel;
        private System.Windows.Forms.ComboBox tone4TrebelFilterSetcomboBox;
        private System.Windows.Forms.Label tone4TrebelFilterSetlabel;
        private System.Windows.Forms.ComboBox tone4BassFilterSetcomboBox;
        private System.Windows.Forms.Label Tone4BassFilterSetlabel;
        private System.Windows.Forms.GroupBox toneControlgroupBox;
        private System.Windows.Forms.RadioButton inlineradioButton;
        private System.Windows.Forms.RadioButton bypassradioButton;
        private System.Windows.Forms.Button closebutton;
        private System.Windows.Forms.NumericUpDown tone1BasstextBox;
        private System.Windows.Forms.NumericUpDown tone1TrebeltextBox;
        private System.Windows.Forms.NumericUpDown tone4TrebeltextBox;
        private System.Windows.Forms.NumericUpDown tone4BasstextBox;
        private System.Windows.Forms.GroupBox tone2Groupbox;
        private System.Windows.Forms.ComboBox tone2TrebelFiltersetcomboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox tone2BassFiltersetComboBox;
        private System.Windows.Forms.GroupBox tone2TrebelGroupBox;
        private System.Windows.Forms.NumericUpDown tone2TrebeltextBox;
        private System.Windows.Forms.TrackBar tone2TrebletrackBar;
        private System.Windows.Forms.GroupBox tone2BassgroupBox;
        private System.Windows.Forms.NumericUpDown tone2BasstextBox;
        private System.Windows.Forms.TrackBar tone2BassTrackBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox tone3Groupbox;
        private System.Windows.Forms.ComboBox tone3TrebelFiltersetcomboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox tone3BassFiltersetComboBox;
        private System.Windows.Forms.GroupBox tone3TrebelGroupBox;
        private System.Windows.Forms.NumericUpDown tone3TrebeltextBox;
        private System.Windows.Forms.TrackBar tone3TrebletrackBar;
        private System.Windows.Forms.GroupBox tone3BassgroupBox;
        private System.Windows.Forms.NumericUpDown tone3BasstextBox;
        private System.Windows.Forms.TrackBar tone3BassTrackBar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button filtersethelpbutton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Label Tone1Basslabel;
    }
}
