/*
 * Pairs a payment amount with its sum type.
 */
namespace Velletix.Integration
{

    public class VelletixPayment
    {
        public VelletixPaymentSumType Type { get; set; }
        public decimal Amount { get; set; }
    }
}
