using System.Configuration;

namespace Door_Opener.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono writes a setting that still holds its default as an empty value, which the
            // next run reads back as "" (the password among them), so each one is set to its own
            // value before it is saved.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty property in this.Properties)
                    this[property.Name] = this[property.Name];
            };
        }
    }
}
