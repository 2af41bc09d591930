using System;
using System.Collections.Generic;

namespace Velletix.Integration.Interfaces
{
    /// <summary>
    /// Expose Transaction Information
    /// </summary>
    public interface IVelletixTransactionInfo
    {
        /// <summary>
        /// Guid of the transaction; Guid.Empty is the default before one is assigned.
        /// </summary>
        Guid Id { get; set; }
        
        /// <summary>
        /// Whether or not a Payment is required.
        /// </summary>
        bool IsPaymentRequired { get; set; }
        
        /// <summary>
        /// Whether or not signature verification is required.
        /// </summary>
        bool IsSignatureVerification { get; set; }

        /// <summary>
        /// Terminal Manager represents the CHIP & PIN device.
        /// </summary>
        VelletixTransactionManagerStatus ManagerStatus { get; set; }

        /// <summary>
        /// Defaults to Sale when unassigned, because Sale is 0 and NotSet is 1000.
        /// </summary>
        VelletixOperationType OperationType { get; set; }

        /// <summary>
        /// Payment Information.
        /// </summary>
        VelletixPaymentInfo PaymentInfo { get; set; }

        /// <summary>
        ///Reason Code 
        /// </summary>
        VelletixReasonCode ReasonCode { get; set; }

        /// <summary>
        /// Collection of Receipts
        /// </summary>
        List<VelletixReceipt> Receipts { get; set; }

        /// <summary>
        ///Transaction Status 
        /// </summary>
        VelletixTransactionStatus TransactionStatus { get; set; }

        /// <summary>
        /// Custom Property
        /// </summary>
        string DisplayMessage { get; set; }
    }
}
