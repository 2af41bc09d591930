/*
 * Checks which lines VelletixReceiptBuilder writes for each receipt copy, building one minimal
 * VelletixReceipt per test and flattening the built document into strings. The tests vary only the
 * copy type, the verification method and the duplicate flag.
 */
using System.Linq;
using Resto.Front.Api.Velletix;
using Velletix.Integration;
using Xunit;

namespace Velletix.Tests
{
    public class ReceiptBuilderTests
    {
        /// <summary>
        /// Verification method 3 is the default and gives the PIN VERIFIED line; the merchant test
        /// passes 2, which gives the signing space.
        /// </summary>
        static VelletixReceipt Receipt(VelletixReceiptType type, int verificationMethod = 3) => new VelletixReceipt
        {
            ReceiptType = type,
            StoreName = "Bistro",
            MessageNumber = "0042",
            Amount = "20.00",
            TotalAmount = "20.00",
            TransactionOutcome = 1,
            CardholderVerificationMethod = verificationMethod,
            Terminal = new VelletixReceiptTerminal(),
            CardDetails = new VelletixReceiptCardDetails { TransactionSource = VelletixTransactionSource.ICC, ApplicationExpirationDate = "12/29" }
        };

        /// <summary>
        /// Each element without children becomes one string, made of its text followed by its
        /// attribute values, in document order.
        /// </summary>
        static string[] Lines(VelletixReceipt receipt, bool isDuplicate = false) =>
            VelletixReceiptBuilder.Create(receipt).Build(isDuplicate).Doc.DescendantsAndSelf().Where(e => !e.HasElements)
                .Select(e => e.Value + string.Concat(e.Attributes().Select(a => a.Value))).ToArray();

        [Fact]
        public void CardholderCopyHasItsHeadingAndFooterButNoMerchantLines()
        {
            var lines = Lines(Receipt(VelletixReceiptType.CardholderReceipt));

            Assert.Contains("*** CARDHOLDER COPY ***", lines);
            Assert.Contains("Please retain for your records", lines);
            Assert.Contains("PIN VERIFIED", lines);
            Assert.DoesNotContain("MSG NO: 0042", lines);
            // The expiry date line appears only on the merchant copy, as the next test confirms.
            Assert.DoesNotContain(lines, l => l.StartsWith("APP EXP"));
        }

        [Fact]
        public void MerchantCopyHasMessageNumberDatesAndSigningSpaceButNoFooter()
        {
            var lines = Lines(Receipt(VelletixReceiptType.MerchantReceipt, verificationMethod: 2));

            Assert.Contains("*** MERCHANT COPY ***", lines);
            Assert.Contains("MSG NO: 0042", lines);
            Assert.Contains(lines, l => l.StartsWith("APP EXP: 12/29"));
            Assert.Contains("Please Sign Below", lines);
            Assert.DoesNotContain("Please retain for your records", lines);
        }

        [Fact]
        public void DuplicateBannerOnlyOnReprint()
        {
            // The banner must be the very first line of a reprint, not merely present somewhere in
            // it.
            Assert.Equal("* DUPLICATE RECEIPT *", Lines(Receipt(VelletixReceiptType.MerchantReceipt), isDuplicate: true)[0]);
            Assert.DoesNotContain("* DUPLICATE RECEIPT *", Lines(Receipt(VelletixReceiptType.MerchantReceipt)));
        }
    }
}
