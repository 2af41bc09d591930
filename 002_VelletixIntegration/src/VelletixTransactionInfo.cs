/*
 * Describes a terminal transaction as a caller sees it: manager and transaction status, payment
 * details, reason and operation type, prompts for a signature or voice referral, receipts and a
 * display message. VoiceReferral holds the referral data used when a referral is required.
 */
using Velletix.Integration.Interfaces;
using System;
using System.Collections.Generic;

namespace Velletix.Integration
{
    public class VoiceReferral
    {
        public string ReferralNumber { get; set; }
        public string StarredPrimaryAccountNumber { get; set; }
        public string CardAcceptorNumber { get; set; }
        public string TerminalIdentifier { get; set; }
        public bool VoiceReferralPasswordRequired { get; set; }
    }

    public class VelletixTransactionInfo : IVelletixTransactionInfo
    {
        public Guid Id { get; set; }
        public VelletixTransactionManagerStatus ManagerStatus { get; set; }
        public VelletixTransactionStatus TransactionStatus { get; set; }
        public VelletixPaymentInfo PaymentInfo { get; set; }
        public bool IsPaymentRequired { get; set; }

        public VelletixReasonCode ReasonCode { get; set; }
        public VelletixOperationType OperationType { get; set; }
        public bool IsSignatureVerification { get; set; }
        /// <summary>
        /// It starts as an empty object, so its fields can be read without a null check even when
        /// no referral is required. PaymentInfo and Receipts stay null until they are assigned.
        /// </summary>
        public VoiceReferral VoiceReferral { get; set; } = new VoiceReferral();
        public bool IsVoiceReferralRequired { get; set; }
        public List<VelletixReceipt> Receipts { get; set; }
        public string DisplayMessage { get; set; }
    }
}
