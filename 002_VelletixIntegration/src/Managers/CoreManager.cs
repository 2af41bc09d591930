/*
 * Wraps the generated service client for terminal-level calls: reading the terminal status,
 * checking whether it waits for credentials, logging on with a cashier's id, password and
 * department, and logging off. Each CoreManager method is a single call to the client, and the
 * class keeps no state beyond what the base class stores. The structs declared alongside are plain
 * value holders returned to callers.
 */
using System.Threading.Tasks;
using Velletix.Infrastructure;
using Velletix.Integration.Interfaces;
using Velletix.Integration.VelletixService;

namespace Velletix.Integration.Managers
{
    /// <summary>
    /// Snapshot filled by UpdateManager.GetUpdateStatus; Progress, Status and DownloaderType stay 0
    /// and NotSet when no download manager is active.
    /// </summary>
    internal struct UpdateStatusResult
    {
        public int Progress { get; set; }
        public DownloaderStatus Status { get; set; }
        public UpdateManagerStatus UpdateStatus { get; set; }
        public DownloaderType DownloaderType { get; set; }
        /// <summary>
        /// True when the update manager reports at least one PendingUpdateInformation entry, the
        /// same test IsNeedUpdate uses.
        /// </summary>
        public bool NeedInstall { get; set; }
    }

    internal struct UploadStatus
    {
        public int StatusPercent { get; set; }
        public LogManagerStatus Status { get; set; }
    }

    internal class CoreManager : BaseManager
    {
        /// <summary>
        /// depId is parsed with int.Parse inside LogonAsync, so a non-numeric department id throws
        /// before any service call is made.
        /// </summary>
        public CoreManager(StandardIntegrationServiceClient velletixService, ITerminalSettings settings) : base(velletixService, settings)
        {
        }

        /// <summary>
        /// Проверяет, ожидает ли терминал учетные данные
        /// </summary>
        public async Task<bool> IsWaitingCredentialsAsync() => await GetStatusAsync() == VelletixStatus.WaitingCredentials;

        /// <summary>
        /// Получает статус терминала
        /// </summary>
        public async Task<VelletixStatus> GetStatusAsync() => (await _velletixService.RetrieveStatusAsync().ConfigureAwait(false)).ToEnum(VelletixStatus.Unknown);


        /// <summary>
        /// Синхронизация с Банком
        /// </summary>
        /// <param name="logonId">id менеджера или кассира</param>
        /// <param name="password">пароль</param>
        /// <param name="depId">id отдела</param>
        public Task LogonAsync(string logonId, string password, string depId) => _velletixService.PerformLogOnAsync(new LogOnDetails
        {
            LogOnId = logonId,
            LogOnPassword = password,
            MerchantDepartmentId = int.Parse(depId)
        });

        /// <summary>
        /// Закрывает смену
        /// </summary>
        public Task LogoffAsync() => _velletixService.PerformLogOffAsync();
    }
}
