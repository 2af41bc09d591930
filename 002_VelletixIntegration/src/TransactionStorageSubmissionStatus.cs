/*
 * Status values for submitting stored transactions: checking, submitting summary and settlement
 * records, processing, removing or updating stored records, plus error states.
 */
namespace Velletix.Integration
{
    public enum TransactionStorageSubmissionStatus
    {
        /// <summary>
        /// NotSet is 0; Idle is a separate value, 1.
        /// </summary>
        NotSet,
        Idle,
        CheckingForTransactionsToSubmit,
        SubmittingTransactionSummaryRecord,
        SubmittingPaymentSettlementRecords,
        ProcessingSubmissionData,
        RemovingSubmissionData,
        RemovingPaymentSettlementRecordData,
        RemovingPaymentSummaryRecord,
        RemovingTransactionSummaryRecord,
        UpdatingPaymentSummaryRecord,
        UpdatingTransactionSummaryRecord,
        ServiceProcessingError,
        CommunicationFailure,
        PerformingPaymentTokenization
    }
}
