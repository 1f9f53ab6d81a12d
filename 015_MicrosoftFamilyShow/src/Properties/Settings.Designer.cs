namespace Microsoft.FamilyShow.Properties
{
	using System.Configuration;

	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized( new Settings() )));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue( "False" )]
		public bool DontShowOldVersionMessage
		{
			get { return ((bool)(this["DontShowOldVersionMessage"])); }
			set { this["DontShowOldVersionMessage"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue( "" )]
		public string Skin
		{
			get { return ((string)(this["Skin"])); }
			set { this["Skin"] = value; }
		}
	}
}
