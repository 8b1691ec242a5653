namespace WindowsFormsApplication1.Properties
{
	internal sealed partial class Settings
	{
		public Settings()
		{
			this.SettingsSaving += this.SettingsSavingEventHandler;
		}

		private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Mono's settings provider writes a setting that still has its default value as an empty text,
			// which reads back as "" (an empty name, no history "0"): assigning each value makes it write the value itself.
			foreach (System.Configuration.SettingsPropertyValue value in this.PropertyValues)
				value.PropertyValue = value.PropertyValue;
		}
	}
}
