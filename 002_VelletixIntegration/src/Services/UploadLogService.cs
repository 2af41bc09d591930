using System;
using System.Threading.Tasks;
using Velletix.Exceptions;

using Velletix.Integration.Interfaces;
using Velletix.Integration.Managers;
using Velletix.Integration.VelletixService;

namespace Velletix.Integration.Services
{
    /// <summary>
    /// Uploads terminal logs for a time range and reports progress until it is done.
    /// </summary>
    public class UploadLogService : BaseService, IUploadLogService
    {
        public OnUploadLogEvent OnLogUpload { get; set; }

        private readonly UploadLogManager _logManager;

        public UploadLogService(StandardIntegrationServiceClient velletixService, ITerminalSettings settings)
            : base(velletixService, settings)
        {
            _logManager = new UploadLogManager(velletixService, settings);
        }

        public async Task UploadLogAsync(DateTime from, DateTime to)
        {
            await Authorize();
            try
            {
                await _logManager.UploadLogAsync(from, to);

                await PollingUploadStatus();
            }
            finally
            {
                await TryLogout();
            }
        }

        /// <summary>
        /// Polls every 100 ms. The loop ends when 100% or LogDataUploadComplete is reported, throws
        /// when a stage reports its failure, or ends when more than 20 polls in a row show no
        /// progress, which takes about 2 seconds. In that last case completion is reported anyway,
        /// so subscribers always get a final event.
        /// </summary>
        private async Task PollingUploadStatus()
        {
            var cnt = 0; 
            var prevPercent = 0;
            while (true)
            {
                var result = await _logManager.GetUploadStatus();

                OnLogUpload?.Invoke(result.StatusPercent, result.Status);

                if (result.StatusPercent >= 100 || result.Status == LogManagerStatus.LogDataUploadComplete)
                {
                    break;
                }

                if (result.Status == LogManagerStatus.CardholderDeviceLogDataRetrievalFailed || result.Status == LogManagerStatus.CardholderDeviceLogDataMergeFailed ||
                    result.Status == LogManagerStatus.MergedLogEntryRetrievalFailed || result.Status == LogManagerStatus.LogDataUploadFailed)
                {
                    throw new VelletixOperationException("Log data upload failed: " + result.Status);
                }

                if (cnt > 20)
                {
                    OnLogUpload?.Invoke(100, LogManagerStatus.LogDataUploadComplete);
                    break;
                }

                if (result.StatusPercent == prevPercent)
                {
                    cnt++;
                }
                else
                {
                    // Any progress resets the stall counter, so only an unbroken run of polls
                    // without progress ends the wait early.
                    cnt = 0;
                }
                prevPercent = result.StatusPercent;
                await Task.Delay(TimeSpan.FromMilliseconds(100));
            }
        }
    }
}
