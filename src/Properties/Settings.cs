namespace SWAT4_Assistant.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves a setting still at its default as empty, which reads back as Color.Empty;
            // setting the colours to their own values saves them as they are.
            SettingsSaving += delegate
            {
                StartColor = StartColor;
                MiddleColor = MiddleColor;
                EndColor = EndColor;
            };
        }
    }
}
