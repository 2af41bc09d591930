/*
 * Base for services that drive the terminal through a CoreManager built from the given service
 * client and settings. Authorize logs on with the settings' user, PIN and department only while
 * the terminal is waiting for credentials. Both logout methods log off unless the terminal is
 * already waiting for credentials.
 */
using Velletix.Integration.Interfaces;
using Velletix.Integration.Managers;
using System;
using System.Threading.Tasks;

namespace Velletix.Integration.Services
{
    public abstract class BaseService
    {
        private readonly ITerminalSettings _settings;
        private readonly CoreManager _coreManager;

        protected BaseService(VelletixService.StandardIntegrationServiceClient velletixService, ITerminalSettings settings)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
            _coreManager = new CoreManager(velletixService, _settings);
        }

        protected Task<VelletixStatus> GetDeviceStatus() => _coreManager.GetStatusAsync();
        protected async Task Authorize()
        {
            if (await _coreManager.IsWaitingCredentialsAsync())
            {
                await _coreManager.LogonAsync(_settings.UserId, _settings.Pin, _settings.DepartmentId);
                // Adds a fixed 300 ms pause after logon before the caller continues.
                await Task.Delay(300);
            }
        }

        protected async Task<bool> TryLogout()
        {
            try
            {
                if (await _coreManager.GetStatusAsync() != VelletixStatus.WaitingCredentials)
                    await _coreManager.LogoffAsync();

                return true;
            }
            catch
            {
                // Any exception from the status read or the logoff is swallowed and reported as
                // false. Logout below lets such exceptions propagate instead.
                return false;
            }
        }
        protected async Task Logout()
        {
            if (await _coreManager.GetStatusAsync() != VelletixStatus.WaitingCredentials)
                await _coreManager.LogoffAsync();
        }
    }
}
