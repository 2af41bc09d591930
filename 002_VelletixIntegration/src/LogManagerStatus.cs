/*
 * Status values for log handling, listed by stage: retrieve cardholder device log data, merge it,
 * retrieve merged entries, then upload; each stage has in-progress, complete and failed values.
 */
namespace Velletix.Integration
{
    public enum LogManagerStatus
    {
        /// <summary>
        /// NotSet is 0, the default of an unset field.
        /// </summary>
        NotSet,
        RetrievingCardholderDeviceLogData,
        CardholderDeviceLogDataRetrievalComplete,
        CardholderDeviceLogDataRetrievalFailed,
        MergingCardholderDeviceLogData,
        CardholderDeviceLogDataMergeComplete,
        CardholderDeviceLogDataMergeFailed,
        RetrievingMergedLogEntries,
        MergedLogEntryRetrievalComplete,
        MergedLogEntryRetrievalFailed,
        UploadingLogData,
        LogDataUploadComplete,
        LogDataUploadFailed
    }
}
