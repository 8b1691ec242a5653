namespace WindowsFormsApplication1.Properties
{
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("GIF Viewer")]
		public string name
		{
			get { return ((string)(this["name"])); }
			set { this["name"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public string history
		{
			get { return ((string)(this["history"])); }
			set { this["history"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool ieengine
		{
			get { return ((bool)(this["ieengine"])); }
			set { this["ieengine"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("True")]
		public bool toolbar
		{
			get { return ((bool)(this["toolbar"])); }
			set { this["toolbar"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("True")]
		public bool newtoolbar
		{
			get { return ((bool)(this["newtoolbar"])); }
			set { this["newtoolbar"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("False")]
		public bool autovergroessern
		{
			get { return ((bool)(this["autovergroessern"])); }
			set { this["autovergroessern"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("2")]
		public int checkforupdates
		{
			get { return ((int)(this["checkforupdates"])); }
			set { this["checkforupdates"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("2")]
		public int sendinfos
		{
			get { return ((int)(this["sendinfos"])); }
			set { this["sendinfos"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int starts
		{
			get { return ((int)(this["starts"])); }
			set { this["starts"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("")]
		public string lastinfosent
		{
			get { return ((string)(this["lastinfosent"])); }
			set { this["lastinfosent"] = value; }
		}

		[System.Configuration.UserScopedSettingAttribute()]
		[System.Configuration.DefaultSettingValueAttribute("0")]
		public int internalvisit
		{
			get { return ((int)(this["internalvisit"])); }
			set { this["internalvisit"] = value; }
		}
	}
}
