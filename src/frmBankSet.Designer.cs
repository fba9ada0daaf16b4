namespace CalteZa.Gde
{
    public partial class frmBankSet : SCSFormBase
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
            this.ck32B1 = new System.Windows.Forms.CheckBox();
            this.ck44B1 = new System.Windows.Forms.CheckBox();
            this.ck48B1 = new System.Windows.Forms.CheckBox();
            this.ck88B1 = new System.Windows.Forms.CheckBox();
            this.ck96B1 = new System.Windows.Forms.CheckBox();
            this.ck176B1 = new System.Windows.Forms.CheckBox();
            this.ck192B1 = new System.Windows.Forms.CheckBox();
            this.grpBank1 = new System.Windows.Forms.GroupBox();
            this.grpB1Additional = new System.Windows.Forms.GroupBox();
            this.lblRateB1 = new System.Windows.Forms.Label();
            this.cmbB1 = new System.Windows.Forms.ComboBox();
            this.grpBank2 = new System.Windows.Forms.GroupBox();
            this.grpB2Additional = new System.Windows.Forms.GroupBox();
            this.ck96B2 = new System.Windows.Forms.CheckBox();
            this.ck88B2 = new System.Windows.Forms.CheckBox();
            this.ck176B2 = new System.Windows.Forms.CheckBox();
            this.ck32B2 = new System.Windows.Forms.CheckBox();
            this.ck48B2 = new System.Windows.Forms.CheckBox();
            this.ck44B2 = new System.Windows.Forms.CheckBox();
            this.ck192B2 = new System.Windows.Forms.CheckBox();
            this.lblRateB2 = new System.Windows.Forms.Label();
            this.cmbB2 = new System.Windows.Forms.ComboBox();
            this.grpBank3 = new System.Windows.Forms.GroupBox();
            this.grpB3Additional = new System.Windows.Forms.GroupBox();
            this.ck96B3 = new System.Windows.Forms.CheckBox();
            this.ck88B3 = new System.Windows.Forms.CheckBox();
            this.ck176B3 = new System.Windows.Forms.CheckBox();
            this.ck32B3 = new System.Windows.Forms.CheckBox();
            this.ck48B3 = new System.Windows.Forms.CheckBox();
            this.ck44B3 = new System.Windows.Forms.CheckBox();
            this.ck192B3 = new System.Windows.Forms.CheckBox();
            this.lblRateB3 = new System.Windows.Forms.Label();
            this.cmbB3 = new System.Windows.Forms.ComboBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblBankSelection = new System.Windows.Forms.Label();
            this.cmbBankSelect = new System.Windows.Forms.ComboBox();
            this.lnkClear = new System.Windows.Forms.LinkLabel();
            this.grpBank1.SuspendLayout();
            this.grpB1Additional.SuspendLayout();
            this.grpBank2.SuspendLayout();
            this.grpB2Additional.SuspendLayout();
            this.grpBank3.SuspendLayout();
            this.grpB3Additional.SuspendLayout();
            this.SuspendLayout();
            // 
            // ck32B1
            // 
            this.ck32B1.AutoSize = true;
            this.ck32B1.Location = new System.Drawing.Point(12, 22);
            this.ck32B1.Name = "ck32B1";
            this.ck32B1.Size = new System.Drawing.Size(55, 17);
            this.ck32B1.TabIndex = 0;
            this.ck32B1.Text = "32khz";
            this.ck32B1.UseVisualStyleBackColor = true;
            this.ck32B1.CheckedChanged += new System.EventHandler(this.ck32B1_CheckedChanged);
            // 
            // ck44B1
            // 
            this.ck44B1.AutoSize = true;
            this.ck44B1.Location = new System.Drawing.Point(78, 22);
            this.ck44B1.Name = "ck44B1";
            this.ck44B1.Size = new System.Drawing.Size(55, 17);
            this.ck44B1.TabIndex = 1;
            this.ck44B1.Text = "44khz";
            this.ck44B1.UseVisualStyleBackColor = true;
            this.ck44B1.CheckedChanged += new System.EventHandler(this.ck44B1_CheckedChanged);
            // 
            // ck48B1
            // 
            this.ck48B1.AutoSize = true;
            this.ck48B1.Location = new System.Drawing.Point(144, 22);
            this.ck48B1.Name = "ck48B1";
            this.ck48B1.Size = new System.Drawing.Size(55, 17);
            this.ck48B1.TabIndex = 2;
            this.ck48B1.Text = "48khz";
            this.ck48B1.UseVisualStyleBackColor = true;
            this.ck48B1.CheckedChanged += new System.EventHandler(this.ck48B1_CheckedChanged);
            // 
            // ck88B1
            // 
            this.ck88B1.AutoSize = true;
            this.ck88B1.Location = new System.Drawing.Point(210, 22);
            this.ck88B1.Name = "ck88B1";
            this.ck88B1.Size = new System.Drawing.Size(55, 17);
            this.ck88B1.TabIndex = 3;
            this.ck88B1.Text = "88khz";
            this.ck88B1.UseVisualStyleBackColor = true;
            this.ck88B1.CheckedChanged += new System.EventHandler(this.ck88B1_CheckedChanged);
            // 
            // ck96B1
            // 
            this.ck96B1.AutoSize = true;
            this.ck96B1.Location = new System.Drawing.Point(276, 22);
            this.ck96B1.Name = "ck96B1";
            this.ck96B1.Size = new System.Drawing.Size(55, 17);
            this.ck96B1.TabIndex = 4;
            this.ck96B1.Text = "96khz";
            this.ck96B1.UseVisualStyleBackColor = true;
            this.ck96B1.CheckedChanged += new System.EventHandler(this.ck96B1_CheckedChanged);
            // 
            // ck176B1
            // 
            this.ck176B1.AutoSize = true;
            this.ck176B1.Location = new System.Drawing.Point(342, 22);
            this.ck176B1.Name = "ck176B1";
            this.ck176B1.Size = new System.Drawing.Size(61, 17);
            this.ck176B1.TabIndex = 5;
            this.ck176B1.Text = "176khz";
            this.ck176B1.UseVisualStyleBackColor = true;
            this.ck176B1.CheckedChanged += new System.EventHandler(this.ck176B1_CheckedChanged);
            // 
            // ck192B1
            // 
            this.ck192B1.AutoSize = true;
            this.ck192B1.Location = new System.Drawing.Point(414, 22);
            this.ck192B1.Name = "ck192B1";
            this.ck192B1.Size = new System.Drawing.Size(61, 17);
            this.ck192B1.TabIndex = 6;
            this.ck192B1.Text = "192khz";
            this.ck192B1.UseVisualStyleBackColor = true;
            this.ck192B1.CheckedChanged += new System.EventHandler(this.ck192B1_CheckedChanged);
            // 
            // grpBank1
            // 
            this.grpBank1.Controls.Add(this.grpB1Additional);
            this.grpBank1.Controls.Add(this.lblRateB1);
            this.grpBank1.Controls.Add(this.cmbB1);
            this.grpBank1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBank1.Location = new System.Drawing.Point(13, 50);
            this.grpBank1.Name = "grpBank1";
            this.grpBank1.Size = new System.Drawing.Size(510, 110);
            this.grpBank1.TabIndex = 9;
            this.grpBank1.TabStop = false;
            this.grpBank1.Text = " Bank 1: ";
            // 
            // grpB1Additional
            // 
            this.grpB1Additional.Controls.Add(this.ck96B1);
            this.grpB1Additional.Controls.Add(this.ck88B1);
            this.grpB1Additional.Controls.Add(this.ck176B1);
            this.grpB1Additional.Controls.Add(this.ck32B1);
            this.grpB1Additional.Controls.Add(this.ck48B1);
            this.grpB1Additional.Controls.Add(this.ck44B1);
            this.grpB1Additional.Controls.Add(this.ck192B1);
            this.grpB1Additional.Location = new System.Drawing.Point(15, 46);
            this.grpB1Additional.Name = "grpB1Additional";
            this.grpB1Additional.Size = new System.Drawing.Size(481, 51);
            this.grpB1Additional.TabIndex = 10;
            this.grpB1Additional.TabStop = false;
            this.grpB1Additional.Text = "Additional Rates";
            // 
            // lblRateB1
            // 
            this.lblRateB1.AutoSize = true;
            this.lblRateB1.Location = new System.Drawing.Point(125, 22);
            this.lblRateB1.Name = "lblRateB1";
            this.lblRateB1.Size = new System.Drawing.Size(59, 13);
            this.lblRateB1.TabIndex = 8;
            this.lblRateB1.Text = "Main Rate:";
            // 
            // cmbB1
            // 
            this.cmbB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbB1.FormattingEnabled = true;
            this.cmbB1.Items.AddRange(new object[] {
            "(Select A Rate)",
            "32khz",
            "48khz",
            "96khz",
            "192khz"});
            this.cmbB1.Location = new System.Drawing.Point(188, 19);
            this.cmbB1.Name = "cmbB1";
            this.cmbB1.Size = new System.Drawing.Size(121, 21);
            this.cmbB1.TabIndex = 7;
            this.cmbB1.SelectedValueChanged += new System.EventHandler(this.cmbB1_SelectedValueChanged);
            // 
            // grpBank2
            // 
            this.grpBank2.Controls.Add(this.grpB2Additional);
            this.grpBank2.Controls.Add(this.lblRateB2);
            this.grpBank2.Controls.Add(this.cmbB2);
            this.grpBank2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBank2.Location = new System.Drawing.Point(13, 169);
            this.grpBank2.Name = "grpBank2";
            this.grpBank2.Size = new System.Drawing.Size(510, 110);
            this.grpBank2.TabIndex = 10;
            this.grpBank2.TabStop = false;
            this.grpBank2.Text = " Bank 2: ";
            // 
            // grpB2Additional
            // 
            this.grpB2Additional.Controls.Add(this.ck96B2);
            this.grpB2Additional.Controls.Add(this.ck88B2);
            this.grpB2Additional.Controls.Add(this.ck176B2);
            this.grpB2Additional.Controls.Add(this.ck32B2);
            this.grpB2Additional.Controls.Add(this.ck48B2);
            this.grpB2Additional.Controls.Add(this.ck44B2);
            this.grpB2Additional.Controls.Add(this.ck192B2);
            this.grpB2Additional.Location = new System.Drawing.Point(15, 45);
            this.grpB2Additional.Name = "grpB2Additional";
            this.grpB2Additional.Size = new System.Drawing.Size(481, 51);
            this.grpB2Additional.TabIndex = 10;
            this.grpB2Additional.TabStop = false;
            this.grpB2Additional.Text = "Additional Rates";
            // 
            // ck96B2
            // 
            this.ck96B2.AutoSize = true;
            this.ck96B2.Location = new System.Drawing.Point(276, 20);
            this.ck96B2.Name = "ck96B2";
            this.ck96B2.Size = new System.Drawing.Size(55, 17);
            this.ck96B2.TabIndex = 4;
            this.ck96B2.Text = "96khz";
            this.ck96B2.UseVisualStyleBackColor = true;
            this.ck96B2.CheckedChanged += new System.EventHandler(this.ck96B2_CheckedChanged);
            // 
            // ck88B2
            // 
            this.ck88B2.AutoSize = true;
            this.ck88B2.Location = new System.Drawing.Point(210, 20);
            this.ck88B2.Name = "ck88B2";
            this.ck88B2.Size = new System.Drawing.Size(55, 17);
            this.ck88B2.TabIndex = 3;
            this.ck88B2.Text = "88khz";
            this.ck88B2.UseVisualStyleBackColor = true;
            this.ck88B2.CheckedChanged += new System.EventHandler(this.ck88B2_CheckedChanged);
            // 
            // ck176B2
            // 
            this.ck176B2.AutoSize = true;
            this.ck176B2.Location = new System.Drawing.Point(342, 20);
            this.ck176B2.Name = "ck176B2";
            this.ck176B2.Size = new System.Drawing.Size(61, 17);
            this.ck176B2.TabIndex = 5;
            this.ck176B2.Text = "176khz";
            this.ck176B2.UseVisualStyleBackColor = true;
            this.ck176B2.CheckedChanged += new System.EventHandler(this.ck176B2_CheckedChanged);
            // 
            // ck32B2
            // 
            this.ck32B2.AutoSize = true;
            this.ck32B2.Location = new System.Drawing.Point(12, 20);
            this.ck32B2.Name = "ck32B2";
            this.ck32B2.Size = new System.Drawing.Size(55, 17);
            this.ck32B2.TabIndex = 0;
            this.ck32B2.Text = "32khz";
            this.ck32B2.UseVisualStyleBackColor = true;
            this.ck32B2.CheckedChanged += new System.EventHandler(this.ck32B2_CheckedChanged);
            // 
            // ck48B2
            // 
            this.ck48B2.AutoSize = true;
            this.ck48B2.Location = new System.Drawing.Point(144, 20);
            this.ck48B2.Name = "ck48B2";
            this.ck48B2.Size = new System.Drawing.Size(55, 17);
            this.ck48B2.TabIndex = 2;
            this.ck48B2.Text = "48khz";
            this.ck48B2.UseVisualStyleBackColor = true;
            this.ck48B2.CheckedChanged += new System.EventHandler(this.ck48B2_CheckedChanged);
            // 
            // ck44B2
            // 
            this.ck44B2.AutoSize = true;
            this.ck44B2.Location = new System.Drawing.Point(78, 20);
            this.ck44B2.Name = "ck44B2";
            this.ck44B2.Size = new System.Drawing.Size(55, 17);
            this.ck44B2.TabIndex = 1;
            this.ck44B2.Text = "44khz";
            this.ck44B2.UseVisualStyleBackColor = true;
            this.ck44B2.CheckedChanged += new System.EventHandler(this.ck44B2_CheckedChanged);
            // 
            // ck192B2
            // 
            this.ck192B2.AutoSize = true;
            this.ck192B2.Location = new System.Drawing.Point(414, 20);
            this.ck192B2.Name = "ck192B2";
            this.ck192B2.Size = new System.Drawing.Size(61, 17);
            this.ck192B2.TabIndex = 6;
            this.ck192B2.Text = "192khz";
            this.ck192B2.UseVisualStyleBackColor = true;
            this.ck192B2.CheckedChanged += new System.EventHandler(this.ck192B2_CheckedChanged);
            // 
            // lblRateB2
            // 
            this.lblRateB2.AutoSize = true;
            this.lblRateB2.Location = new System.Drawing.Point(125, 22);
            this.lblRateB2.Name = "lblRateB2";
            this.lblRateB2.Size = new System.Drawing.Size(59, 13);
            this.lblRateB2.TabIndex = 8;
            this.lblRateB2.Text = "Main Rate:";
            // 
            // cmbB2
            // 
            this.cmbB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbB2.FormattingEnabled = true;
            this.cmbB2.Items.AddRange(new object[] {
            "(Select A Rate)",
            "32khz",
            "48khz",
            "96khz",
            "192khz"});
            this.cmbB2.Location = new System.Drawing.Point(188, 19);
            this.cmbB2.Name = "cmbB2";
            this.cmbB2.Size = new System.Drawing.Size(121, 21);
            this.cmbB2.TabIndex = 7;
            this.cmbB2.SelectedValueChanged += new System.EventHandler(this.cmbB2_SelectedValueChanged);
            // 
            // grpBank3
            // 
            this.grpBank3.Controls.Add(this.grpB3Additional);
            this.grpBank3.Controls.Add(this.lblRateB3);
            this.grpBank3.Controls.Add(this.cmbB3);
            this.grpBank3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBank3.Location = new System.Drawing.Point(14, 288);
            this.grpBank3.Name = "grpBank3";
            this.grpBank3.Size = new System.Drawing.Size(510, 110);
            this.grpBank3.TabIndex = 11;
            this.grpBank3.TabStop = false;
            this.grpBank3.Text = " Bank 3: ";
            // 
            // grpB3Additional
            // 
            this.grpB3Additional.Controls.Add(this.ck96B3);
            this.grpB3Additional.Controls.Add(this.ck88B3);
            this.grpB3Additional.Controls.Add(this.ck176B3);
            this.grpB3Additional.Controls.Add(this.ck32B3);
            this.grpB3Additional.Controls.Add(this.ck48B3);
            this.grpB3Additional.Controls.Add(this.ck44B3);
            this.grpB3Additional.Controls.Add(this.ck192B3);
            this.grpB3Additional.Location = new System.Drawing.Point(15, 45);
            this.grpB3Additional.Name = "grpB3Additional";
            this.grpB3Additional.Size = new System.Drawing.Size(481, 51);
            this.grpB3Additional.TabIndex = 10;
            this.grpB3Additional.TabStop = false;
            this.grpB3Additional.Text = "Additional Rates";
            // 
            // ck96B3
            // 
            this.ck96B3.AutoSize = true;
            this.ck96B3.Location = new System.Drawing.Point(276, 20);
            this.ck96B3.Name = "ck96B3";
            this.ck96B3.Size = new System.Drawing.Size(55, 17);
            this.ck96B3.TabIndex = 4;
            this.ck96B3.Text = "96khz";
            this.ck96B3.UseVisualStyleBackColor = true;
            this.ck96B3.CheckedChanged += new System.EventHandler(this.ck96B3_CheckedChanged);
            // 
            // ck88B3
            // 
            this.ck88B3.AutoSize = true;
            this.ck88B3.Location = new System.Drawing.Point(210, 20);
            this.ck88B3.Name = "ck88B3";
            this.ck88B3.Size = new System.Drawing.Size(55, 17);
            this.ck88B3.TabIndex = 3;
            this.ck88B3.Text = "88khz";
            this.ck88B3.UseVisualStyleBackColor = true;
            this.ck88B3.CheckedChanged += new System.EventHandler(this.ck88B3_CheckedChanged);
            // 
            // ck176B3
            // 
            this.ck176B3.AutoSize = true;
            this.ck176B3.Location = new System.Drawing.Point(342, 20);
            this.ck176B3.Name = "ck176B3";
            this.ck176B3.Size = new System.Drawing.Size(61, 17);
            this.ck176B3.TabIndex = 5;
            this.ck176B3.Text = "176khz";
            this.ck176B3.UseVisualStyleBackColor = true;
            this.ck176B3.CheckedChanged += new System.EventHandler(this.ck176B3_CheckedChanged);
            // 
            // ck32B3
            // 
            this.ck32B3.AutoSize = true;
            this.ck32B3.Location = new System.Drawing.Point(12, 20);
            this.ck32B3.Name = "ck32B3";
            this.ck32B3.Size = new System.Drawing.Size(55, 17);
            this.ck32B3.TabIndex = 0;
            this.ck32B3.Text = "32khz";
            this.ck32B3.UseVisualStyleBackColor = true;
            this.ck32B3.CheckedChanged += new System.EventHandler(this.ck32B3_CheckedChanged);
            // 
            // ck48B3
            // 
            this.ck48B3.AutoSize = true;
            this.ck48B3.Location = new System.Drawing.Point(144, 20);
            this.ck48B3.Name = "ck48B3";
            this.ck48B3.Size = new System.Drawing.Size(55, 17);
            this.ck48B3.TabIndex = 2;
            this.ck48B3.Text = "48khz";
            this.ck48B3.UseVisualStyleBackColor = true;
            this.ck48B3.CheckedChanged += new System.EventHandler(this.ck48B3_CheckedChanged);
            // 
            // ck44B3
            // 
            this.ck44B3.AutoSize = true;
            this.ck44B3.Location = new System.Drawing.Point(78, 20);
            this.ck44B3.Name = "ck44B3";
            this.ck44B3.Size = new System.Drawing.Size(55, 17);
            this.ck44B3.TabIndex = 1;
            this.ck44B3.Text = "44khz";
            this.ck44B3.UseVisualStyleBackColor = true;
            this.ck44B3.CheckedChanged += new System.EventHandler(this.ck44B3_CheckedChanged);
            // 
            // ck192B3
            // 
            this.ck192B3.AutoSize = true;
            this.ck192B3.Location = new System.Drawing.Point(414, 20);
            this.ck192B3.Name = "ck192B3";
            this.ck192B3.Size = new System.Drawing.Size(61, 17);
            this.ck192B3.TabIndex = 6;
            this.ck192B3.Text = "192khz";
            this.ck192B3.UseVisualStyleBackColor = true;
            this.ck192B3.CheckedChanged += new System.EventHandler(this.ck192B3_CheckedChanged);
            // 
            // lblRateB3
            // 
            this.lblRateB3.AutoSize = true;
            this.lblRateB3.Location = new System.Drawing.Point(125, 22);
            this.lblRateB3.Name = "lblRateB3";
            this.lblRateB3.Size = new System.Drawing.Size(59, 13);
            this.lblRateB3.TabIndex = 8;
            this.lblRateB3.Text = "Main Rate:";
            // 
            // cmbB3
            // 
            this.cmbB3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbB3.FormattingEnabled = true;
            this.cmbB3.Items.AddRange(new object[] {
            "(Select A Rate)",
            "32khz",
            "48khz",
            "96khz",
            "192khz"});
            this.cmbB3.Location = new System.Drawing.Point(188, 19);
            this.cmbB3.Name = "cmbB3";
            this.cmbB3.Size = new System.Drawing.Size(121, 21);
            this.cmbB3.TabIndex = 7;
            this.cmbB3.SelectedValueChanged += new System.EventHandler(this.cmbB3_SelectedValueChanged);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(449, 408);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 12;
            this.btnSubmit.Text = "Apply";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(368, 408);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblBankSelection
            // 
            this.lblBankSelection.AutoSize = true;
            this.lblBankSelection.Location = new System.Drawing.Point(115, 24);
            this.lblBankSelection.Name = "lblBankSelection";
            this.lblBankSelection.Size = new System.Drawing.Size(82, 13);
            this.lblBankSelection.TabIndex = 15;
            this.lblBankSelection.Text = "Bank Selection:";
            // 
            // cmbBankSelect
            // 
            this.cmbBankSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankSelect.FormattingEnabled = true;
            this.cmbBankSelect.Items.AddRange(new object[] {
            "AutoBankON",
            "ManualBank1",
            "ManualBank2",
            "ManualBank3"});
            this.cmbBankSelect.Location = new System.Drawing.Point(201, 21);
            this.cmbBankSelect.Name = "cmbBankSelect";
            this.cmbBankSelect.Size = new System.Drawing.Size(121, 21);
            this.cmbBankSelect.TabIndex = 14;
            this.cmbBankSelect.SelectedIndexChanged += new System.EventHandler(this.cmbBankSelect_SelectedIndexChanged);
            // 
            // lnkClear
            // 
            this.lnkClear.AutoSize = true;
            this.lnkClear.Location = new System.Drawing.Point(426, 21);
            this.lnkClear.Name = "lnkClear";
            this.lnkClear.Size = new System.Drawing.Size(97, 13);
            this.lnkClear.TabIndex = 18;
            this.lnkClear.TabStop = true;
            this.lnkClear.Text = "Clear All Selections";
            this.lnkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClear_LinkClicked);
            // 
            // frmBankSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 442);
            this.Controls.Add(this.lnkClear);
            this.Controls.Add(this.lblBankSelection);
            this.Controls.Add(this.cmbBankSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.grpBank3);
            this.Controls.Add(this.grpBank2);
            this.Controls.Add(this.grpBank1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmBankSet";
            this.Text = "Bank Switching (0x40)";
            this.grpBank1.ResumeLayout(false);
            this.grpBank1.PerformLayout();
            this.grpB1Additional.ResumeLayout(false);
            this.grpB1Additional.PerformLayout();
            this.grpBank2.ResumeLayout(false);
            this.grpBank2.PerformLayout();
            this.grpB2Additional.ResumeLayout(false);
            this.grpB2Additional.PerformLayout();
            this.grpBank3.ResumeLayout(false);
            this.grpBank3.PerformLayout();
            this.grpB3Additional.ResumeLayout(false);
            this.grpB3Additional.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox ck32B1;
        private System.Windows.Forms.CheckBox ck44B1;
        private System.Windows.Forms.CheckBox ck48B1;
        private System.Windows.Forms.CheckBox ck88B1;
        private System.Windows.Forms.CheckBox ck96B1;
        private System.Windows.Forms.CheckBox ck176B1;
        private System.Windows.Forms.CheckBox ck192B1;
        private System.Windows.Forms.GroupBox grpBank1;
        private System.Windows.Forms.Label lblRateB1;
        private System.Windows.Forms.ComboBox cmbB1;
        private System.Windows.Forms.GroupBox grpB1Additional;
        private System.Windows.Forms.GroupBox grpBank2;
        private System.Windows.Forms.GroupBox grpB2Additional;
        private System.Windows.Forms.CheckBox ck96B2;
        private System.Windows.Forms.CheckBox ck88B2;
        private System.Windows.Forms.CheckBox ck176B2;
        private System.Windows.Forms.CheckBox ck32B2;
        private System.Windows.Forms.CheckBox ck48B2;
        private System.Windows.Forms.CheckBox ck44B2;
        private System.Windows.Forms.CheckBox ck192B2;
        private System.Windows.Forms.Label lblRateB2;
        private System.Windows.Forms.ComboBox cmbB2;
        private System.Windows.Forms.GroupBox grpBank3;
        private System.Windows.Forms.GroupBox grpB3Additional;
        private System.Windows.Forms.CheckBox ck96B3;
        private System.Windows.Forms.CheckBox ck88B3;
        private System.Windows.Forms.CheckBox ck176B3;
        private System.Windows.Forms.CheckBox ck32B3;
        private System.Windows.Forms.CheckBox ck48B3;
        private System.Windows.Forms.CheckBox ck44B3;
        private System.Windows.Forms.CheckBox ck192B3;
        private System.Windows.Forms.Label lblRateB3;
        private System.Windows.Forms.ComboBox cmbB3;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblBankSelection;
        private System.Windows.Forms.ComboBox cmbBankSelect;
        private System.Windows.Forms.LinkLabel lnkClear;
    }
}
