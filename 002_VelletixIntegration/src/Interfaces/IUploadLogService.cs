/*
 * Declares an upload of logs covering a from–to time range, with progress reported through a
 * callback property that callers can assign.
 */
using System;
using System.Threading.Tasks;

namespace Velletix.Integration.Interfaces
{
    public interface IUploadLogService
    {
        Task UploadLogAsync(DateTime from, DateTime to);

        OnUploadLogEvent OnLogUpload { get; set; }
    }
}
