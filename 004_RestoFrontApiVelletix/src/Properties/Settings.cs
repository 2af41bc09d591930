using System.Configuration;

namespace Resto.Front.Api.Velletix.Properties
{
    /// <summary>
    /// The plugin's terminal settings; their values live in the plugin's App.config.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        public int CurrencyId => (int)this["CurrencyId"];

        [ApplicationScopedSetting]
        public string DepId => (string)this["DepId"];

        [ApplicationScopedSetting]
        public string Pin => (string)this["Pin"];

        [ApplicationScopedSetting]
        public string UserId => (string)this["UserId"];

        [ApplicationScopedSetting]
        public int TransactionTimeout => (int)this["TransactionTimeout"];
    }
}
