/*
 * Holds the card data shown on a receipt: masked or full number, card name, transaction source,
 * and application identifier and dates.
 */
namespace Velletix.Integration
{
    public class VelletixReceiptCardDetails
    {
        public string Number { get; set; }
        public string CardName { get; set; }
        public VelletixTransactionSource TransactionSource { get; set; }
        public string ApplicationIdentifier { get; set; }
        public string ApplicationExpirationDate { get; set; }
        public string ApplicationEffectiveData { get; set; }
    }
}
