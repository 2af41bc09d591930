/*
 * Callback signature carrying an integer progress value for log uploads and the log manager's
 * status.
 */
namespace Velletix.Integration.Interfaces
{
    public delegate void OnUploadLogEvent(int statusPercent, LogManagerStatus status);
}
