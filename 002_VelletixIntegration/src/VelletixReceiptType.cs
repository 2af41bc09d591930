/*
 * Receipt kinds.
 */
namespace Velletix.Integration
{
    public enum VelletixReceiptType
    {
        NotSet,
        CardholderReceipt,
        MerchantReceipt,
        /// <summary>
        /// Jumps to 27, so BalanceInquiry is 28.
        /// </summary>
        SignatureVerification = 27,
        BalanceInquiry
    }
}
