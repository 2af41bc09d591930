/*
 * Starts a log upload for a date range on the Velletix service and reports that upload's progress.
 * Both methods use the service client held by BaseManager, and the status is read separately from
 * the start call.
 */
using Velletix.Exceptions;
using Velletix.Integration.Interfaces;
using Velletix.Integration.VelletixService;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Velletix.Integration.Managers
{
    internal class UploadLogManager : BaseManager
    {
        public UploadLogManager(StandardIntegrationServiceClient velletixService, ITerminalSettings settings)
            : base(velletixService, settings)
        {
        }

        public Task UploadLogAsync(DateTime from, DateTime to)
        {
            // The caller's from and to go unchanged into the upload details, and the range is not
            // checked here.
            return _velletixService.StartUploadLogDataAsync(new LogUploadDetails()
            {
                InclusiveFromDateTime = from,
                InclusiveToDateTime = to
            });
        }

        public async Task<UploadStatus> GetUploadStatus()
        {
            // Only the first log upload manager is read; a null or empty list throws
            // VelletixOperationException.
            var manager = (await _velletixService.RetrieveLogUploadManagersAsync())?.FirstOrDefault();

            if (manager == null)
            {
                throw new VelletixOperationException("Error retrieve log upload manager!");
            }

            // The numeric status is cast to LogManagerStatus; a value with no named member still
            // passes through as its number.
            return new UploadStatus
            {
                Status = (LogManagerStatus)manager.Status,
                StatusPercent = manager.ProgressPercentage
            };
        }
    }
}
