using System.Diagnostics;
using System.Configuration;

namespace Zentavio.Ba.Bpm.CoreService.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.6.0.0")]
    internal sealed partial class Settings: global::System.Configuration.ApplicationSettingsBase
    {
        private static global::Zentavio.Ba.Bpm.CoreService.Properties.Settings defaultInstance = ((global::Zentavio.Ba.Bpm.CoreService.Properties.Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::Zentavio.Ba.Bpm.CoreService.Properties.Settings())));
        
        public static global::Zentavio.Ba.Bpm.CoreService.Properties.Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LDAP://ldap.corp.example:389/")]
        public string ActiveDirectoryLdapUrl {
            get {
                return ((string)(this["ActiveDirectoryLdapUrl"]));
            }
        }
    }
}
