/*
 * A Windows Forms base form that tracks whether its configuration has been loaded and whether it
 * has been saved, through virtual hooks subclasses may override. Each Begin hook clears its flag
 * and the matching End hook sets it, so a flag reads true once loading or saving finishes.
 */
using System.Windows.Forms;

namespace CalteZa.Gde {
    public class SCSFormBase : Form, IModuleConfiguration {

        protected bool isConfigSaved = false;
        protected bool isConfigLoaded = false;

        public virtual void InitializeModule() { }

        public virtual void LoadConfiguration(XmlLite config) {
            isConfigLoaded = false;
            isConfigLoaded = true;
        }

        public virtual void SaveConfiguration(XmlLite config) {
            isConfigSaved = false;

            isConfigSaved = true;
        }

        /// <summary>
        /// An override that skips the base call leaves the flag unchanged.
        /// </summary>
        public virtual void BeginLoadConfiguration(XmlLite config) {
            isConfigLoaded = false;
        }

        public virtual void EndLoadConfiguration(XmlLite config) {
            isConfigLoaded = true;
        }

        public virtual void BeginSaveConfiguration(XmlLite config) {
            isConfigSaved = false;
        }

        public virtual void EndSaveConfiguration(XmlLite config) {
            isConfigSaved = true;
        }

        /// <summary>
        /// Overwrites the flag regardless of any Begin/End pair in progress.
        /// </summary>
        public void ResetConfigurationLoaded(bool value)
        {
            isConfigLoaded = value;
        }

        public void ResetConfigurationSaved(bool value)
        {
            isConfigSaved = value;
        }

        public bool IsConfigurationLoaded() {
            return isConfigLoaded;
        }

        public bool IsConfigurationSaved() {
            return isConfigSaved;
        }
    }
}
