/*
 * Builds one row of controls for each filter instance: an on switch, a type list, frequency, gain
 * and Q inputs, and five coefficient labels, all placed by a shared column table. When the window
 * becomes visible, fillRows finds each row's BiquadDataModel for the current rate and loads its
 * settings into the controls. An edit reaches rowChanged, which recomputes the coefficients
 * through BiquadFilterDesign and shows them, or an error in the status label. On success it stores
 * the settings and coefficients in the model's dictionary and calls OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CalteZa.Gde;

namespace BiQuad
{
    /// <summary>
    /// Editor of the biquads "ComponentName|rate|Inst1".."InstN" at the current rate, one row a
    /// filter. The rows are built in the constructor and filled from the models each time the
    /// window is shown, since ComponentName is set only after construction.
    /// </summary>
    public partial class BiQuadSCSMainForm_1 : Form
    {
        /// <summary>
        /// Column c runs from columns[c] to columns[c + 1] minus 4 pixels, so there is one more
        /// entry than there are headers; the last entry, 730, also sets the row panel width.
        /// </summary>
        static readonly int[] columns = { 6, 52, 75, 165, 240, 300, 355, 430, 505, 580, 655, 730 };
        static readonly string[] headers = { "", "On", "Type", "Freq (Hz)", "Gain (dB)", "Q", "B0", "B1", "B2", "A1", "A2" };
        static readonly string[] coefficientKeys = { SCSGUIConstants.B0, SCSGUIConstants.B1, SCSGUIConstants.B2, SCSGUIConstants.A1, SCSGUIConstants.A2 };

        /// <summary>
        /// Each row panel's Tag points to its Row, so any control's Parent leads back to the row in
        /// an event handler.
        /// </summary>
        class Row
        {
            public string name;
            public Panel panel;
            public CheckBox on;
            public ComboBox type;
            public NumericUpDown frequency, gain, q;
            public Label[] coefficients = new Label[5];
            public BiquadDataModel model;
        }

        readonly Row[] rows;
        /// <summary>
        /// Set while fillRows loads the controls, so the change events that loading fires do not
        /// write back to the models.
        /// </summary>
        bool filling;
        /// <summary>
        /// Captured when the rows are filled; design and the model lookup both use it, not a later
        /// CurrentRate.
        /// </summary>
        string rate;

        public string ComponentName;

        public string LabelText
        {
            get { return nameLabel.Text; }
            set { nameLabel.Text = value; }
        }

        public BiQuadSCSMainForm_1(int noOfFormFilters)
        {
            InitializeComponent();
            for (int c = 0; c < headers.Length; c++)
            {
                // Headers sit directly on the group box at y 16, above the first row at y 36.
                place(filterDatagroupBox, new Label { Text = headers[c] }, c).Top = 16;
            }
            rows = new Row[noOfFormFilters];
            for (int i = 0; i < rows.Length; i++)
            {
                Row r = new Row { name = "Inst" + (i + 1) };
                // Each row is 26 pixels high, so the third row (i = 2) starts at y 88.
                r.panel = new Panel { Location = new Point(0, 36 + i * 26), Size = new Size(columns[11], 26), Tag = r };
                filterDatagroupBox.Controls.Add(r.panel);
                place(r.panel, new Label { Text = r.name }, 0);
                r.on = (CheckBox)place(r.panel, new CheckBox(), 1);
                r.type = (ComboBox)place(r.panel, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 2);
                r.type.Items.AddRange(BiquadFilterDesign.FilterTypes);
                // Set before the handlers are attached, so it triggers no rowChanged.
                r.type.SelectedIndex = 0;
                r.frequency = number(r.panel, 3, 1, 96000, 1);
                r.gain = number(r.panel, 4, -15, 15, 1);
                // A minimum Q of 0.1 keeps the Bandwidth division in rowChanged away from zero.
                r.q = number(r.panel, 5, 0.1m, 20, 2);
                for (int k = 0; k < 5; k++)
                {
                    r.coefficients[k] = (Label)place(r.panel, new Label(), 6 + k);
                }
                r.on.CheckedChanged += rowChanged;
                r.type.SelectedIndexChanged += rowChanged;
                r.frequency.ValueChanged += rowChanged;
                r.gain.ValueChanged += rowChanged;
                r.q.ValueChanged += rowChanged;
                rows[i] = r;
            }
            // The last row ends at 36 + 26 per row, so the extra 8 leaves a margin; four rows give
            // a height of 148.
            filterDatagroupBox.Height = 44 + rows.Length * 26;
            statusLabel.Top = closeButton.Top = filterDatagroupBox.Bottom + 8;
            ClientSize = new Size(ClientSize.Width, closeButton.Bottom + 10);
        }

        static Control place(Control parent, Control control, int column)
        {
            control.Location = new Point(columns[column], 3);
            // For example, the Type column spans 75 to 165 and so is 86 pixels wide.
            control.Width = columns[column + 1] - columns[column] - 4;
            parent.Controls.Add(control);
            return control;
        }

        static NumericUpDown number(Control parent, int column, decimal minimum, decimal maximum, int decimals)
        {
            return (NumericUpDown)place(parent, new NumericUpDown { Minimum = minimum, Maximum = maximum, DecimalPlaces = decimals }, column);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                fillRows();
        }

        /// <summary>
        /// Sets the rows from the current rate's models without writing them; a row whose model is
        /// missing or not active at this rate is disabled.
        /// </summary>
        void fillRows()
        {
            filling = true;
            rate = SCSGUIConstants.CurrentRate;
            statusLabel.Text = "";
            foreach (Row r in rows)
            {
                r.model = SCSGUIConstants.getBiquadDataModel(ComponentName + "|" + rate + "|" + r.name);
                // A disabled panel blocks edits on rows whose model is missing or inactive at this
                // rate.
                r.panel.Enabled = r.model != null && r.model.dModel.active;
                if (r.model == null)
                    continue;
                try
                {
                    Dictionary<string, string> d = r.model.dModel.propNameValuePair;
                    r.on.Checked = d["On"] == "1";
                    // A type name not found in FilterTypes gives -1, which Math.Max turns into the
                    // first type.
                    r.type.SelectedIndex = Math.Max(0, Array.IndexOf(BiquadFilterDesign.FilterTypes, d["FilterType"]));
                    setValue(r.frequency, d["CornerFrequency"]);
                    setValue(r.gain, d["Gain"]);
                    setValue(r.q, d["Q"]);
                    // Any exception here, such as a missing key or an unparsable number, is logged
                    // and the next row is filled; the earlier controls of this row keep their new
                    // values.
                    design(r);
                }
                catch (Exception x)
                {
                    SCSGUIConstants.writeToLogFile("Exception in BiQuadSCSMainForm_1 " + x.Message);
                }
            }
            filling = false;
        }

        static void setValue(NumericUpDown n, string text)
        {
            decimal v = decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            // Stored values outside an input's range are clamped for display only: a stored Q of
            // 25 shows as 20, and the model keeps 25 until the row is edited.
            n.Value = Math.Min(n.Maximum, Math.Max(n.Minimum, v));
        }

        static string text(decimal v)
        {
            return v.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Shows the row's coefficients at the current rate, or the error of a bad setting (null).
        /// </summary>
        double[] design(Row r)
        {
            // A null result signals a bad setting; the labels then show "-" and rowChanged stores
            // nothing.
            double[] c = null;
            try
            {
                c = BiquadFilterDesign.Coefficients((string)r.type.SelectedItem, (double)r.frequency.Value,
                    (double)r.gain.Value, (double)r.q.Value, BiquadFilterDesign.SampleRate(rate));
            }
            catch (Exception x)
            {
                statusLabel.Text = r.name + ": " + x.Message;
            }
            for (int k = 0; k < 5; k++)
            {
                // Six decimals are for display only; the stored coefficients use the round-trip
                // format.
                r.coefficients[k].Text = c == null ? "-" : c[k].ToString("F6", CultureInfo.InvariantCulture);
            }
            return c;
        }

        /// <summary>
        /// Stores the row's settings and coefficients in its model, which writes the filter.
        /// </summary>
        void rowChanged(object sender, EventArgs e)
        {
            Row r = (Row)((Control)sender).Parent.Tag;
            if (filling || r.model == null)
                return;
            double[] c = design(r);
            // On failure the model stays as it was and the status label keeps the error message.
            if (c == null)
                return;
            statusLabel.Text = "";
            Dictionary<string, string> d = r.model.dModel.propNameValuePair;
            string type = (string)r.type.SelectedItem;
            d["On"] = r.on.Checked ? "1" : "0";
            d["FilterType"] = type;
            // All-pass filters get InitialValue as their subtype; every other type is stored as
            // second order.
            d["FilterSubType"] = type == BiquadFilterDesign.AllPass ? BiquadFilterDesign.InitialValue : BiquadFilterDesign.SecondOrder;
            d["CornerFrequency"] = text(r.frequency.Value);
            d["Gain"] = text(r.gain.Value);
            d["Q"] = text(r.q.Value);
            // Bandwidth is the frequency divided by Q; 1000 Hz with Q 2 gives 500.
            d["Bandwidth"] = text(r.frequency.Value / r.q.Value);
            for (int k = 0; k < 5; k++)
            {
                d[coefficientKeys[k]] = c[k].ToString("R", CultureInfo.InvariantCulture);
            }
            // Names no loudness register, so the loudness model writes the filter too.
            d[SCSGUIConstants.changedProperty] = "";
            r.model.OnPropertyChanged();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
