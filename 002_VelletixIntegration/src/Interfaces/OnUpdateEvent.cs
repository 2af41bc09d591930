/*
 * Callback signature carrying update progress, update-manager and downloader statuses, and a text
 * description.
 */
namespace Velletix.Integration.Interfaces
{
    public delegate void OnUpdateEvent(int progress, UpdateManagerStatus updateStatus, DownloaderStatus downloaderStatus, string description);
}
