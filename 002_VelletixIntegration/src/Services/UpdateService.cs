/*
 * Downloads and installs terminal updates through UpdateManager, using CoreManager to log the
 * terminal off before an install starts. UpdateAsync wraps the download between Authorize and
 * TryLogout, while CheckRunInstaller does neither and starts installation only when the manager
 * reports that one is needed. Reset releases the shared wait handle.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Velletix.Integration.Interfaces;
using Velletix.Integration.Managers;
using Velletix.Integration.VelletixService;
using UpdateManager = Velletix.Integration.Managers.UpdateManager;

namespace Velletix.Integration.Services
{
    public class UpdateService : BaseService, IUpdateService
    {
        public OnUpdateEvent OnUpdateEvent { get; set; }

        private ManualResetEvent _waitHandler = new ManualResetEvent(false);

        private readonly UpdateManager _updateManager;
        private readonly CoreManager _coreManager;
       

        public UpdateService(StandardIntegrationServiceClient velletixService, ITerminalSettings settings)
            : base(velletixService, settings)
        {
            _updateManager = new UpdateManager(velletixService, settings);
            _coreManager = new CoreManager(velletixService, settings);
        }

        public void Reset() => _waitHandler.Set();

        public async Task UpdateAsync()
        {
            await Authorize();
            try
            {
                await _updateManager.DownloadUpdateAsync();
            }
            finally
            {
                await TryLogout();
            }
        }

        public async Task<bool> CheckRunInstaller()
        {
            var needInstall = await _updateManager.IsNeedUpdate();

            if (needInstall)
            {
                // Logoff is skipped when the core is already waiting for credentials.
                if (!await _coreManager.IsWaitingCredentialsAsync())
                {
                    await _coreManager.LogoffAsync();
                }

                await _updateManager.StartInstallUpdates();
                
                // needInstall is true here, so the method returns true only when installation was
                // started.
                return needInstall;
            }
            return false;
        }

        private async Task PollingUploadStatus()
        {
            while (true)
            {
                await Task.Delay(TimeSpan.FromMilliseconds(100));
            }
        }
    }
}
