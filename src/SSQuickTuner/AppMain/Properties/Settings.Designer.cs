using System.CodeDom.Compiler;
using System.Configuration;

namespace ELLATRO.SSQuickTuner.AppMain.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public static Settings Default => defaultInstance;

		public Settings()
		{
		}

        static Settings()
		{
			defaultInstance = (Settings)SettingsBase.Synchronized((SettingsBase)new Settings());
		}
	}
}
