/*
 * Exposes one shared application-settings instance through Default, created once and wrapped by
 * Synchronized so its members are synchronized across threads.
 */
namespace DeriveNode.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		/// <summary>
		/// Initialized once, when the class is first used.
		/// </summary>
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
	}
}
