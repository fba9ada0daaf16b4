using System;
using System.Collections.Generic;
using System.ComponentModel;
#if !MonoBuild
using System.Drawing;
#endif
#if MonoBuild
using System.Drawing;
#endif
#if !MonoBuild
using System.Windows.Forms;
#endif
#if MonoBuild
using System.Windows.Forms;
#endif
using CalteZa.Gde;
namespace CalteZa.Gde
{
    public class XbarOutputMixerFrame : SCSFormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox PWM1X1GaintextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox PWM1X1comboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PWM1X2GaintextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox PWM1X2comboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button closebutton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox PWM6X2GaintextBox;
        private System.Windows.Forms.TextBox PWM6X1GaintextBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox PWM6X2comboBox;
        private System.Windows.Forms.ComboBox PWM6X1comboBox;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TextBox PWM5X2GaintextBox;
        private System.Windows.Forms.TextBox PWM5X1GaintextBox;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox PWM5X2comboBox;
        private System.Windows.Forms.ComboBox PWM5X1comboBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox PWM4X2GaintextBox;
        private System.Windows.Forms.TextBox PWM4X1GaintextBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox PWM4X2comboBox;
        private System.Windows.Forms.ComboBox PWM4X1comboBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox PWM3X1groupBox;
        private System.Windows.Forms.TextBox PWM3X2GaintextBox;
        private System.Windows.Forms.TextBox PWM3X1GaintextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox PWM3X2comboBox;
        private System.Windows.Forms.ComboBox PWM3X1comboBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox PWM2X2GaintextBox;
        private System.Windows.Forms.TextBox PWM2X1GaintextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox PWM2X2comboBox;
        private System.Windows.Forms.ComboBox PWM2X1comboBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.TextBox PWM7X2GaintextBox;
        private System.Windows.Forms.TextBox PWM7X1GaintextBox;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox PWM7X2comboBox;
        private System.Windows.Forms.ComboBox PWM7X1comboBox;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox PWM7X3comboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox PWM8X3GaintextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox PWM8X3comboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox PWM8X2GaintextBox;
        private System.Windows.Forms.TextBox PWM8X1GaintextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox PWM8X2comboBox;
        private System.Windows.Forms.ComboBox PWM8X1comboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox PWM7X3GaintextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar outMixertrackBar;
        private System.Windows.Forms.TextBox hextextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.TextBox currentFocusedTextBox = new System.Windows.Forms.TextBox();
        private System.Drawing.Color textBoxDefaultColor = new System.Drawing.Color();
        System.Collections.Generic.Dictionary<string, string> previousValueMap = new Dictionary<string, string>();
        public XbarOutputMixerFrame() : base()
        {
            //initialize form
            this.InitializeComponent();
            this.InitializeModule();
        }
        
        public override void InitializeModule()
        {
            
             //Initialize values 
            this.InitializeValues();


           
            //hook comboboxes selectedvalue changed
            this.PWM1X1comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM1X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM1X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM1X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM1X2comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM1X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM1X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM1X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            this.PWM2X1comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM2X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM2X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM2X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM2X2comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM2X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM2X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM2X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            
            this.PWM3X1comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM3X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM3X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM3X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM3X2comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM3X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM3X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM3X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            this.PWM4X1comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM4X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM4X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM4X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM4X2comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM4X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM4X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM4X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            
            this.PWM5X1comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM5X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM5X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM5X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM5X2comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM5X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM5X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM5X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            this.PWM6X1comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM6X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM6X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM6X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM6X2comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM6X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM6X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM6X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            
            this.PWM7X1comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM7X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM7X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM7X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM7X2comboBox.SelectedValueChanged+=new EventHandler(comboBox_SelectedValueChanged);
            this.PWM7X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM7X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM7X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            this.PWM7X3comboBox.SelectedValueChanged += new EventHandler(comboBox_SelectedValueChanged);
            this.PWM7X3GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM7X3GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM7X3GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            this.PWM8X1comboBox.SelectedValueChanged += new EventHandler(comboBox_SelectedValueChanged);
            this.PWM8X1GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM8X1GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM8X1GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);
            
            this.PWM8X2comboBox.SelectedValueChanged += new EventHandler(comboBox_SelectedValueChanged);
            this.PWM8X2GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM8X2GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM8X2GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            this.PWM8X3comboBox.SelectedValueChanged += new EventHandler(comboBox_SelectedValueChanged);
            this.PWM8X3GaintextBox.KeyPress += new KeyPressEventHandler(gainTextBox_KeyPress);
            this.PWM8X3GaintextBox.LostFocus += new EventHandler(gainTextBox_LostFocus);
            this.PWM8X3GaintextBox.GotFocus += new EventHandler(xxxtextBox_GotFocus);

