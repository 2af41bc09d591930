using System;
using System.Runtime.Serialization;

namespace Velletix.Integration.VelletixService
{
    /// <summary>
    /// Status data of a transaction that waits for a payment: the processors it accepts.
    /// </summary>
    [DataContract(Name = "TransactionStartedPaymentRequired", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class TransactionStartedPaymentRequired
    {
        /// <summary>
        /// Contracts here share the transactionmanagerstatusdata namespace, and the type tag on
        /// StatusData names that Name and Namespace, so neither may change. No member is
        /// IsRequired: absent elements leave 0, false, Guid.Empty or null. This ReasonCode is
        /// separate from the one on TransactionManagerStatusDetails, and both arrive in the same
        /// status.
        /// </summary>
        [DataMember]
        public int ReasonCode { get; set; }

        /// <summary>
        /// Null when the element is absent, which is different from an empty array. Check for null
        /// before iterating.
        /// </summary>
        [DataMember]
        public TransactionStartedPaymentRequiredEntry[] SupportedPaymentProcessors { get; set; }

        [DataMember]
        public bool AuthorizationTypePasswordRequired { get; set; }
    }

    [DataContract(Name = "TransactionStartedPaymentRequiredEntry", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class TransactionStartedPaymentRequiredEntry
    {
        [DataMember]
        public Guid PaymentProcessorId { get; set; }

        /// <summary>
        /// Kept as a plain int, so any value the terminal sends is accepted.
        /// </summary>
        [DataMember]
        public int PaymentProcessorType { get; set; }
    }

    /// <summary>
    /// Status data while a payment runs; ReasonCode is the payment manager's own reason.
    /// </summary>
    [DataContract(Name = "PaymentManagerProcessing", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PaymentManagerProcessing
    {
        [DataMember]
        public int ReasonCode { get; set; }
    }

    /// <summary>
    /// Carries no members. TransactionManagerStatusDetails lists only
    /// TransactionStartedPaymentRequired and PaymentManagerProcessing as known types. Without a
    /// KnownType entry there, or a resolver, a status arriving as this type can't be deserialized
    /// into StatusData, and the same holds for every class below.
    /// </summary>
    [DataContract(Name = "AddressVerificationResultDecisionProvided", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class AddressVerificationResultDecisionProvided
    {
    }

    /// <summary>
    /// Empty, like the classes that follow: an element of this contract reads as an object with
    /// nothing in it.
    /// </summary>
    [DataContract(Name = "AmountPropertyListEntry", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class AmountPropertyListEntry
    {
    }

    [DataContract(Name = "CardAcceptorConnectivityToCardholderPaymentDevicesVerified", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardAcceptorConnectivityToCardholderPaymentDevicesVerified
    {
    }

    [DataContract(Name = "CardAcceptorDecisionAcquirerId", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardAcceptorDecisionAcquirerId
    {
    }

    [DataContract(Name = "CardAcceptorDecisionAcquirerIdEntry", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardAcceptorDecisionAcquirerIdEntry
    {
    }

    [DataContract(Name = "CardAcceptorDecisionSignatureVerification", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardAcceptorDecisionSignatureVerification
    {
    }

    [DataContract(Name = "CardFailedValidation", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardFailedValidation
    {
    }

    [DataContract(Name = "CardFailedValidationEntry", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardFailedValidationEntry
    {
    }

    [DataContract(Name = "CardIdentified", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardIdentified
    {
    }

    [DataContract(Name = "CardholderSignatureVerificationDecisionProvided", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class CardholderSignatureVerificationDecisionProvided
    {
    }

    [DataContract(Name = "ElectronicReceiptDecisionProvided", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class ElectronicReceiptDecisionProvided
    {
    }

    [DataContract(Name = "ElectronicReceiptOptions", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class ElectronicReceiptOptions
    {
    }

    [DataContract(Name = "PaymentAuthorized", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PaymentAuthorized
    {
    }

    [DataContract(Name = "PaymentDeclined", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PaymentDeclined
    {
    }

    [DataContract(Name = "PaymentResultConfirmationDecisionProvided", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PaymentResultConfirmationDecisionProvided
    {
    }

    [DataContract(Name = "PaymentStartedDetails", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PaymentStartedDetails
    {
    }

    [DataContract(Name = "PaymentStartingDetails", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PaymentStartingDetails
    {
    }

    [DataContract(Name = "PaymentStartingEntry", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PaymentStartingEntry
    {
    }

    [DataContract(Name = "ServiceProcessingError", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class ServiceProcessingError
    {
    }

    [DataContract(Name = "VendDetails", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class VendDetails
    {
    }

    [DataContract(Name = "VendDetailsProvided", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class VendDetailsProvided
    {
    }

    [DataContract(Name = "VerifyAddressVerificationResult", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class VerifyAddressVerificationResult
    {
    }

    [DataContract(Name = "VoiceReferralDecisionProvided", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class VoiceReferralDecisionProvided
    {
    }

    [DataContract(Name = "VoiceReferralDecisionRequired", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class VoiceReferralDecisionRequired
    {
    }
}
