/*
 * Downloader status and downloaded-item type enums.
 */
namespace Velletix.Integration
{
    public enum DownloaderStatus
    {
        NotSet,
        PerformingDownload,
        DownloadComplete,
        ApplyingUpdate,
        InstallerNeedsToBeRun
    }

    public enum DownloaderType
    {
        /// <summary>
        /// NotSet is 1000 so Software takes 0; following members count 1, 2, 3.
        /// </summary>
        NotSet = 1000,
        Software = 0,
        Configuration,
        Key,
        Certificate
    }
}
