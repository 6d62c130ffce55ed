namespace Ixlaren.Properties {
    using System.Configuration;
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.7.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        #region Singleton implementation
		public static Settings Default
		{
			get { return defaultInstance; }
		}
		#endregion
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10/sluzba/LicenceService.asmx")]
        public string ISDSManager_WSLicenceService_SluzbaLicence {
            get {
                return ((string)(this["ISDSManager_WSLicenceService_SluzbaLicence"]));
            }
        }
    }
}

namespace Ixlaren.Properties
{
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        #region Singleton implementation
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		#endregion
    }
}
