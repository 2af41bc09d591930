using System.Configuration;

namespace Resto.Front.Api.Velletix.Properties
{
    /// <summary>
    /// The plugin's terminal settings; their values live in the plugin's App.config, and the
    /// defaults here are the same, as a designer-generated settings class has them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("826")]
        public int CurrencyId => (int)this["CurrencyId"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("1")]
        public string DepId => (string)this["DepId"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("1234")]
        public string Pin => (string)this["Pin"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("cashier")]
        public string UserId => (string)this["UserId"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("120")]
        public int TransactionTimeout => (int)this["TransactionTimeout"];
    }
}
