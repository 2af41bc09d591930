/*
 * Reads and drives terminal software updates through the service client. Every query goes through
 * GetUpdateManager, which takes the first update manager the service returns and throws
 * VelletixOperationException when there is none. A non-empty PendingUpdateInformation array means
 * updates are waiting. StartInstallUpdates sends one install request per pending entry and awaits
 * each before sending the next. GetUpdateStatus combines the manager status with the first
 * download manager whose status is not NoStatus.
 */
using Velletix.Exceptions;
using Velletix.Integration.Interfaces;
using Velletix.Integration.VelletixService;
using System.Linq;
using System.Threading.Tasks;

namespace Velletix.Integration.Managers
{
    internal class UpdateManager : BaseManager
    {
        public UpdateManager(StandardIntegrationServiceClient velletixService, ITerminalSettings settings)
            : base(velletixService, settings)
        {
        }

        /// <summary>
        /// Only asks the service to check for updates; download progress is read later through
        /// GetUpdateStatus.
        /// </summary>
        public Task DownloadUpdateAsync() => _velletixService.CheckForUpdatesAsync();

        public async Task<bool> IsNeedUpdate()
        {
            var manager = await GetUpdateManager();
            return manager.PendingUpdateInformation.Length > 0;
        }

        public async Task StartInstallUpdates()
        {
            var manager = await GetUpdateManager();
            // Install requests are sent one at a time, so a failing request stops the remaining
            // entries from being sent.
            foreach (var item in manager.PendingUpdateInformation)
            {
                await _velletixService.StartInstallUpdateAsync(manager.Id.ToString(),
                    new InstallUpdateDetails()
                    {
                        DeviceId = item.DeviceId,
                        DeviceTypeId = item.DeviceTypeId,
                        DownloadType = item.DownloadType,
                        EarliestApplicationDate = item.EarliestApplicationDate,
                        ExtensionData = item.ExtensionData,
                        LatestApplicationDate = item.LatestApplicationDate,
                        Version = item.Version
                    });
            }
        }

        public async Task<UpdateStatusResult> GetUpdateStatus()
        {
            var manager = await GetUpdateManager();
            // With no active download manager, the result keeps Progress 0 and NotSet status and
            // type.
            var downloadManager = manager.DownloadManagers.FirstOrDefault(x => x.Status != DownloadManagerStatus.NoStatus);

            var result = new UpdateStatusResult()
            {
                Progress = 0,
                Status = DownloaderStatus.NotSet,
                UpdateStatus = (UpdateManagerStatus)manager.Status,
                DownloaderType = DownloaderType.NotSet
            };

            if (downloadManager != null)
            {
                result.Status = (DownloaderStatus)downloadManager.Status;
                result.Progress = downloadManager.DownloadProgressPercentage;
                result.DownloaderType = (DownloaderType)downloadManager.DownloaderType;
            }

            result.NeedInstall = manager.PendingUpdateInformation.Length > 0;
            return result;
        }

        private async Task<VelletixService.UpdateManager> GetUpdateManager()
        {
            // An empty list, or a null result from the service, ends in the exception below.
            var manager = (await _velletixService.RetrieveUpdateManagersAsync())?.FirstOrDefault();

            if (manager == null)
            {
                throw new VelletixOperationException("Error retrieve update manager!");
            }

            return manager;
        }
    }
}
