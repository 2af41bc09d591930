/*
 * Builds one Ninject kernel in the static constructor, and GetService<T> resolves types from it.
 * The transaction and update services are singletons, so every payment processor shares one
 * transaction service, while each processor request gets a new processor. Terminal settings are
 * read from the application settings, and a default instance is used if reading fails.
 */
using System;
using System.ServiceModel;
using Ninject;
using Velletix.Integration.Interfaces;
using Velletix.Integration.VelletixService;
using Velletix.Integration.Services;
using Resto.Front.Api.Velletix.Properties;
using ITerminalSettings = Velletix.Integration.Interfaces.ITerminalSettings;
using TerminalSettings = Velletix.Integration.TerminalSettings;


namespace Resto.Front.Api.Velletix
{
    public static class VelletixServiceConfiguration
    {
        static readonly IKernel _container;
        
        static VelletixServiceConfiguration()
        {
            _container = new StandardKernel();
            // No scope is given, so the settings are read again each time a dependency asks for
            // them.
            _container.Bind<ITerminalSettings>().ToMethod(ctx => GetTerminalSettings());
            // Singleton: every processor attaches its handlers to this one instance, so each must
            // detach them in Dispose.
            _container.Bind<ITransactionService>().To<TransactionService>().InSingletonScope();
            _container.Bind<IExternalPaymentProcessor>().To<VelletixPaymentProcessor>().InTransientScope();
            // Without a scope, each resolution creates and opens a new client.
            _container.Bind<StandardIntegrationServiceClient>().ToMethod(ctx => GetVelletixService());
            _container.Bind<IUploadLogService>().To<UploadLogService>();
            _container.Bind<IUpdateService>().To<UpdateService>().InSingletonScope();
        }

        private static void _callbackInstance_Faulted(object sender, EventArgs e)
        {
            PluginContext.Log.Error($"[CallBack_Fault][{sender}] {e}");
        }
        
        static StandardIntegrationServiceClient GetVelletixService()
        {
            // Opened here, before any thread calls it: Mono's client fails a call that finds it
            // still opening for another thread.
            var client = new StandardIntegrationServiceClient("WSHttpBinding_IStandardIntegrationService");
            client.Open();
            return client;
        }

        public static T GetService<T>() where T : class
        {
            return _container?.Get<T>();
        }

        /// <summary>
        /// If reading fails, the error is logged and a TerminalSettings with default property
        /// values is returned.
        /// </summary>
        static ITerminalSettings GetTerminalSettings()
        {
            try
            {
                return new TerminalSettings
                {
                    CurrencyId = Settings.Default.CurrencyId,
                    DepartmentId = Settings.Default.DepId,
                    Pin = Settings.Default.Pin,
                    UserId = Settings.Default.UserId,
                    TransactionTimeout = Settings.Default.TransactionTimeout
                };
            }
            catch (Exception e)
            {
                PluginContext.Log.Error("Error reading the settings: " + e.Message);
            }

            return new TerminalSettings();
        }
    }
}
