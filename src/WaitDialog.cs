using System;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Non-modal progress window shown while the UI thread is busy. Its callers block that
    /// thread, so every change repaints at once.
    /// </summary>
    public partial class WaitDialog : Form
    {
        public WaitDialog()
        {
            InitializeComponent();
        }

        /// <summary>Sets the message.</summary>
        public void SetValue(string message)
        {
            messagelabel.Text = message;
            Refresh();
        }

        /// <summary>Moves the bar to the given value.</summary>
        public void ProgressStep(int value)
        {
            CurrentProgressValue = value;
        }

        public int ProgressMinimum
        {
            get { return progressBar.Minimum; }
            set { progressBar.Minimum = value; Refresh(); }
        }

        public int ProgressMaximum
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; Refresh(); }
        }

        /// <summary>Values outside the range are clamped to it.</summary>
        public int CurrentProgressValue
        {
            get { return progressBar.Value; }
            set
            {
                progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value));
                Refresh();
            }
        }
    }
}