            this.outMixertrackBar.ValueChanged += new EventHandler(outMixertrackBar_ValueChanged);
            enableDisableForFrequencies();
        }

        //Load config information
        public override void LoadConfiguration(XmlLite config)
        {
            this.isConfigLoaded = false;
            
            config.FindElementStrict(SCSGUIConstants.Module.OutputMixer);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants._8X2OutputMixer);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM1X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM1X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM1X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM1X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut2);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM2X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM2X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM2X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM2X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut3);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM3X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM3X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM3X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM3X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut4);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM4X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM4X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM4X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM4X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut5);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM5X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM5X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM5X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM5X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut6);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM6X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM6X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM6X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM6X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants._8X3Mixer);

            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut7);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM7X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM7X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM7X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM7X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM7X3comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM7X3GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.MixerOut8);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.DAPChannel1);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh1);
            this.PWM8X1comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM8X1GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM8X2comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM8X2GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            config.FindElementStrict(SCSGUIConstants.OutputMixerConstants.PWMCh2);
            this.PWM8X3comboBox.SelectedItem = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.channel);
            this.PWM8X3GaintextBox.Text = (string)config.GetValidatedAttribute<string>(SCSGUIConstants.OutputMixerConstants.gain);
            // The gain boxes are committed on losing focus, so the loaded gains go to the model here.
            foreach (TextBox gain in new TextBox[] { PWM1X1GaintextBox, PWM1X2GaintextBox, PWM2X1GaintextBox, PWM2X2GaintextBox,
                PWM3X1GaintextBox, PWM3X2GaintextBox, PWM4X1GaintextBox, PWM4X2GaintextBox, PWM5X1GaintextBox, PWM5X2GaintextBox,
                PWM6X1GaintextBox, PWM6X2GaintextBox, PWM7X1GaintextBox, PWM7X2GaintextBox, PWM7X3GaintextBox,
                PWM8X1GaintextBox, PWM8X2GaintextBox, PWM8X3GaintextBox })
                processChangedProperty((string)gain.Tag, gain.Text);
            this.isConfigLoaded = true;

        }
        //save configuration
        public override void SaveConfiguration(XmlLite config)
        {
            this.isConfigSaved = false;
            config.NewLine();
            
            config.WriteStartElement(SCSGUIConstants.Module.OutputMixer, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants._8X2OutputMixer, XmlLite.ElementScope.StartDescendant);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut1, XmlLite.ElementScope.StartDescendant);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM1X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM1X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM1X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM1X2GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut2, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM2X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM2X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM2X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM2X2GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut3, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM3X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM3X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM3X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM3X2GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut4, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM4X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM4X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM4X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM4X2GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut5, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM5X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM5X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM5X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM5X2GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut6, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM6X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM6X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM6X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM6X2GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);


            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants._8X3Mixer, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut7, XmlLite.ElementScope.StartDescendant);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] {
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM7X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM7X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] {
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM7X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM7X2GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] {
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM7X3comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM7X3GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.MixerOut8, XmlLite.ElementScope.Sibling);
            config.WriteStartElement(SCSGUIConstants.OutputMixerConstants.DAPChannel1, XmlLite.ElementScope.StartDescendant);
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh1, XmlLite.ElementScope.StartDescendant, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM8X1comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM8X1GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM8X2comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM8X2GaintextBox.Text });
            config.WriteElement(SCSGUIConstants.OutputMixerConstants.PWMCh2, XmlLite.ElementScope.Sibling, new string[] { 
                SCSGUIConstants.OutputMixerConstants.channel, Convert.ToString(this.PWM8X3comboBox.SelectedItem),
                SCSGUIConstants.OutputMixerConstants.gain, this.PWM8X3GaintextBox.Text });
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);
  
            config.WriteEndElement(XmlLite.ElementScope.EndDescendant);

            this.isConfigSaved = true;
        }

        public void enableDisableForFrequencies() {
            string currentRate = SCSGUIConstants.CurrentRate;
            if (currentRate == "Rate192") {
                groupBox8.Enabled = false;
                groupBox13.Enabled = false;
                groupBox16.Enabled = false;
                groupBox19.Enabled = false;
                groupBox21.Enabled = false;
            }
        }
        
        private void InitializeValues()
        {
            textBoxDefaultColor = PWM1X1GaintextBox.BackColor;
            currentFocusedTextBox = PWM1X1GaintextBox;
            currentFocusedTextBox.BackColor = outMixertrackBar.BackColor;

            XbarOutputMixerDataModel dataModel = SCSGUIConstants.getXbarOutputMixerDataModel();
            if (dataModel == null) {
                return;
            }

            this.PWM1X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM1X1];
            this.PWM1X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM1X1Gain];
            this.PWM1X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM1X2];
            this.PWM1X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM1X2Gain];

            this.PWM2X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM2X1];
            this.PWM2X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM2X1Gain];
            this.PWM2X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM2X2];
            this.PWM2X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM2X2Gain];
            
            this.PWM3X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM3X1];
            this.PWM3X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM3X1Gain];
            this.PWM3X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM3X2];
            this.PWM3X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM3X2Gain];

            this.PWM4X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM4X1];
            this.PWM4X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM4X1Gain];
            this.PWM4X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM4X2];
            this.PWM4X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM4X2Gain];

            this.PWM5X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM5X1];
            this.PWM5X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM5X1Gain];
            this.PWM5X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM5X2];
            this.PWM5X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM5X2Gain];
            
            this.PWM6X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM6X1];
            this.PWM6X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM6X1Gain];
            this.PWM6X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM6X2];
            this.PWM6X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM6X2Gain];

            this.PWM7X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM7X1];
            this.PWM7X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM7X1Gain];
            this.PWM7X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM7X2];
            this.PWM7X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM7X2Gain];
            this.PWM7X3comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM7X3];
            this.PWM7X3GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM7X3Gain];

            this.PWM8X1comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM8X1];
            this.PWM8X1GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM8X1Gain];
            this.PWM8X2comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM8X2];
            this.PWM8X2GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM8X2Gain];
            this.PWM8X3comboBox.SelectedItem = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM8X3];
            this.PWM8X3GaintextBox.Text = dataModel.outputMixerPropNameValuePair[SCSGUIConstants.PWM8X3Gain];
            
            
            currentFocusedTextBox.Focus();
        }

        
        private void xxxtextBox_GotFocus(object sender, EventArgs e)
        {

            decimal maxResolution = new decimal(0.125);
            TextBox currentTextBox = (TextBox)sender;
            currentFocusedTextBox = currentTextBox;
            String propertyName = (String)currentTextBox.Tag;
            setFocusedTextBoxColor();
            currentTextBox.BackColor = outMixertrackBar.BackColor;
                    
            String currentValue = currentTextBox.Text.Trim();
            
                    
            if (currentValue.EndsWith(".") || currentValue.Trim().Equals(""))
            {
                currentTextBox.Text = currentTextBox.Text.Trim() + "0";
            }
            
            currentValue = currentTextBox.Text.Trim();

            double value = 0;
            try {
                value = Double.Parse(currentValue);
            }
            catch (Exception ex) {
                currentTextBox.Text = "0.0";
                currentTextBox.Focus();
                return;
            }
            if (value > 4 || value < -4)
            {
                currentTextBox.Text = "0.0";
                MessageBox.Show("Gain value need to be greater than -4 and less than 4");
                currentTextBox.Focus();
                return;
            }

            Decimal gain = Decimal.Parse(currentTextBox.Text);
            decimal divideResult = gain / maxResolution;
            int value2 = Decimal.ToInt16(divideResult);

            this.outMixertrackBar.ValueChanged -= new EventHandler(outMixertrackBar_ValueChanged);
            this.outMixertrackBar.Value = value2;
            this.outMixertrackBar.ValueChanged += new EventHandler(outMixertrackBar_ValueChanged);
            hextextBox.Text = SCSGUIConstants.getDapShortToHex(currentTextBox.Text, 4);
        }

        private void setFocusedTextBoxColor()
        {
            this.PWM1X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM1X2GaintextBox.BackColor = this.textBoxDefaultColor;
            
            this.PWM2X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM2X2GaintextBox.BackColor = this.textBoxDefaultColor;
            
            this.PWM3X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM3X2GaintextBox.BackColor = this.textBoxDefaultColor;
            
            this.PWM4X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM4X2GaintextBox.BackColor = this.textBoxDefaultColor;
            
            this.PWM5X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM5X2GaintextBox.BackColor = this.textBoxDefaultColor;
            
            this.PWM6X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM6X2GaintextBox.BackColor = this.textBoxDefaultColor;

            this.PWM7X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM7X2GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM7X3GaintextBox.BackColor = this.textBoxDefaultColor;

            this.PWM8X1GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM8X2GaintextBox.BackColor = this.textBoxDefaultColor;
            this.PWM8X3GaintextBox.BackColor = this.textBoxDefaultColor;
        }

        private void comboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            
            ComboBox currentComboBox =(ComboBox) sender;
            String changedPropertyName = (String)currentComboBox.Tag;
            processChangedProperty(changedPropertyName, currentComboBox.SelectedItem.ToString());
        }

        private void gainTextBox_LostFocus(object sender, EventArgs e)
        {
            TextBox currentTextBox =(TextBox) sender;
            String propertyName = (String)currentTextBox.Tag;
                    decimal maxResolution = new decimal(0.125);
                    String currentValue = currentTextBox.Text.Trim();
            
                    if (currentValue.EndsWith(".") || currentValue.Trim().Equals(""))
                    {
                        currentTextBox.Text = currentTextBox.Text.Trim() + "0";
                    }
            currentValue = currentTextBox.Text.Trim();

            double value = 0;
            try {
                value = Double.Parse(currentValue);
            }
            catch (Exception ex) {
                currentTextBox.Text = "0.0";
                currentTextBox.Focus();
                return;
            }
            if (value > 4 || value < -4) {
                currentTextBox.Text = "0.0";
                MessageBox.Show("Gain value need to be greater than -4 and less than 4");
                currentTextBox.Focus();
                return;
            }

            
            Decimal gain = Decimal.Parse(currentTextBox.Text);
            decimal divideResult = gain / maxResolution;
            int value2 = Decimal.ToInt16(divideResult);
            this.outMixertrackBar.ValueChanged -= new EventHandler(outMixertrackBar_ValueChanged);

            this.outMixertrackBar.Value = value2;
            this.outMixertrackBar.ValueChanged += new EventHandler(outMixertrackBar_ValueChanged);
            try{
                hextextBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);}
        catch(Exception ex) {hextextBox.Text = "0.0";}

            String changedPropertyName = (String)currentTextBox.Tag;
            processChangedProperty(changedPropertyName, currentTextBox.Text);
        }

        private void gainTextBox_Focused(object sender, EventArgs e)
        {
            
            
            TextBox currentTextBox =(TextBox) sender;
            String propertyName = (String)currentTextBox.Tag;
            currentFocusedTextBox = currentTextBox;
            currentTextBox.BackColor = outMixertrackBar.BackColor;
            decimal maxResolution = new decimal(0.125);
            String currentValue = currentTextBox.Text.Trim();
            if (currentValue.EndsWith(".") || currentValue.Trim().Equals(""))
            {
                currentTextBox.Text = currentTextBox.Text.Trim() + "0";
            }
            currentValue = currentTextBox.Text.Trim();

            double value = 0;
            try
            {
                value = Double.Parse(currentValue);
            }
            catch(Exception ex)
            {
                currentTextBox.Text = "0.0";
                currentTextBox.Focus();
                return;
            }
            if (value > 4 || value < -4)
            {
                currentTextBox.Text = "0.0";
                MessageBox.Show("Gain value need to be greater than -4 and less than 4");
                currentTextBox.Focus();
                return ;
            }

            
            Decimal gain = Decimal.Parse(currentTextBox.Text);
            decimal divideResult = gain / maxResolution;
            int value2 = Decimal.ToInt16(divideResult);
            this.outMixertrackBar.Value = value2;
            hextextBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
        }


        private void processChangedProperty(String modifiedPropName, String modifiedPropValue)
        {
            XbarOutputMixerDataModel dataModel = SCSGUIConstants.getXbarOutputMixerDataModel();
            if (dataModel == null)
            {
                return;
            }
            String previousPropValue = dataModel.outputMixerPropNameValuePair[modifiedPropName];
            if (previousPropValue == modifiedPropValue)
            {
                return;
            }
            dataModel.outputMixerPropNameValuePair[modifiedPropName] = modifiedPropValue;
            dataModel.outputMixerPropNameValuePair[SCSGUIConstants.changedProperty] = modifiedPropName;
            dataModel.OnPropertyChanged();
        }

        public void gainTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            try
            {
                
                    String text = currentTextBox.Text;
                    bool isAllowed = ValidationTextBox(e.KeyChar, ref text);
                    if (!isAllowed)
                    {
                        e.Handled = true;
                    }
                              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + currentTextBox.Tag);
            }
        }
        public bool ValidationTextBox(char c, ref String str)
        {
     
            bool flag = false;
            char c1 = c;
            if (c1 == 8)
            {
                flag = true;
                
            } 
            else switch (c1)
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
                    {
                        flag = true;
                        break;
                    }
                    case '.':
                    {
                        if (str.Contains("."))
                            flag = false;
                        else
                            flag = true;
                        break;
                    }
                    case '-':
                    {
                        if (str.Contains("-"))
                            flag = false;
                        else
                            flag = true;
                        break;
                    }
                }
            if (flag)
            {
                return true;
            }
            return false;
        }


        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {

        }


        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown currentNumericUpDown=(NumericUpDown)sender;
            String modifiedPropertyName=(String)currentNumericUpDown.Tag;
            
            if(modifiedPropertyName == SCSGUIConstants.PWM1X1Gain)
            {
                PWM1X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM1X2Gain)
            {
                 PWM1X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM2X1Gain)
            {
                 PWM2X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM2X2Gain)
            {
                 PWM2X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM3X1Gain)
            {
                 PWM3X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM3X2Gain)
            {
                 PWM3X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM4X1Gain)
            {
                 PWM4X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM4X2Gain)
            {
                 PWM4X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM5X1Gain)
            {
                 PWM5X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM5X2Gain)
            {
                 PWM5X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM6X1Gain)
            {
                 PWM6X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM6X2Gain)
            {
                 PWM6X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM7X1Gain)
            {
                 PWM7X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM7X2Gain)
            {
                 PWM7X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM7X3Gain)
            {
                 PWM7X3GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM8X1Gain)
            {
                 PWM8X1GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM8X2Gain)
            {
                 PWM8X2GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            else if(modifiedPropertyName == SCSGUIConstants.PWM8X3Gain)
            {
                 PWM8X3GaintextBox.Text = currentNumericUpDown.Value.ToString();
            }
            
            String changedPropertyName = (String)currentNumericUpDown.Tag;
            processChangedProperty(changedPropertyName, currentNumericUpDown.Value.ToString());
        }

        private void outMixertrackBar_ValueChanged(object sender, EventArgs e)
        {
            double maxResolution = 0.125;

            setFocusedTextBoxColor();
            currentFocusedTextBox.BackColor = outMixertrackBar.BackColor;
            int value = outMixertrackBar.Value;
            double gain1 = outMixertrackBar.Value*maxResolution;
            if (gain1 == 4) { gain1 = 4; }
            currentFocusedTextBox.Text = gain1.ToString();
            String changedPropertyName = (String)currentFocusedTextBox.Tag.ToString();
            hextextBox.Text = SCSGUIConstants.getDapShortToHex(currentFocusedTextBox.Text, 4);
            processChangedProperty(changedPropertyName, currentFocusedTextBox.Text);
        }

        private void applyButton_Click(object sender, EventArgs e)
        {

        }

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
            this.PWM1X2GaintextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PWM1X2comboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PWM1X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PWM1X1comboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.closebutton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.PWM6X2GaintextBox = new System.Windows.Forms.TextBox();
            this.PWM6X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.PWM6X2comboBox = new System.Windows.Forms.ComboBox();
            this.PWM6X1comboBox = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.PWM5X2GaintextBox = new System.Windows.Forms.TextBox();
            this.PWM5X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.PWM5X2comboBox = new System.Windows.Forms.ComboBox();
            this.PWM5X1comboBox = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.PWM4X2GaintextBox = new System.Windows.Forms.TextBox();
            this.PWM4X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.PWM4X2comboBox = new System.Windows.Forms.ComboBox();
            this.PWM4X1comboBox = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.PWM3X1groupBox = new System.Windows.Forms.GroupBox();
            this.PWM3X2GaintextBox = new System.Windows.Forms.TextBox();
            this.PWM3X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.PWM3X2comboBox = new System.Windows.Forms.ComboBox();
            this.PWM3X1comboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.PWM2X2GaintextBox = new System.Windows.Forms.TextBox();
            this.PWM2X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.PWM2X2comboBox = new System.Windows.Forms.ComboBox();
            this.PWM2X1comboBox = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.PWM8X3GaintextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PWM8X3comboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PWM8X2GaintextBox = new System.Windows.Forms.TextBox();
            this.PWM8X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PWM8X2comboBox = new System.Windows.Forms.ComboBox();
            this.PWM8X1comboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.PWM7X3GaintextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PWM7X3comboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PWM7X2GaintextBox = new System.Windows.Forms.TextBox();
            this.PWM7X1GaintextBox = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.PWM7X2comboBox = new System.Windows.Forms.ComboBox();
            this.PWM7X1comboBox = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.outMixertrackBar = new System.Windows.Forms.TrackBar();
            this.hextextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.PWM3X1groupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outMixertrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // PWM1X2GaintextBox
            // 
            this.PWM1X2GaintextBox.Location = new System.Drawing.Point(184, 49);
            this.PWM1X2GaintextBox.Name = "PWM1X2GaintextBox";
            this.PWM1X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM1X2GaintextBox.TabIndex = 3;
            this.PWM1X2GaintextBox.Tag = "PWM1X2Gain";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(149, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Gain:";
            // 
            // PWM1X2comboBox
            // 
            this.PWM1X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM1X2comboBox.FormattingEnabled = true;
            this.PWM1X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM1X2comboBox.Location = new System.Drawing.Point(68, 49);
            this.PWM1X2comboBox.Name = "PWM1X2comboBox";
            this.PWM1X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM1X2comboBox.TabIndex = 1;
            this.PWM1X2comboBox.Tag = "PWM1X2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "PWM Ch2:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PWM1X2GaintextBox);
            this.groupBox2.Controls.Add(this.PWM1X1GaintextBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.PWM1X2comboBox);
            this.groupBox2.Controls.Add(this.PWM1X1comboBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(15, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(245, 81);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " DAP Channel 1: ";
            // 
            // PWM1X1GaintextBox
            // 
            this.PWM1X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM1X1GaintextBox.Name = "PWM1X1GaintextBox";
            this.PWM1X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM1X1GaintextBox.TabIndex = 7;
            this.PWM1X1GaintextBox.Tag = "PWM1X1Gain";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Gain:";
            // 
            // PWM1X1comboBox
            // 
            this.PWM1X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM1X1comboBox.FormattingEnabled = true;
            this.PWM1X1comboBox.ItemHeight = 13;
            this.PWM1X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM1X1comboBox.Location = new System.Drawing.Point(68, 16);
            this.PWM1X1comboBox.Name = "PWM1X1comboBox";
            this.PWM1X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM1X1comboBox.TabIndex = 1;
            this.PWM1X1comboBox.Tag = "PWM1X1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "PWM Ch1:";
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(572, 545);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 23);
            this.closebutton.TabIndex = 1;
            this.closebutton.Text = "Close";
            this.closebutton.UseVisualStyleBackColor = true;
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox17);
            this.groupBox4.Controls.Add(this.groupBox14);
            this.groupBox4.Controls.Add(this.groupBox11);
            this.groupBox4.Controls.Add(this.groupBox8);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(11, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(570, 350);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " 8X2 Output Mixer (0xAA-0xB1): ";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Location = new System.Drawing.Point(287, 239);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(272, 104);
            this.groupBox17.TabIndex = 8;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = " Mixer out 6: ";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.PWM6X2GaintextBox);
            this.groupBox19.Controls.Add(this.PWM6X1GaintextBox);
            this.groupBox19.Controls.Add(this.label45);
            this.groupBox19.Controls.Add(this.label46);
            this.groupBox19.Controls.Add(this.PWM6X2comboBox);
            this.groupBox19.Controls.Add(this.PWM6X1comboBox);
            this.groupBox19.Controls.Add(this.label47);
            this.groupBox19.Controls.Add(this.label48);
            this.groupBox19.Location = new System.Drawing.Point(15, 14);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(246, 81);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = " DAP Channel 1: ";
            // 
            // PWM6X2GaintextBox
            // 
            this.PWM6X2GaintextBox.Location = new System.Drawing.Point(184, 49);
            this.PWM6X2GaintextBox.Name = "PWM6X2GaintextBox";
            this.PWM6X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM6X2GaintextBox.TabIndex = 3;
            this.PWM6X2GaintextBox.Tag = "PWM6X2Gain";
            // 
            // PWM6X1GaintextBox
            // 
            this.PWM6X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM6X1GaintextBox.Name = "PWM6X1GaintextBox";
            this.PWM6X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM6X1GaintextBox.TabIndex = 3;
            this.PWM6X1GaintextBox.Tag = "PWM6X1Gain";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(149, 50);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "Gain:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(149, 18);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(32, 13);
            this.label46.TabIndex = 2;
            this.label46.Text = "Gain:";
            // 
            // PWM6X2comboBox
            // 
            this.PWM6X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM6X2comboBox.FormattingEnabled = true;
            this.PWM6X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM6X2comboBox.Location = new System.Drawing.Point(68, 49);
            this.PWM6X2comboBox.Name = "PWM6X2comboBox";
            this.PWM6X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM6X2comboBox.TabIndex = 1;
            this.PWM6X2comboBox.Tag = "PWM6X2";
            // 
            // PWM6X1comboBox
            // 
            this.PWM6X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM6X1comboBox.FormattingEnabled = true;
            this.PWM6X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM6X1comboBox.Location = new System.Drawing.Point(68, 15);
            this.PWM6X1comboBox.Name = "PWM6X1comboBox";
            this.PWM6X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM6X1comboBox.TabIndex = 1;
            this.PWM6X1comboBox.Tag = "PWM6X1";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(9, 49);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(59, 13);
            this.label47.TabIndex = 0;
            this.label47.Text = "PWM Ch2:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(9, 18);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "PWM Ch1:";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.groupBox16);
            this.groupBox14.Location = new System.Drawing.Point(10, 239);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(271, 104);
            this.groupBox14.TabIndex = 14;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = " Mixer out 5: ";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.PWM5X2GaintextBox);
            this.groupBox16.Controls.Add(this.PWM5X1GaintextBox);
            this.groupBox16.Controls.Add(this.label37);
            this.groupBox16.Controls.Add(this.label38);
            this.groupBox16.Controls.Add(this.PWM5X2comboBox);
            this.groupBox16.Controls.Add(this.PWM5X1comboBox);
            this.groupBox16.Controls.Add(this.label39);
            this.groupBox16.Controls.Add(this.label40);
            this.groupBox16.Location = new System.Drawing.Point(15, 14);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(245, 81);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = " DAP Channel 1: ";
            // 
            // PWM5X2GaintextBox
            // 
            this.PWM5X2GaintextBox.Location = new System.Drawing.Point(184, 49);
            this.PWM5X2GaintextBox.Name = "PWM5X2GaintextBox";
            this.PWM5X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM5X2GaintextBox.TabIndex = 3;
            this.PWM5X2GaintextBox.Tag = "PWM5X2Gain";
            // 
            // PWM5X1GaintextBox
            // 
            this.PWM5X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM5X1GaintextBox.Name = "PWM5X1GaintextBox";
            this.PWM5X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM5X1GaintextBox.TabIndex = 3;
            this.PWM5X1GaintextBox.Tag = "PWM5X1Gain";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(149, 53);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(32, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Gain:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(149, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(32, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "Gain:";
            // 
            // PWM5X2comboBox
            // 
            this.PWM5X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM5X2comboBox.FormattingEnabled = true;
            this.PWM5X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM5X2comboBox.Location = new System.Drawing.Point(68, 49);
            this.PWM5X2comboBox.Name = "PWM5X2comboBox";
            this.PWM5X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM5X2comboBox.TabIndex = 1;
            this.PWM5X2comboBox.Tag = "PWM5X2";
            // 
            // PWM5X1comboBox
            // 
            this.PWM5X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM5X1comboBox.FormattingEnabled = true;
            this.PWM5X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM5X1comboBox.Location = new System.Drawing.Point(68, 16);
            this.PWM5X1comboBox.Name = "PWM5X1comboBox";
            this.PWM5X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM5X1comboBox.TabIndex = 1;
            this.PWM5X1comboBox.Tag = "PWM5X1";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(9, 53);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "PWM Ch2:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(9, 20);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "PWM Ch1:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Location = new System.Drawing.Point(287, 129);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(272, 104);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = " Mixer out 4: ";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.PWM4X2GaintextBox);
            this.groupBox13.Controls.Add(this.PWM4X1GaintextBox);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.label30);
            this.groupBox13.Controls.Add(this.PWM4X2comboBox);
            this.groupBox13.Controls.Add(this.PWM4X1comboBox);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Controls.Add(this.label32);
            this.groupBox13.Location = new System.Drawing.Point(15, 14);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(246, 81);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = " DAP Channel 1: ";
            // 
            // PWM4X2GaintextBox
            // 
            this.PWM4X2GaintextBox.Location = new System.Drawing.Point(184, 49);
            this.PWM4X2GaintextBox.Name = "PWM4X2GaintextBox";
            this.PWM4X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM4X2GaintextBox.TabIndex = 3;
            this.PWM4X2GaintextBox.Tag = "PWM4X2Gain";
            // 
            // PWM4X1GaintextBox
            // 
            this.PWM4X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM4X1GaintextBox.Name = "PWM4X1GaintextBox";
            this.PWM4X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM4X1GaintextBox.TabIndex = 3;
            this.PWM4X1GaintextBox.Tag = "PWM4X1Gain";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(149, 50);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Gain:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(149, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(32, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "Gain:";
            // 
            // PWM4X2comboBox
            // 
            this.PWM4X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM4X2comboBox.FormattingEnabled = true;
            this.PWM4X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM4X2comboBox.Location = new System.Drawing.Point(68, 49);
            this.PWM4X2comboBox.Name = "PWM4X2comboBox";
            this.PWM4X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM4X2comboBox.TabIndex = 1;
            this.PWM4X2comboBox.Tag = "PWM4X2";
            // 
            // PWM4X1comboBox
            // 
            this.PWM4X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM4X1comboBox.FormattingEnabled = true;
            this.PWM4X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM4X1comboBox.Location = new System.Drawing.Point(68, 15);
            this.PWM4X1comboBox.Name = "PWM4X1comboBox";
            this.PWM4X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM4X1comboBox.TabIndex = 1;
            this.PWM4X1comboBox.Tag = "PWM4X1";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(9, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "PWM Ch2:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(9, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "PWM Ch1:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.PWM3X1groupBox);
            this.groupBox8.Location = new System.Drawing.Point(10, 129);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(271, 104);
            this.groupBox8.TabIndex = 13;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " Mixer out 3: ";
            // 
            // PWM3X1groupBox
            // 
            this.PWM3X1groupBox.Controls.Add(this.PWM3X2GaintextBox);
            this.PWM3X1groupBox.Controls.Add(this.PWM3X1GaintextBox);
            this.PWM3X1groupBox.Controls.Add(this.label21);
            this.PWM3X1groupBox.Controls.Add(this.label22);
            this.PWM3X1groupBox.Controls.Add(this.PWM3X2comboBox);
            this.PWM3X1groupBox.Controls.Add(this.PWM3X1comboBox);
            this.PWM3X1groupBox.Controls.Add(this.label23);
            this.PWM3X1groupBox.Controls.Add(this.label24);
            this.PWM3X1groupBox.Location = new System.Drawing.Point(15, 14);
            this.PWM3X1groupBox.Name = "PWM3X1groupBox";
            this.PWM3X1groupBox.Size = new System.Drawing.Size(245, 81);
            this.PWM3X1groupBox.TabIndex = 0;
            this.PWM3X1groupBox.TabStop = false;
            this.PWM3X1groupBox.Tag = "PWM3X1";
            this.PWM3X1groupBox.Text = " DAP Channel 1: ";
            // 
            // PWM3X2GaintextBox
            // 
            this.PWM3X2GaintextBox.Location = new System.Drawing.Point(184, 49);
            this.PWM3X2GaintextBox.Name = "PWM3X2GaintextBox";
            this.PWM3X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM3X2GaintextBox.TabIndex = 3;
            this.PWM3X2GaintextBox.Tag = "PWM3X2Gain";
            // 
            // PWM3X1GaintextBox
            // 
            this.PWM3X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM3X1GaintextBox.Name = "PWM3X1GaintextBox";
            this.PWM3X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM3X1GaintextBox.TabIndex = 3;
            this.PWM3X1GaintextBox.Tag = "PWM3X1Gain";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(149, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Gain:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(149, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Gain:";
            // 
            // PWM3X2comboBox
            // 
            this.PWM3X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM3X2comboBox.FormattingEnabled = true;
            this.PWM3X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM3X2comboBox.Location = new System.Drawing.Point(68, 49);
            this.PWM3X2comboBox.Name = "PWM3X2comboBox";
            this.PWM3X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM3X2comboBox.TabIndex = 1;
            this.PWM3X2comboBox.Tag = "PWM3X2";
            // 
            // PWM3X1comboBox
            // 
            this.PWM3X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM3X1comboBox.FormattingEnabled = true;
            this.PWM3X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM3X1comboBox.Location = new System.Drawing.Point(68, 16);
            this.PWM3X1comboBox.Name = "PWM3X1comboBox";
            this.PWM3X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM3X1comboBox.TabIndex = 1;
            this.PWM3X1comboBox.Tag = "PWM3X1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "PWM Ch2:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "PWM Ch1:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Location = new System.Drawing.Point(287, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(272, 104);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Mixer out 2: ";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.PWM2X2GaintextBox);
            this.groupBox7.Controls.Add(this.PWM2X1GaintextBox);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.PWM2X2comboBox);
            this.groupBox7.Controls.Add(this.PWM2X1comboBox);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Location = new System.Drawing.Point(15, 14);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(246, 81);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " DAP Channel 1: ";
            // 
            // PWM2X2GaintextBox
            // 
            this.PWM2X2GaintextBox.Location = new System.Drawing.Point(184, 49);
            this.PWM2X2GaintextBox.Name = "PWM2X2GaintextBox";
            this.PWM2X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM2X2GaintextBox.TabIndex = 3;
            this.PWM2X2GaintextBox.Tag = "PWM2X2Gain";
            // 
            // PWM2X1GaintextBox
            // 
            this.PWM2X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM2X1GaintextBox.Name = "PWM2X1GaintextBox";
            this.PWM2X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM2X1GaintextBox.TabIndex = 3;
            this.PWM2X1GaintextBox.Tag = "PWM2X1Gain";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(149, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Gain:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(149, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Gain:";
            // 
            // PWM2X2comboBox
            // 
            this.PWM2X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM2X2comboBox.FormattingEnabled = true;
            this.PWM2X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM2X2comboBox.Location = new System.Drawing.Point(68, 49);
            this.PWM2X2comboBox.Name = "PWM2X2comboBox";
            this.PWM2X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM2X2comboBox.TabIndex = 1;
            this.PWM2X2comboBox.Tag = "PWM2X2";
            // 
            // PWM2X1comboBox
            // 
            this.PWM2X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM2X1comboBox.FormattingEnabled = true;
            this.PWM2X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM2X1comboBox.Location = new System.Drawing.Point(68, 15);
            this.PWM2X1comboBox.Name = "PWM2X1comboBox";
            this.PWM2X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM2X1comboBox.TabIndex = 1;
            this.PWM2X1comboBox.Tag = "PWM2X1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 51);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "PWM Ch2:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "PWM Ch1:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Location = new System.Drawing.Point(10, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(271, 104);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " Mixer out 1: ";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.groupBox1);
            this.groupBox20.Controls.Add(this.groupBox21);
            this.groupBox20.Location = new System.Drawing.Point(11, 363);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(570, 164);
            this.groupBox20.TabIndex = 8;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = " 8x3 Mixer: ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Location = new System.Drawing.Point(287, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 133);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Mixer out 8: ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.PWM8X3GaintextBox);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.PWM8X3comboBox);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.PWM8X2GaintextBox);
            this.groupBox6.Controls.Add(this.PWM8X1GaintextBox);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.PWM8X2comboBox);
            this.groupBox6.Controls.Add(this.PWM8X1comboBox);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Location = new System.Drawing.Point(15, 14);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(246, 106);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " DAP Channel 1: ";
            // 
            // PWM8X3GaintextBox
            // 
            this.PWM8X3GaintextBox.Location = new System.Drawing.Point(184, 76);
            this.PWM8X3GaintextBox.Name = "PWM8X3GaintextBox";
            this.PWM8X3GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM8X3GaintextBox.TabIndex = 7;
            this.PWM8X3GaintextBox.Tag = "PWM8X3Gain";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(149, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Gain:";
            // 
            // PWM8X3comboBox
            // 
            this.PWM8X3comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM8X3comboBox.FormattingEnabled = true;
            this.PWM8X3comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM8X3comboBox.Location = new System.Drawing.Point(68, 77);
            this.PWM8X3comboBox.Name = "PWM8X3comboBox";
            this.PWM8X3comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM8X3comboBox.TabIndex = 5;
            this.PWM8X3comboBox.Tag = "PWM8X3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "PWM Ch2:";
            // 
            // PWM8X2GaintextBox
            // 
            this.PWM8X2GaintextBox.Location = new System.Drawing.Point(184, 47);
            this.PWM8X2GaintextBox.Name = "PWM8X2GaintextBox";
            this.PWM8X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM8X2GaintextBox.TabIndex = 3;
            this.PWM8X2GaintextBox.Tag = "PWM8X2Gain";
            // 
            // PWM8X1GaintextBox
            // 
            this.PWM8X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM8X1GaintextBox.Name = "PWM8X1GaintextBox";
            this.PWM8X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM8X1GaintextBox.TabIndex = 3;
            this.PWM8X1GaintextBox.Tag = "PWM8X1Gain";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(149, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Gain:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(149, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Gain:";
            // 
            // PWM8X2comboBox
            // 
            this.PWM8X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM8X2comboBox.FormattingEnabled = true;
            this.PWM8X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM8X2comboBox.Location = new System.Drawing.Point(68, 47);
            this.PWM8X2comboBox.Name = "PWM8X2comboBox";
            this.PWM8X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM8X2comboBox.TabIndex = 1;
            this.PWM8X2comboBox.Tag = "PWM8X2";
            // 
            // PWM8X1comboBox
            // 
            this.PWM8X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM8X1comboBox.FormattingEnabled = true;
            this.PWM8X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM8X1comboBox.Location = new System.Drawing.Point(68, 15);
            this.PWM8X1comboBox.Name = "PWM8X1comboBox";
            this.PWM8X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM8X1comboBox.TabIndex = 1;
            this.PWM8X1comboBox.Tag = "PWM8X1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "PWM Ch2:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "PWM Ch1:";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.groupBox23);
            this.groupBox21.Location = new System.Drawing.Point(10, 19);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(271, 133);
            this.groupBox21.TabIndex = 8;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = " Mixer out 7: ";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.PWM7X3GaintextBox);
            this.groupBox23.Controls.Add(this.label6);
            this.groupBox23.Controls.Add(this.PWM7X3comboBox);
            this.groupBox23.Controls.Add(this.label5);
            this.groupBox23.Controls.Add(this.PWM7X2GaintextBox);
            this.groupBox23.Controls.Add(this.PWM7X1GaintextBox);
            this.groupBox23.Controls.Add(this.label53);
            this.groupBox23.Controls.Add(this.label54);
            this.groupBox23.Controls.Add(this.PWM7X2comboBox);
            this.groupBox23.Controls.Add(this.PWM7X1comboBox);
            this.groupBox23.Controls.Add(this.label55);
            this.groupBox23.Controls.Add(this.label56);
            this.groupBox23.Location = new System.Drawing.Point(15, 14);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(245, 106);
            this.groupBox23.TabIndex = 0;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = " DAP Channel 1: ";
            // 
            // PWM7X3GaintextBox
            // 
            this.PWM7X3GaintextBox.Location = new System.Drawing.Point(184, 75);
            this.PWM7X3GaintextBox.Name = "PWM7X3GaintextBox";
            this.PWM7X3GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM7X3GaintextBox.TabIndex = 7;
            this.PWM7X3GaintextBox.Tag = "PWM7X3Gain";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(149, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Gain:";
            // 
            // PWM7X3comboBox
            // 
            this.PWM7X3comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM7X3comboBox.FormattingEnabled = true;
            this.PWM7X3comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM7X3comboBox.Location = new System.Drawing.Point(68, 73);
            this.PWM7X3comboBox.Name = "PWM7X3comboBox";
            this.PWM7X3comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM7X3comboBox.TabIndex = 5;
            this.PWM7X3comboBox.Tag = "PWM7X3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "PWM Ch2:";
            // 
            // PWM7X2GaintextBox
            // 
            this.PWM7X2GaintextBox.Location = new System.Drawing.Point(184, 44);
            this.PWM7X2GaintextBox.Name = "PWM7X2GaintextBox";
            this.PWM7X2GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM7X2GaintextBox.TabIndex = 3;
            this.PWM7X2GaintextBox.Tag = "PWM7X2Gain";
            // 
            // PWM7X1GaintextBox
            // 
            this.PWM7X1GaintextBox.Location = new System.Drawing.Point(184, 16);
            this.PWM7X1GaintextBox.Name = "PWM7X1GaintextBox";
            this.PWM7X1GaintextBox.Size = new System.Drawing.Size(51, 20);
            this.PWM7X1GaintextBox.TabIndex = 3;
            this.PWM7X1GaintextBox.Tag = "PWM7X1Gain";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(149, 47);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(32, 13);
            this.label53.TabIndex = 2;
            this.label53.Text = "Gain:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(149, 19);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(32, 13);
            this.label54.TabIndex = 2;
            this.label54.Text = "Gain:";
            // 
            // PWM7X2comboBox
            // 
            this.PWM7X2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM7X2comboBox.FormattingEnabled = true;
            this.PWM7X2comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM7X2comboBox.Location = new System.Drawing.Point(68, 44);
            this.PWM7X2comboBox.Name = "PWM7X2comboBox";
            this.PWM7X2comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM7X2comboBox.TabIndex = 1;
            this.PWM7X2comboBox.Tag = "PWM7X2";
            // 
            // PWM7X1comboBox
            // 
            this.PWM7X1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM7X1comboBox.FormattingEnabled = true;
            this.PWM7X1comboBox.Items.AddRange(new object[] {
            "Channel1",
            "Channel2",
            "Channel3",
            "Channel4",
            "Channel5",
            "Channel6",
            "Channel7",
            "Channel8"});
            this.PWM7X1comboBox.Location = new System.Drawing.Point(68, 16);
            this.PWM7X1comboBox.Name = "PWM7X1comboBox";
            this.PWM7X1comboBox.Size = new System.Drawing.Size(75, 21);
            this.PWM7X1comboBox.TabIndex = 1;
            this.PWM7X1comboBox.Tag = "PWM7X1";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(9, 48);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "PWM Ch2:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(9, 19);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(59, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "PWM Ch1:";
            // 
            // outMixertrackBar
            // 
            this.outMixertrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.outMixertrackBar.Location = new System.Drawing.Point(664, 55);
            this.outMixertrackBar.Maximum = 32;
            this.outMixertrackBar.Minimum = -32;
            this.outMixertrackBar.Name = "outMixertrackBar";
            this.outMixertrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.outMixertrackBar.Size = new System.Drawing.Size(45, 434);
            this.outMixertrackBar.TabIndex = 9;
            // 
            // hextextBox
            // 
            this.hextextBox.Enabled = false;
            this.hextextBox.Location = new System.Drawing.Point(587, 260);
            this.hextextBox.Name = "hextextBox";
            this.hextextBox.Size = new System.Drawing.Size(71, 20);
            this.hextextBox.TabIndex = 10;
            this.hextextBox.Tag = "hextextBox";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(715, 464);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(16, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "-4";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(715, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "4";
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(653, 545);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 13;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // XbarOutputMixerFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 580);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.hextextBox);
            this.Controls.Add(this.outMixertrackBar);
            this.Controls.Add(this.groupBox20);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.closebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "XbarOutputMixerFrame";
            this.Text = "Output Mixer (0xAA-0xB1)";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.PWM3X1groupBox.ResumeLayout(false);
            this.PWM3X1groupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outMixertrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
