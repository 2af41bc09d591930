using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Velletix.Integration.VelletixService
{
    /// <summary>
    /// The request of StartTransaction.
    /// </summary>
    [DataContract(Name = "TransactionDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionDetails
    {
        /// <summary>
        /// With no Order set, the serializer writes members in ordinal alphabetical order, not in
        /// declaration order: Amount, AuthorizationType, CardAcceptorTransactionReference,
        /// CardholderEngagementMethod, CurrencyId ('A' sorts before 'h').
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public int AuthorizationType { get; set; }

        [DataMember]
        public int CardholderEngagementMethod { get; set; }

        [DataMember]
        public int CurrencyId { get; set; }

        [DataMember]
        public string CardAcceptorTransactionReference { get; set; }
    }

    /// <summary>
    /// The request of StartPayment; AdditionalAmounts are keyed by VelletixPaymentSumType.
    /// </summary>
    [DataContract(Name = "PaymentDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PaymentDetails
    {
        [DataMember]
        public Guid PaymentProcessorId { get; set; }

        [DataMember]
        public decimal PaymentAmount { get; set; }

        /// <summary>
        /// A dictionary holds each key once, so two sums of the same VelletixPaymentSumType have to
        /// be added together before they go in. It is serialized as a list of key/value entries.
        /// </summary>
        [DataMember]
        public Dictionary<int, decimal> AdditionalAmounts { get; set; }

        [DataMember]
        public string AuthorizationTypePassword { get; set; }
    }

    [DataContract(Name = "VoiceReferralDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class VoiceReferralDetails
    {
        [DataMember]
        public bool Decision { get; set; }
    }

    [DataContract(Name = "LogOnDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class LogOnDetails
    {
        [DataMember]
        public string LogOnId { get; set; }

        [DataMember]
        public string LogOnPassword { get; set; }

        /// <summary>
        /// CoreManager.LogonAsync fills this from a string with int.Parse.
        /// </summary>
        [DataMember]
        public int MerchantDepartmentId { get; set; }
    }

    /// <summary>
    /// Fault detail of a refused request.
    /// </summary>
    [DataContract(Name = "IntegrationRequestDataValidationError", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class IntegrationRequestDataValidationError
    {
        /// <summary>
        /// An absent element leaves 0, which can't be told apart from a 0 that was actually sent.
        /// </summary>
        [DataMember]
        public int ErrorCode { get; set; }
    }

    [DataContract(Name = "StoredTransactionSubmissionDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class StoredTransactionSubmissionDetails
    {
        [DataMember]
        public bool PerformFullSettlement { get; set; }
    }

    [DataContract(Name = "LogUploadDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class LogUploadDetails
    {
        /// <summary>
        /// The serializer writes the DateTime Kind too: Utc with a Z, Local with an offset,
        /// Unspecified with neither. The same clock time can therefore be read differently at the
        /// terminal. Both ends are inclusive by name, so one day runs from 00:00 to 23:59:59.999.
        /// Ending at the next midnight would also take entries stamped exactly then.
        /// </summary>
        [DataMember]
        public DateTime InclusiveFromDateTime { get; set; }

        [DataMember]
        public DateTime InclusiveToDateTime { get; set; }
    }

    /// <summary>
    /// No data members. It serializes as an empty element, and whatever the service puts inside it
    /// is dropped on read, as there is no ExtensionData. The empty classes below behave the same
    /// way.
    /// </summary>
    [DataContract(Name = "CancelTransactionDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class CancelTransactionDetails
    {
    }

    [DataContract(Name = "Barcode", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class Barcode
    {
    }

    [DataContract(Name = "CardCaptureDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class CardCaptureDetails
    {
    }

    [DataContract(Name = "CardCaptureStatusDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class CardCaptureStatusDetails
    {
    }

    [DataContract(Name = "CardholderPaymentDevice", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class CardholderPaymentDevice
    {
    }

    [DataContract(Name = "CardholderPaymentDeviceManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class CardholderPaymentDeviceManager
    {
    }

    [DataContract(Name = "Currency", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class Currency
    {
    }

    [DataContract(Name = "Department", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class Department
    {
    }

    [DataContract(Name = "DepartmentCashbackRange", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class DepartmentCashbackRange
    {
    }

    [DataContract(Name = "ElectronicReceiptDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class ElectronicReceiptDetails
    {
    }

    [DataContract(Name = "PrintError", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PrintError
    {
    }

    [DataContract(Name = "PrintRequest", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PrintRequest
    {
    }

    [DataContract(Name = "PrintResponse", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PrintResponse
    {
    }

    [DataContract(Name = "PrognosticManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PrognosticManager
    {
    }

    [DataContract(Name = "ReportDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class ReportDetails
    {
    }

    [DataContract(Name = "ReportManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class ReportManager
    {
    }

    [DataContract(Name = "ReportManagerStatusDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class ReportManagerStatusDetails
    {
    }

    [DataContract(Name = "RequestTokenPaymentDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RequestTokenPaymentDetails
    {
    }

    [DataContract(Name = "UtilityManagerStatusDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class UtilityManagerStatusDetails
    {
    }

    [DataContract(Name = "VendResultDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class VendResultDetails
    {
    }

    /// <summary>
    /// On the wire a contract is its Name plus its Namespace. This one sits in the report printing
    /// namespace, which can't be swapped for the integration one.
    /// </summary>
    [DataContract(Name = "PrintReport", Namespace = "http://velletix.com/axept/terminal/integration/printing/report")]
    public class PrintReport
    {
    }

    [DataContract(Name = "ReportDataContainer", Namespace = "http://velletix.com/axept/terminal/integration/printing/report")]
    public class ReportDataContainer
    {
    }

    /// <summary>
    /// The class name may differ from the contract. What has to match the service is the Name
    /// CardAcceptor in the transaction report namespace.
    /// </summary>
    [DataContract(Name = "CardAcceptor", Namespace = "http://velletix.com/axept/terminal/integration/printing/report/transaction")]
    public class CardAcceptor1
    {
    }

    [DataContract(Name = "Timestamp", Namespace = "http://velletix.com/axept/terminal/integration/printing/report/transaction")]
    public class Timestamp1
    {
    }
}
