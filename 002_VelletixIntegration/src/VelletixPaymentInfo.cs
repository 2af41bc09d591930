/*
 * Describes a transaction's payment processor, whether a password is required, and any additional
 * typed payments.
 */
using System;
using System.Collections.Generic;

namespace Velletix.Integration
{
    public class VelletixPaymentInfo
    {
        public Guid PaymentProcessorId { get; set; }
        public int PaymentProcessorType { get; set; }
        public bool PasswordRequired { get; set; }
        public List<VelletixPayment> AdditionalPayments { get; set; }
    }
}
