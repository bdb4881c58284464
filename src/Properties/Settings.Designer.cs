using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace MiveLin.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance =
            (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [DebuggerNonUserCode]
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=sqlhost.example;Initial Catalog=MiveLin;Integrated Security=True")]
        public string MiveLinConnectionString => (string)this["MiveLinConnectionString"];

        [DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\9TMESS.mdb")]
        [DebuggerNonUserCode]
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        public string _9TMESSConnectionString => (string)this["_9TMESSConnectionString"];
    }
}
