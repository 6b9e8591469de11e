namespace szakdolgozat_tabcontrollal.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        /// <summary>
        /// Mono's settings provider writes an empty value for a setting that still holds its
        /// default, which reads back as an empty colour, no font or the default; so every value is
        /// set explicitly before it is saved.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty beallitas in this.Properties) {
                this[beallitas.Name] = this[beallitas.Name];
            }
        }
    }
}
