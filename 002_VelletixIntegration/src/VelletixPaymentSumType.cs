/*
 * Payment amount kinds, numbered from 1; there is no zero member.
 */
namespace Velletix.Integration
{
    public enum VelletixPaymentSumType
    {
        Payment = 1,
        Gratuity,
        Cashback,
        CharitableDonation,
        Surcharge
    }
}
