using System;
using System.IO;
using System.Windows.Forms;
using CalteZa.Gde;
using Xunit;
using static Gde.Tests.TestSupport;

namespace Gde.Tests
{
    /// <summary>Save then Load of a configuration, through SCSGUIConstants as the main window calls it.</summary>
    public class ConfigurationTests
    {
        readonly SCSMainFrame main = new SCSMainFrame();
        readonly string path = Path.Combine(Path.GetTempPath(), "configuration.xml");
        string message;

        /// <summary>Runs a step that ends in a message box, answers the box and returns its caption.</summary>
        string Answered(Action step)
        {
            message = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal)
                    {
                        message = open.Text;
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            step();
            timer.Stop();
            return message;
        }

        [Fact]
        public void SaveThenLoadBringsBackEveryModule()
        {
            Assert.Equal(main.Text, Answered(() => SCSGUIConstants.SaveConfiguration(path, new WaitDialog())));
            Assert.Equal(main.Text, Answered(() => SCSGUIConstants.LoadConfiguration(path, new WaitDialog())));
        }
    }
}
