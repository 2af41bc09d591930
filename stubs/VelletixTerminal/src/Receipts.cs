// Stand-in of the card terminal's integration service: the receipts it prints for a payment, with
// the stand-in's own store, merchant and card.
using System.Globalization;
using Velletix.Integration.VelletixService;

namespace VelletixTerminal
{
    static class Receipts
    {
        /// <summary>
        /// One copy (1 cardholder, 2 merchant) of the payment's receipt.
        /// </summary>
        public static PrintDataContainer Create(int receiptType, Transaction transaction, CardKind card, bool approved, int number)
        {
            var date = transaction.TransactionDate;
            // Every merchant, acquirer and card detail here is fixed, and only the card's last
            // four digits follow the configured CardKind; a real terminal's receipt carries the
            // store's own details and those of the card actually presented.
            return new PrintDataContainer
            {
                ReceiptType = receiptType,
                ReceiptTypePrintRequirement = 2,
                ReceiptData = new Data
                {
                    CardAcceptor = new CardAcceptor
                    {
                        Name = "Stand-in terminal",
                        StoreName = "Stand-in Bistro",
                        TownCity = "Springfield",
                        CountyState = "Shire",
                        PostZipCode = "SF1 2AB",
                        CountryName = "United Kingdom",
                        ReceiptNumber = number.ToString("D4"),
                        Reference = transaction.CardAcceptorTransactionReference
                    },
                    Acquirer = new Acquirer { CardAcceptorNumber = "M1000001", TerminalId = "T0000042", MessageNumber = number.ToString("D4") },
                    CardDetails = new IntegratedCircuitCardDetails
                    {
                        PrimaryAccountNumber = "************" + (card == CardKind.Pin ? "0119" : "4242"),
                        ApplicationLabel = "VISA CREDIT",
                        ApplicationIdentifier = "A0000000031010",
                        ApplicationPrimaryAccountNumberSequenceNumber = "01",
                        ApplicationEffectiveDate = "01/25",
                        ApplicationExpirationDate = "12/29"
                    },
                    Payment = new Payment1
                    {
                        CardAcceptorPaymentAmount = Format(transaction.Amount.Amount),
                        CardAcceptorGratuityAmount = Format(transaction.Amount.Gratuity),
                        CardAcceptorTotalAmount = Format(transaction.Amount.TotalAmount),
                        TransactionSource = 1
                    },
                    Timestamp = new Timestamp { DateOfPayment = date.ToString("dd/MM/yy", CultureInfo.InvariantCulture), TimeOfPayment = date.ToString("HH:mm:ss", CultureInfo.InvariantCulture) },
                    Outcome = new Outcome
                    {
                        TransactionOutcome = approved ? 1 : 2,
                        TextMessage = approved ? "AUTH CODE: " + number.ToString("D6") : "Cardholder should contact issuer"
                    },
                    CardholderVerificationMethod = card == CardKind.Signature ? 2 : 3
                }
            };
        }

        static string Format(decimal amount) => amount.ToString("0.00", CultureInfo.InvariantCulture);
    }
}
