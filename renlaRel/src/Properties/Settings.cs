namespace renlaRel.Properties
{
    /// <summary>
    /// Ereignisse der Einstellungen: vor dem Speichern wird jeder Wert neu zugewiesen.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            // Mono schreibt nur Werte, die seit dem Laden zugewiesen wurden, alle anderen leer.
            foreach (global::System.Configuration.SettingsPropertyValue wert in this.PropertyValues)
            {
                wert.PropertyValue = wert.PropertyValue;
            }
        }
    }
}
