using System;
using System.Threading.Tasks;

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

            await _logManager.UploadLogAsync(from, to);

            await PollingUploadStatus();            
        }

        /// <summary>
        /// Polls every 100 ms. The loop ends when 100% or LogDataUploadComplete is reported, or
        /// when more than 20 polls in a row show 0%, which takes about 2 seconds. In that last case
        /// completion is reported anyway, so subscribers always get a final event.
        /// </summary>
        private async Task PollingUploadStatus()
        {
            var cnt = 0; 
            while (true)
            {
                var result = await _logManager.GetUploadStatus();

                OnLogUpload?.Invoke(result.StatusPercent, result.Status);

                if (result.StatusPercent >= 100 || result.Status == LogManagerStatus.LogDataUploadComplete)
                {
                    break;
                }

                if (cnt > 20)
                {
                    OnLogUpload?.Invoke(100, LogManagerStatus.LogDataUploadComplete);
                    break;
                }

                if (result.StatusPercent == 0)
                {
                    cnt++;
                }
                else
                {
                    // Any progress resets the stall counter, so only an unbroken run of 0% ends
                    // the wait early.
                    cnt = 0;
                }
                await Task.Delay(TimeSpan.FromMilliseconds(100));
            }
        }
    }
}
