/*
 * Card operation kinds.
 */
namespace Velletix.Integration
{
    public enum VelletixOperationType
    {
        /// <summary>
        /// NotSet is 1000, so Sale is 0 and SaleCompletion 6.
        /// </summary>
        NotSet = 1000,
        Sale = 0,
        Refund,
        PaymentWithCashback,
        CashAdvance,
        AccountVerification,
        SaleMaximumAmount,
        SaleCompletion
    }
}
