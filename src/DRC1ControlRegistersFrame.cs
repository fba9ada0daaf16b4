/*
 * Shows and edits the DRC1 settings of the data model chosen by SCSGUIConstants.CurrentRate: one
 * enable flag, plus a control mode and a gain for each of seven channels. On construction the form
 * copies the model's string values into the controls, then attaches the change handlers, so
 * loading does not echo values back. Each edit is written into drcPropNameValuePair under the key
 * held in the editing control's Tag, that key is stored under changedProperty, and
 * OnPropertyChanged is raised. The model is looked up again on every event, so a null lookup makes
 * that handler do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    public class DRC1ControlRegistersFrame : Form
    {
        private IContainer components;
        /// <summary>
        /// Its Tag "DRCControl" is the model key it writes: checked is stored as "1", unchecked as
        /// "0".
        /// </summary>
        private CheckBox drcControlcheckBox;
        private GroupBox drcChannelsgroupbox;
        private GroupBox drcChannel1groupBox;
        /// <summary>
        /// Each channel's gain text box and control combo box carries its model key in Tag (for
        /// example "DRCChannel1Gain"), which lets all seven channels share one set of handlers.
        /// </summary>
        private TextBox ch1GaintextBox;
        private Label ch1Gainlabel;
        private Label ch1Controllabel;
        private ComboBox ch1ControlcomboBox;
        private GroupBox ch2groupBox;
        private TextBox ch2GaintextBox;
        private Label ch2Gainlabel;
        private Label ch2Controllabel;
        private ComboBox ch2ControlcomboBox;
        private GroupBox ch3groupBox;
        private TextBox ch3GaintextBox;
        private Label ch3Gainlabel;
        private Label ch3Controllabel;
        private ComboBox ch3ControlcomboBox;
        private GroupBox ch7groupBox;
        private TextBox ch7GaintextBox;
        private Label ch7Gainlabel;
        private Label ch7Controllabel;
        private ComboBox ch7ControlcomboBox;
        private GroupBox ch6groupBox;
        private TextBox ch6GaintextBox;
        private Label ch6Gainlabel;
        private Label ch6Controllabel;
        private ComboBox ch6ControlcomboBox;
        private GroupBox ch5groupBox;
        private TextBox ch5GaintextBox;
        private Label ch5Gainlabel;
        private Label ch5Controllabel;
        private ComboBox ch5ControlcomboBox;
        private GroupBox ch4groupBox;
        private TextBox ch4GaintextBox;
        private Label ch4Gainlabel;
        private Label ch4Contorllabel;
        private ComboBox ch4ControlcomboBox;
        private Button closebutton;
        private Button btnApply;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose (disposing true), and only
            // when a container was created.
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
            this.drcControlcheckBox = new System.Windows.Forms.CheckBox();
            this.drcChannelsgroupbox = new System.Windows.Forms.GroupBox();
            this.ch7groupBox = new System.Windows.Forms.GroupBox();
            this.ch7GaintextBox = new System.Windows.Forms.TextBox();
            this.ch7Gainlabel = new System.Windows.Forms.Label();
            this.ch7Controllabel = new System.Windows.Forms.Label();
            this.ch7ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.ch6groupBox = new System.Windows.Forms.GroupBox();
            this.ch6GaintextBox = new System.Windows.Forms.TextBox();
            this.ch6Gainlabel = new System.Windows.Forms.Label();
            this.ch6Controllabel = new System.Windows.Forms.Label();
            this.ch6ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.ch5groupBox = new System.Windows.Forms.GroupBox();
            this.ch5GaintextBox = new System.Windows.Forms.TextBox();
            this.ch5Gainlabel = new System.Windows.Forms.Label();
            this.ch5Controllabel = new System.Windows.Forms.Label();
            this.ch5ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.ch4groupBox = new System.Windows.Forms.GroupBox();
            this.ch4GaintextBox = new System.Windows.Forms.TextBox();
            this.ch4Gainlabel = new System.Windows.Forms.Label();
            this.ch4Contorllabel = new System.Windows.Forms.Label();
            this.ch4ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.ch3groupBox = new System.Windows.Forms.GroupBox();
            this.ch3GaintextBox = new System.Windows.Forms.TextBox();
            this.ch3Gainlabel = new System.Windows.Forms.Label();
            this.ch3Controllabel = new System.Windows.Forms.Label();
            this.ch3ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.ch2groupBox = new System.Windows.Forms.GroupBox();
            this.ch2GaintextBox = new System.Windows.Forms.TextBox();
            this.ch2Gainlabel = new System.Windows.Forms.Label();
            this.ch2Controllabel = new System.Windows.Forms.Label();
            this.ch2ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.drcChannel1groupBox = new System.Windows.Forms.GroupBox();
            this.ch1GaintextBox = new System.Windows.Forms.TextBox();
            this.ch1Gainlabel = new System.Windows.Forms.Label();
            this.ch1Controllabel = new System.Windows.Forms.Label();
            this.ch1ControlcomboBox = new System.Windows.Forms.ComboBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.drcChannelsgroupbox.SuspendLayout();
            this.ch7groupBox.SuspendLayout();
            this.ch6groupBox.SuspendLayout();
            this.ch5groupBox.SuspendLayout();
            this.ch4groupBox.SuspendLayout();
            this.ch3groupBox.SuspendLayout();
            this.ch2groupBox.SuspendLayout();
            this.drcChannel1groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // drcControlcheckBox
            // 
            this.drcControlcheckBox.AutoSize = true;
            this.drcControlcheckBox.Location = new System.Drawing.Point(154, 12);
            this.drcControlcheckBox.Name = "drcControlcheckBox";
            this.drcControlcheckBox.Size = new System.Drawing.Size(85, 17);
            this.drcControlcheckBox.TabIndex = 0;
            this.drcControlcheckBox.Tag = "DRCControl";
            this.drcControlcheckBox.Text = "DRC Control";
            this.drcControlcheckBox.UseVisualStyleBackColor = true;
            // 
            // drcChannelsgroupbox
            // 
            this.drcChannelsgroupbox.Controls.Add(this.ch7groupBox);
            this.drcChannelsgroupbox.Controls.Add(this.ch6groupBox);
            this.drcChannelsgroupbox.Controls.Add(this.ch5groupBox);
            this.drcChannelsgroupbox.Controls.Add(this.ch4groupBox);
            this.drcChannelsgroupbox.Controls.Add(this.ch3groupBox);
            this.drcChannelsgroupbox.Controls.Add(this.ch2groupBox);
            this.drcChannelsgroupbox.Controls.Add(this.drcChannel1groupBox);
            this.drcChannelsgroupbox.Location = new System.Drawing.Point(12, 35);
            this.drcChannelsgroupbox.Name = "drcChannelsgroupbox";
            this.drcChannelsgroupbox.Size = new System.Drawing.Size(385, 415);
            this.drcChannelsgroupbox.TabIndex = 1;
            this.drcChannelsgroupbox.TabStop = false;
            this.drcChannelsgroupbox.Text = "DRC Channels";
            // 
            // ch7groupBox
            // 
            this.ch7groupBox.Controls.Add(this.ch7GaintextBox);
            this.ch7groupBox.Controls.Add(this.ch7Gainlabel);
            this.ch7groupBox.Controls.Add(this.ch7Controllabel);
            this.ch7groupBox.Controls.Add(this.ch7ControlcomboBox);
            this.ch7groupBox.Location = new System.Drawing.Point(16, 349);
            this.ch7groupBox.Name = "ch7groupBox";
            this.ch7groupBox.Size = new System.Drawing.Size(349, 49);
            this.ch7groupBox.TabIndex = 32;
            this.ch7groupBox.TabStop = false;
            this.ch7groupBox.Text = "Channel 7";
            // 
            // ch7GaintextBox
            // 
            this.ch7GaintextBox.Location = new System.Drawing.Point(213, 20);
            this.ch7GaintextBox.Name = "ch7GaintextBox";
            this.ch7GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch7GaintextBox.TabIndex = 36;
            this.ch7GaintextBox.Tag = "DRCChannel7Gain";
            // 
            // ch7Gainlabel
            // 
            this.ch7Gainlabel.AutoSize = true;
            this.ch7Gainlabel.Location = new System.Drawing.Point(178, 22);
            this.ch7Gainlabel.Name = "ch7Gainlabel";
            this.ch7Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch7Gainlabel.TabIndex = 35;
            this.ch7Gainlabel.Text = "Gain";
            // 
            // ch7Controllabel
            // 
            this.ch7Controllabel.AutoSize = true;
            this.ch7Controllabel.Location = new System.Drawing.Point(6, 22);
            this.ch7Controllabel.Name = "ch7Controllabel";
            this.ch7Controllabel.Size = new System.Drawing.Size(40, 13);
            this.ch7Controllabel.TabIndex = 33;
            this.ch7Controllabel.Text = "Control";
            // 
            // ch7ControlcomboBox
            // 
            this.ch7ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch7ControlcomboBox.FormattingEnabled = true;
            this.ch7ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch7ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch7ControlcomboBox.Name = "ch7ControlcomboBox";
            this.ch7ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch7ControlcomboBox.TabIndex = 34;
            this.ch7ControlcomboBox.Tag = "DRCChannel7Control";
            // 
            // ch6groupBox
            // 
            this.ch6groupBox.Controls.Add(this.ch6GaintextBox);
            this.ch6groupBox.Controls.Add(this.ch6Gainlabel);
            this.ch6groupBox.Controls.Add(this.ch6Controllabel);
            this.ch6groupBox.Controls.Add(this.ch6ControlcomboBox);
            this.ch6groupBox.Location = new System.Drawing.Point(16, 294);
            this.ch6groupBox.Name = "ch6groupBox";
            this.ch6groupBox.Size = new System.Drawing.Size(349, 49);
            this.ch6groupBox.TabIndex = 27;
            this.ch6groupBox.TabStop = false;
            this.ch6groupBox.Text = "Channel 6";
            // 
            // ch6GaintextBox
            // 
            this.ch6GaintextBox.Location = new System.Drawing.Point(213, 20);
            this.ch6GaintextBox.Name = "ch6GaintextBox";
            this.ch6GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch6GaintextBox.TabIndex = 31;
            this.ch6GaintextBox.Tag = "DRCChannel6Gain";
            // 
            // ch6Gainlabel
            // 
            this.ch6Gainlabel.AutoSize = true;
            this.ch6Gainlabel.Location = new System.Drawing.Point(178, 22);
            this.ch6Gainlabel.Name = "ch6Gainlabel";
            this.ch6Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch6Gainlabel.TabIndex = 30;
            this.ch6Gainlabel.Text = "Gain";
            // 
            // ch6Controllabel
            // 
            this.ch6Controllabel.AutoSize = true;
            this.ch6Controllabel.Location = new System.Drawing.Point(6, 22);
            this.ch6Controllabel.Name = "ch6Controllabel";
            this.ch6Controllabel.Size = new System.Drawing.Size(40, 13);
            this.ch6Controllabel.TabIndex = 28;
            this.ch6Controllabel.Text = "Control";
            // 
            // ch6ControlcomboBox
            // 
            this.ch6ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch6ControlcomboBox.FormattingEnabled = true;
            this.ch6ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch6ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch6ControlcomboBox.Name = "ch6ControlcomboBox";
            this.ch6ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch6ControlcomboBox.TabIndex = 29;
            this.ch6ControlcomboBox.Tag = "DRCChannel6Control";
            // 
            // ch5groupBox
            // 
            this.ch5groupBox.Controls.Add(this.ch5GaintextBox);
            this.ch5groupBox.Controls.Add(this.ch5Gainlabel);
            this.ch5groupBox.Controls.Add(this.ch5Controllabel);
            this.ch5groupBox.Controls.Add(this.ch5ControlcomboBox);
            this.ch5groupBox.Location = new System.Drawing.Point(16, 239);
            this.ch5groupBox.Name = "ch5groupBox";
            this.ch5groupBox.Size = new System.Drawing.Size(349, 49);
            this.ch5groupBox.TabIndex = 22;
            this.ch5groupBox.TabStop = false;
            this.ch5groupBox.Text = "Channel 5";
            // 
            // ch5GaintextBox
            // 
            this.ch5GaintextBox.Location = new System.Drawing.Point(213, 20);
            this.ch5GaintextBox.Name = "ch5GaintextBox";
            this.ch5GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch5GaintextBox.TabIndex = 26;
            this.ch5GaintextBox.Tag = "DRCChannel5Gain";
            // 
            // ch5Gainlabel
            // 
            this.ch5Gainlabel.AutoSize = true;
            this.ch5Gainlabel.Location = new System.Drawing.Point(178, 22);
            this.ch5Gainlabel.Name = "ch5Gainlabel";
            this.ch5Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch5Gainlabel.TabIndex = 25;
            this.ch5Gainlabel.Text = "Gain";
            // 
            // ch5Controllabel
            // 
            this.ch5Controllabel.AutoSize = true;
            this.ch5Controllabel.Location = new System.Drawing.Point(6, 22);
            this.ch5Controllabel.Name = "ch5Controllabel";
            this.ch5Controllabel.Size = new System.Drawing.Size(40, 13);
            this.ch5Controllabel.TabIndex = 23;
            this.ch5Controllabel.Text = "Control";
            // 
            // ch5ControlcomboBox
            // 
            this.ch5ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch5ControlcomboBox.FormattingEnabled = true;
            this.ch5ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch5ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch5ControlcomboBox.Name = "ch5ControlcomboBox";
            this.ch5ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch5ControlcomboBox.TabIndex = 24;
            this.ch5ControlcomboBox.Tag = "DRCChannel5Control";
            // 
            // ch4groupBox
            // 
            this.ch4groupBox.Controls.Add(this.ch4GaintextBox);
            this.ch4groupBox.Controls.Add(this.ch4Gainlabel);
            this.ch4groupBox.Controls.Add(this.ch4Contorllabel);
            this.ch4groupBox.Controls.Add(this.ch4ControlcomboBox);
            this.ch4groupBox.Location = new System.Drawing.Point(16, 184);
            this.ch4groupBox.Name = "ch4groupBox";
            this.ch4groupBox.Size = new System.Drawing.Size(349, 49);
            this.ch4groupBox.TabIndex = 17;
            this.ch4groupBox.TabStop = false;
            this.ch4groupBox.Text = "Channel 4";
            // 
            // ch4GaintextBox
            // 
            this.ch4GaintextBox.Location = new System.Drawing.Point(213, 20);
            this.ch4GaintextBox.Name = "ch4GaintextBox";
            this.ch4GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch4GaintextBox.TabIndex = 21;
            this.ch4GaintextBox.Tag = "DRCChannel4Gain";
            // 
            // ch4Gainlabel
            // 
            this.ch4Gainlabel.AutoSize = true;
            this.ch4Gainlabel.Location = new System.Drawing.Point(178, 22);
            this.ch4Gainlabel.Name = "ch4Gainlabel";
            this.ch4Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch4Gainlabel.TabIndex = 20;
            this.ch4Gainlabel.Text = "Gain";
            // 
            // ch4Contorllabel
            // 
            this.ch4Contorllabel.AutoSize = true;
            this.ch4Contorllabel.Location = new System.Drawing.Point(6, 22);
            this.ch4Contorllabel.Name = "ch4Contorllabel";
            this.ch4Contorllabel.Size = new System.Drawing.Size(40, 13);
            this.ch4Contorllabel.TabIndex = 18;
            this.ch4Contorllabel.Text = "Control";
            // 
            // ch4ControlcomboBox
            // 
            this.ch4ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch4ControlcomboBox.FormattingEnabled = true;
            this.ch4ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch4ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch4ControlcomboBox.Name = "ch4ControlcomboBox";
            this.ch4ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch4ControlcomboBox.TabIndex = 19;
            this.ch4ControlcomboBox.Tag = "DRCChannel4Control";
            // 
            // ch3groupBox
            // 
            this.ch3groupBox.Controls.Add(this.ch3GaintextBox);
            this.ch3groupBox.Controls.Add(this.ch3Gainlabel);
            this.ch3groupBox.Controls.Add(this.ch3Controllabel);
            this.ch3groupBox.Controls.Add(this.ch3ControlcomboBox);
            this.ch3groupBox.Location = new System.Drawing.Point(16, 129);
            this.ch3groupBox.Name = "ch3groupBox";
            this.ch3groupBox.Size = new System.Drawing.Size(349, 49);
            this.ch3groupBox.TabIndex = 12;
            this.ch3groupBox.TabStop = false;
            this.ch3groupBox.Text = "Channel 3";
            // 
            // ch3GaintextBox
            // 
            this.ch3GaintextBox.Location = new System.Drawing.Point(213, 19);
            this.ch3GaintextBox.Name = "ch3GaintextBox";
            this.ch3GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch3GaintextBox.TabIndex = 16;
            this.ch3GaintextBox.Tag = "DRCChannel3Gain";
            // 
            // ch3Gainlabel
            // 
            this.ch3Gainlabel.AutoSize = true;
            this.ch3Gainlabel.Location = new System.Drawing.Point(178, 22);
            this.ch3Gainlabel.Name = "ch3Gainlabel";
            this.ch3Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch3Gainlabel.TabIndex = 15;
            this.ch3Gainlabel.Text = "Gain";
            // 
            // ch3Controllabel
            // 
            this.ch3Controllabel.AutoSize = true;
            this.ch3Controllabel.Location = new System.Drawing.Point(6, 22);
            this.ch3Controllabel.Name = "ch3Controllabel";
            this.ch3Controllabel.Size = new System.Drawing.Size(40, 13);
            this.ch3Controllabel.TabIndex = 13;
            this.ch3Controllabel.Text = "Control";
            // 
            // ch3ControlcomboBox
            // 
            this.ch3ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch3ControlcomboBox.FormattingEnabled = true;
            this.ch3ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch3ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch3ControlcomboBox.Name = "ch3ControlcomboBox";
            this.ch3ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch3ControlcomboBox.TabIndex = 14;
            this.ch3ControlcomboBox.Tag = "DRCChannel3Control";
            // 
            // ch2groupBox
            // 
            this.ch2groupBox.Controls.Add(this.ch2GaintextBox);
            this.ch2groupBox.Controls.Add(this.ch2Gainlabel);
            this.ch2groupBox.Controls.Add(this.ch2Controllabel);
            this.ch2groupBox.Controls.Add(this.ch2ControlcomboBox);
            this.ch2groupBox.Location = new System.Drawing.Point(16, 74);
            this.ch2groupBox.Name = "ch2groupBox";
            this.ch2groupBox.Size = new System.Drawing.Size(349, 49);
            this.ch2groupBox.TabIndex = 7;
            this.ch2groupBox.TabStop = false;
            this.ch2groupBox.Text = "Channel 2";
            // 
            // ch2GaintextBox
            // 
            this.ch2GaintextBox.Location = new System.Drawing.Point(213, 19);
            this.ch2GaintextBox.Name = "ch2GaintextBox";
            this.ch2GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch2GaintextBox.TabIndex = 11;
            this.ch2GaintextBox.Tag = "DRCChannel2Gain";
            // 
            // ch2Gainlabel
            // 
            this.ch2Gainlabel.AutoSize = true;
            this.ch2Gainlabel.Location = new System.Drawing.Point(178, 22);
            this.ch2Gainlabel.Name = "ch2Gainlabel";
            this.ch2Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch2Gainlabel.TabIndex = 10;
            this.ch2Gainlabel.Text = "Gain";
            // 
            // ch2Controllabel
            // 
            this.ch2Controllabel.AutoSize = true;
            this.ch2Controllabel.Location = new System.Drawing.Point(6, 22);
            this.ch2Controllabel.Name = "ch2Controllabel";
            this.ch2Controllabel.Size = new System.Drawing.Size(40, 13);
            this.ch2Controllabel.TabIndex = 8;
            this.ch2Controllabel.Text = "Control";
            // 
            // ch2ControlcomboBox
            // 
            this.ch2ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch2ControlcomboBox.FormattingEnabled = true;
            this.ch2ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch2ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch2ControlcomboBox.Name = "ch2ControlcomboBox";
            this.ch2ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch2ControlcomboBox.TabIndex = 9;
            this.ch2ControlcomboBox.Tag = "DRCChannel2Control";
            // 
            // drcChannel1groupBox
            // 
            this.drcChannel1groupBox.Controls.Add(this.ch1GaintextBox);
            this.drcChannel1groupBox.Controls.Add(this.ch1Gainlabel);
            this.drcChannel1groupBox.Controls.Add(this.ch1Controllabel);
            this.drcChannel1groupBox.Controls.Add(this.ch1ControlcomboBox);
            this.drcChannel1groupBox.Location = new System.Drawing.Point(16, 19);
            this.drcChannel1groupBox.Name = "drcChannel1groupBox";
            this.drcChannel1groupBox.Size = new System.Drawing.Size(349, 49);
            this.drcChannel1groupBox.TabIndex = 2;
            this.drcChannel1groupBox.TabStop = false;
            this.drcChannel1groupBox.Text = "Channel 1";
            // 
            // ch1GaintextBox
            // 
            this.ch1GaintextBox.Location = new System.Drawing.Point(213, 20);
            this.ch1GaintextBox.Name = "ch1GaintextBox";
            this.ch1GaintextBox.Size = new System.Drawing.Size(122, 20);
            this.ch1GaintextBox.TabIndex = 6;
            this.ch1GaintextBox.Tag = "DRCChannel1Gain";
            // 
            // ch1Gainlabel
            // 
            this.ch1Gainlabel.AutoSize = true;
            this.ch1Gainlabel.Location = new System.Drawing.Point(178, 23);
            this.ch1Gainlabel.Name = "ch1Gainlabel";
            this.ch1Gainlabel.Size = new System.Drawing.Size(29, 13);
            this.ch1Gainlabel.TabIndex = 5;
            this.ch1Gainlabel.Text = "Gain";
            // 
            // ch1Controllabel
            // 
            this.ch1Controllabel.AutoSize = true;
            this.ch1Controllabel.Location = new System.Drawing.Point(6, 22);
            this.ch1Controllabel.Name = "ch1Controllabel";
            this.ch1Controllabel.Size = new System.Drawing.Size(40, 13);
            this.ch1Controllabel.TabIndex = 3;
            this.ch1Controllabel.Text = "Control";
            // 
            // ch1ControlcomboBox
            // 
            this.ch1ControlcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ch1ControlcomboBox.FormattingEnabled = true;
            this.ch1ControlcomboBox.Items.AddRange(new object[] {
            "NoDRC",
            "PreVolumeDRC",
            "PostVolumeDRC",
            "NoDRC"});
            this.ch1ControlcomboBox.Location = new System.Drawing.Point(52, 19);
            this.ch1ControlcomboBox.Name = "ch1ControlcomboBox";
            this.ch1ControlcomboBox.Size = new System.Drawing.Size(120, 21);
            this.ch1ControlcomboBox.TabIndex = 4;
            this.ch1ControlcomboBox.Tag = "DRCChannel1Control";
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(283, 465);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(51, 23);
            this.closebutton.TabIndex = 37;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(340, 465);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(57, 23);
            this.btnApply.TabIndex = 38;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // DRC1ControlRegistersFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 497);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.closebutton);
            this.Controls.Add(this.drcChannelsgroupbox);
            this.Controls.Add(this.drcControlcheckBox);
            this.Name = "DRC1ControlRegistersFrame";
            this.Text = "DRC1 Control Registers";
            this.drcChannelsgroupbox.ResumeLayout(false);
            this.ch7groupBox.ResumeLayout(false);
            this.ch7groupBox.PerformLayout();
            this.ch6groupBox.ResumeLayout(false);
            this.ch6groupBox.PerformLayout();
            this.ch5groupBox.ResumeLayout(false);
            this.ch5groupBox.PerformLayout();
            this.ch4groupBox.ResumeLayout(false);
            this.ch4groupBox.PerformLayout();
            this.ch3groupBox.ResumeLayout(false);
            this.ch3groupBox.PerformLayout();
            this.ch2groupBox.ResumeLayout(false);
            this.ch2groupBox.PerformLayout();
            this.drcChannel1groupBox.ResumeLayout(false);
            this.drcChannel1groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DRC1ControlRegistersFrame()
        {
            InitializeComponent();
            // Values are loaded before any handler is attached; if the subscriptions moved above
            // this call, setting Checked and SelectedIndex here would fire the handlers and write
            // every value back to the model with OnPropertyChanged.
            initializeComponenstValues();
            drcControlcheckBox.CheckedChanged+=new EventHandler(drcControlcheckBox_CheckedChanged);
            // Gain boxes get two handlers: KeyPress filters single typed characters, LostFocus
            // checks the whole value and commits it.
            ch1GaintextBox.KeyPress +=new KeyPressEventHandler(gainTextBox_KeyPress);
            ch1GaintextBox.LostFocus+=new EventHandler(gainTextBox_LostFocus);
            ch2GaintextBox.KeyPress +=new KeyPressEventHandler(gainTextBox_KeyPress);
            ch2GaintextBox.LostFocus+=new EventHandler(gainTextBox_LostFocus);
            ch3GaintextBox.KeyPress +=new KeyPressEventHandler(gainTextBox_KeyPress);
            ch3GaintextBox.LostFocus+=new EventHandler(gainTextBox_LostFocus);
            ch4GaintextBox.KeyPress +=new KeyPressEventHandler(gainTextBox_KeyPress);
            ch4GaintextBox.LostFocus+=new EventHandler(gainTextBox_LostFocus);
            ch5GaintextBox.KeyPress +=new KeyPressEventHandler(gainTextBox_KeyPress);
            ch5GaintextBox.LostFocus+=new EventHandler(gainTextBox_LostFocus);
            ch6GaintextBox.KeyPress +=new KeyPressEventHandler(gainTextBox_KeyPress);
            ch6GaintextBox.LostFocus+=new EventHandler(gainTextBox_LostFocus);
            ch7GaintextBox.KeyPress +=new KeyPressEventHandler(gainTextBox_KeyPress);
            ch7GaintextBox.LostFocus+=new EventHandler(gainTextBox_LostFocus);
            // All seven combo boxes share one handler, which tells them apart by their Tag.
            ch1ControlcomboBox.SelectedIndexChanged+=new EventHandler(chControlcomboBox_SelectedIndexChanged);
            ch2ControlcomboBox.SelectedIndexChanged+=new EventHandler(chControlcomboBox_SelectedIndexChanged);
            ch3ControlcomboBox.SelectedIndexChanged+=new EventHandler(chControlcomboBox_SelectedIndexChanged);
            ch4ControlcomboBox.SelectedIndexChanged+=new EventHandler(chControlcomboBox_SelectedIndexChanged);
            ch5ControlcomboBox.SelectedIndexChanged+=new EventHandler(chControlcomboBox_SelectedIndexChanged);
            ch6ControlcomboBox.SelectedIndexChanged+=new EventHandler(chControlcomboBox_SelectedIndexChanged);
            ch7ControlcomboBox.SelectedIndexChanged+=new EventHandler(chControlcomboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Copies the stored DRC1 values into the controls; with no model for the current rate it
        /// returns at once, leaving the checkbox unchecked, no combo selection, empty gains and all
        /// channel controls enabled.
        /// </summary>
        private void initializeComponenstValues()
        {
            DRCDataModel drcModel = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC1 + "|" + SCSGUIConstants.CurrentRate);
            if (drcModel == null)
                return;
            String drcControl = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCControl];
            // Only the exact string "1" counts as enabled; any other value unchecks the box and
            // disables the channel controls.
            if (drcControl == "1")
            {
                drcControlcheckBox.Checked = true;
                enableDisableAllChannels(true);
            }
            else
            {
                drcControlcheckBox.Checked = false;
                enableDisableAllChannels(false);
            }

            String drcChannel1Control = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel1Control];
            // A control value that fails to parse falls back to index 3, the second "NoDRC" entry;
            // a parsed value must lie in 0 to 3, the range of the four list items, so "2" selects
            // PostVolumeDRC.
            int channelIndex = 3;
            try
            {
                channelIndex = int.Parse(drcChannel1Control);
            }
            catch { }
            ch1ControlcomboBox.SelectedIndex = channelIndex;
            String drcChannel1Gain = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel1Gain];
            // The gain string is shown as stored, without the range check that LostFocus applies
            // to typed values.
            ch1GaintextBox.Text = drcChannel1Gain;


            // Channels 2 to 7 repeat the channel 1 steps with their own keys and the same fallback
            // index of 3.
            String drcChannel2Control = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel2Control];
            int channelIndex2 = 3;
            try
            {
                channelIndex2 = int.Parse(drcChannel2Control);
            }
            catch { }
            ch2ControlcomboBox.SelectedIndex = channelIndex2;
            String drcChannel2Gain = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel2Gain];
            ch2GaintextBox.Text = drcChannel2Gain;

            String drcChannel3Control = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel3Control];
            int channelIndex3 = 3;
            try
            {
                channelIndex3 = int.Parse(drcChannel3Control);
            }
            catch { }
            ch3ControlcomboBox.SelectedIndex = channelIndex3;
            String drcChannel3Gain = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel3Gain];
            ch3GaintextBox.Text = drcChannel3Gain;


            String drcChannel4Control = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel4Control];
            int channelIndex4 = 3;
            try
            {
                channelIndex4 = int.Parse(drcChannel4Control);
            }
            catch { }
            ch4ControlcomboBox.SelectedIndex = channelIndex4;
            String drcChannel4Gain = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel4Gain];
            ch4GaintextBox.Text = drcChannel4Gain;


            String drcChannel5Control = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel5Control];
            int channelIndex5 = 3;
            try
            {
                channelIndex5 = int.Parse(drcChannel5Control);
            }
            catch { }
            ch5ControlcomboBox.SelectedIndex = channelIndex5;
            String drcChannel5Gain = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel5Gain];
            ch5GaintextBox.Text = drcChannel5Gain;


            String drcChannel6Control = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel6Control];
            int channelIndex6 = 3;
            try
            {
                channelIndex6 = int.Parse(drcChannel6Control);
            }
            catch { }
            ch6ControlcomboBox.SelectedIndex = channelIndex6;
            String drcChannel6Gain = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel6Gain];
            ch6GaintextBox.Text = drcChannel6Gain;


            String drcChannel7Control = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel7Control];
            int channelIndex7 = 3;
            try
            {
                channelIndex7 = int.Parse(drcChannel7Control);
            }
            catch { }
            ch7ControlcomboBox.SelectedIndex = channelIndex7;
            String drcChannel7Gain = drcModel.drcPropNameValuePair[SCSGUIConstants.DRCChannel7Gain];
            ch7GaintextBox.Text = drcChannel7Gain;

        }

        /// <summary>
        /// Normalises and checks the gain when the box loses focus, then commits the trimmed text
        /// rather than the parsed number.
        /// </summary>
        void gainTextBox_LostFocus(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;
            String senderTextBoxName = (string)senderTextBox.Tag;
            String str = senderTextBox.Text.Trim();
            // A trailing dot or an empty box gets "0" appended, so "3." becomes "3.0" and ""
            // becomes "0" before parsing.
            if (str.EndsWith(".") || (str.Trim().Equals("")))
            {
                senderTextBox.Text = senderTextBox.Text.Trim() + "0";
            }
            str = senderTextBox.Text.Trim();
            double val = 0;
            try
            {
                // Invariant culture makes "." the decimal separator whatever the user's locale,
                // matching the only separator ValidationTextBox lets through.
                val = Double.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid value");
                // Focus is sent back to the box and nothing is written, so the model keeps its
                // previous value.
                senderTextBox.Focus();
                return;
            }
            // Accepted range is 0 up to but not including 16: "0" and "15.99" pass, while "16" and
            // "16.0" are refused.
            if (val >= 16 || val < 0)
            {
                MessageBox.Show("Gain value need to be greater than 0 and less than 16");
                senderTextBox.Focus();
                return;
            }
            processDrcGainChange(senderTextBoxName, str);
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void drcControlcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The Tag supplies the model key; the channel controls are enabled or disabled first,
            // then the flag is written.
            CheckBox ctrlCheckBox = (CheckBox)sender;
            String senderName = (String)ctrlCheckBox.Tag;
            enableDisableAllChannels(drcControlcheckBox.Checked);
            processDrcControlCheckBoxChange(senderName, drcControlcheckBox.Checked);
        }

        public void gainTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            try
            {
                String str = textbox.Text;
                // When ValidationTextBox returns false the key is marked handled, so the character
                // never reaches the box; the check sees the text as it was before this key.
                if (!ValidationTextBox(e.KeyChar, ref str))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported with the box's Tag appended, which identifies the
                // channel.
                MessageBox.Show(ex.Message + textbox.Tag);
            }
        }

        private void processDrcGainChange(String senderName, String value)
        {
            // Stores the gain string under the box's key and records that key as changedProperty
            // before raising OnPropertyChanged, so listeners see both the new value and which
            // property changed.
            DRCDataModel drcModel = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC1 + "|" + SCSGUIConstants.CurrentRate);
            if (drcModel == null)
                return;
            drcModel.drcPropNameValuePair[senderName] = value;
            drcModel.drcPropNameValuePair[SCSGUIConstants.changedProperty] = senderName;
            drcModel.OnPropertyChanged();
        }

        private void processDrcControlCheckBoxChange(String senderName, bool value)
        {
            DRCDataModel drcModel = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC1 + "|" + SCSGUIConstants.CurrentRate);
            if (drcModel == null)
                return;
            // Unlike the gain and combo paths, the flag is written only when the model already
            // holds the key; otherwise nothing is stored and no notification is raised.
            if (drcModel.drcPropNameValuePair.ContainsKey(senderName))
            {
                if (value)
                {
                    drcModel.drcPropNameValuePair[senderName] = "1";
                }
                else
                {
                    drcModel.drcPropNameValuePair[senderName] = "0";
                }
                drcModel.drcPropNameValuePair[SCSGUIConstants.changedProperty] = senderName;
                drcModel.OnPropertyChanged();
            }
        }
        private void enableDisableAllChannels(bool enable)
        {
            // Only the combo and gain boxes change state; labels, group boxes and buttons stay
            // enabled. Called both at load time and from the checkbox handler.
            ch1ControlcomboBox.Enabled = enable;
            ch1GaintextBox.Enabled = enable;
            ch2ControlcomboBox.Enabled = enable;
            ch2GaintextBox.Enabled = enable;
            ch3ControlcomboBox.Enabled = enable;
            ch3GaintextBox.Enabled = enable;
            ch4ControlcomboBox.Enabled = enable;
            ch4GaintextBox.Enabled = enable;
            ch5ControlcomboBox.Enabled = enable;
            ch5GaintextBox.Enabled = enable;
            ch6ControlcomboBox.Enabled = enable;
            ch6GaintextBox.Enabled = enable;
            ch7ControlcomboBox.Enabled = enable;
            ch7GaintextBox.Enabled = enable;
        }

        #region textbox validation
        /// <summary>
        /// Decides whether a typed character may enter a gain box: backspace, digits and a single
        /// decimal point are allowed, and everything else, including '-' and spaces, is refused.
        /// str is only read, never changed.
        /// </summary>
        public bool ValidationTextBox(char c, ref string str)
        {
            bool res = false;
            if (c == (char)8) // Backspace Character
            {
                res = true;
            }
            else
            {
                switch (c)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        res = true;
                        break;
                    case '.':
                        // The dot test looks at the whole current text, so with "1.5" present a
                        // second '.' is refused even when the existing dot is selected and would
                        // be replaced.
                        if (str.Contains("."))
                            res = false;
                        else
                            res = true;
                        break;
                }
            }
            if (res)
                return true;
            return false;
        }
        #endregion
        /// <summary>
        /// Stores the selected index as a string, so choosing PostVolumeDRC writes "2", and the two
        /// NoDRC entries write "0" and "3" respectively.
        /// </summary>
        private void chControlcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            String senderName = (String)comboBox.Tag;
            DRCDataModel drcModel = SCSGUIConstants.getDrcDataModel(SCSGUIConstants.DRC1 + "|" + SCSGUIConstants.CurrentRate);
            if (drcModel == null)
                return;
            drcModel.drcPropNameValuePair[senderName] = comboBox.SelectedIndex.ToString();
            drcModel.drcPropNameValuePair[SCSGUIConstants.changedProperty] = senderName;
            drcModel.OnPropertyChanged();
        }
    }
}
