using System;
using System.Runtime.Serialization;

namespace Velletix.Integration.VelletixService
{
    [DataContract(Name = "TransactionStorageManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionStorageManager
    {
        [DataMember]
        public int SubmissionStatus { get; set; }

        [DataMember]
        public int OutstandingTransactionSummarySubmissions { get; set; }
    }

    [DataContract(Name = "UpdateManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class UpdateManager
    {
        /// <summary>
        /// No member is IsRequired, so one absent from the message keeps its default: Guid.Empty
        /// here, 0 for the ints, and null, not an empty array, for the arrays.
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public PendingUpdateDetails[] PendingUpdateInformation { get; set; }

        [DataMember]
        public DownloadManager[] DownloadManagers { get; set; }
    }

    [DataContract(Name = "DownloadManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class DownloadManager
    {
        /// <summary>
        /// An enum goes on the wire by member name, not number. A name that isn't in
        /// DownloadManagerStatus makes deserialization fail.
        /// </summary>
        [DataMember]
        public DownloadManagerStatus Status { get; set; }

        [DataMember]
        public int DownloadProgressPercentage { get; set; }

        /// <summary>
        /// Kept as a plain int, unlike Status, so any value the terminal sends is accepted here.
        /// </summary>
        [DataMember]
        public int DownloaderType { get; set; }
    }

    /// <summary>
    /// Numbered as DownloaderStatus, which the client casts it to.
    /// </summary>
    public enum DownloadManagerStatus
    {
        /// <summary>
        /// Keep this order. The cast to DownloaderStatus takes the numbers 0 to 4 from it, and
        /// inserting a member shifts every later one.
        /// </summary>
        NoStatus,
        PerformingDownload,
        DownloadComplete,
        ApplyingUpdate,
        InstallerNeedsToBeRun
    }

    /// <summary>
    /// An update downloaded and waiting to be installed.
    /// </summary>
    [DataContract(Name = "PendingUpdateDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PendingUpdateDetails : IExtensibleDataObject
    {
        /// <summary>
        /// Keeps members unknown to this contract through a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public string DeviceTypeId { get; set; }

        [DataMember]
        public int DownloadType { get; set; }

        [DataMember]
        public DateTime EarliestApplicationDate { get; set; }

        [DataMember]
        public DateTime LatestApplicationDate { get; set; }

        [DataMember]
        public string Version { get; set; }
    }

    /// <summary>
    /// The request of StartInstallUpdate, copied from a pending update.
    /// </summary>
    [DataContract(Name = "InstallUpdateDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class InstallUpdateDetails : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Members mirror PendingUpdateDetails one for one.
        /// </summary>
        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public string DeviceTypeId { get; set; }

        [DataMember]
        public int DownloadType { get; set; }

        [DataMember]
        public DateTime EarliestApplicationDate { get; set; }

        [DataMember]
        public DateTime LatestApplicationDate { get; set; }

        [DataMember]
        public string Version { get; set; }
    }

    [DataContract(Name = "LogUploadManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class LogUploadManager
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int ProgressPercentage { get; set; }
    }
}
