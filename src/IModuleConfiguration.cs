namespace CalteZa.Gde
{
    /// <summary>
    /// A module window's part of the configuration file; SCSGUIConstants.SaveConfiguration and
    /// LoadConfiguration visit every module through it.
    /// </summary>
    public interface IModuleConfiguration
    {
        void InitializeModule();

        void LoadConfiguration(XmlLite config);

        void SaveConfiguration(XmlLite config);

        void BeginLoadConfiguration(XmlLite config);

        void EndLoadConfiguration(XmlLite config);

        void BeginSaveConfiguration(XmlLite config);

        void EndSaveConfiguration(XmlLite config);

        void ResetConfigurationLoaded(bool value);

        void ResetConfigurationSaved(bool value);

        bool IsConfigurationLoaded();

        bool IsConfigurationSaved();
    }
}
