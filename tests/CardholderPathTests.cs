/*
 * Runs the plugin's external payment processor against a Terminal service opened in this process,
 * with TerminalOptions choosing one card or cardholder path per test. Each payment test captures
 * the console with FrontConsole, whose answers the popups read, then pays 20.00 on its own order
 * number. It then checks the printed text, the order or the thrown failure. The processor is
 * disposed inside both using blocks, before the terminal host and the console are restored.
 */
using System;
using System.Linq;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.PaymentExternal.Common;
using Resto.Front.Api.Velletix;
using Velletix.Infrastructure;
using VelletixTerminal;
using Xunit;

namespace Velletix.Tests
{
    public class CardholderPathTests
    {
        [Fact]
        public void TipIsChargedAndLeftAsDonationOnTheOrder()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions { Tip = 2.00m }, out var terminal))
            {
                var processor = Front.Processor();
                // With Tip 2.00, the terminal's gratuity step adds the tip on the first poll, so
                // the total becomes 20.00 + 2.00 = 22.00, and the processor's status line must
                // report it.
                Front.Pay(processor, 20.00m, 21);

                Assert.Contains("gratuity - 2.00, transaction status - Completed, total amount - 22.00", console.Text);
                // The order must carry exactly one donation, and it must hold the tip alone rather
                // than the 22.00 total.
                var donation = Assert.Single(Front.Host.GetOrderById(Front.Host.OpenOrder(21, 20.00m)).Donations);
                Assert.Equal(2.00m, donation.Sum);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void SignatureIsAskedAfterPrintingYesCompletesNoFails()
        {
            using (var console = new FrontConsole("y"))
            using (Front.OpenTerminal(new TerminalOptions { Card = CardKind.Signature }, out var terminal))
            {
                var processor = Front.Processor();
                Front.Pay(processor, 20.00m, 22);

                var question = console.Text.IndexOf("[YES/NO] Velletix: Was the signature verification successful?");
                // InRange from 0 requires the signature slip to be found and to be printed before
                // the question appears.
                Assert.InRange(console.Text.IndexOf("Please Sign Below"), 0, question);
                Assert.Contains("[TERMINAL] Transaction " + terminal.RetrieveTransactionManagers()[0].Transaction.Id + " completed", console.Text);
                ((IDisposable)processor).Dispose();
            }
            // The same card is answered No this time: the terminal finishes the transaction
            // cancelled, and the processor reports this as a failure.
            using (new FrontConsole("n"))
            using (Front.OpenTerminal(new TerminalOptions { Card = CardKind.Signature }, out var terminal))
            {
                var processor = Front.Processor();
                var error = Assert.Throws<PaymentActionFailedException>(() => Front.Pay(processor, 20.00m, 23));

                Assert.Equal("Transaction cancelled!", error.Message);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void DeclinedCardFailsWithTheCancellation()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions { Card = CardKind.Declined }, out var terminal))
            {
                var processor = Front.Processor();
                var error = Assert.Throws<PaymentActionFailedException>(() => Front.Pay(processor, 20.00m, 24));

                Assert.Equal("Transaction cancelled!", error.Message);
                // Status 4 is set only by Terminal.Finish for a cancellation, and the declined
                // step never ends by itself, so this shows the transaction was cancelled through
                // CancelTransaction.
                Assert.Equal(4, terminal.RetrieveTransactionManagers()[0].Transaction.Status);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void VoiceReferralIsAnsweredNoAndEndsDeclined()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions { Card = CardKind.Referral }, out var terminal))
            {
                var processor = Front.Processor();
                var error = Assert.Throws<PaymentActionFailedException>(() => Front.Pay(processor, 20.00m, 25));

                Assert.Equal("Transaction cancelled!", error.Message);
                Assert.Contains("Waiting for a voice referral to be performed...", console.Text);
                // No answer is supplied, and the terminal logs "declined" only for a false
                // referral decision, so the unanswered popup must count as No.
                Assert.Contains("[TERMINAL] Voice referral declined", console.Text);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void CanPaySilentlyOnlyForCustomDataWithSilentPay()
        {
            using (new FrontConsole())
            {
                var processor = Front.Processor();
                bool Silently(string data) => processor.CanPaySilently(20.00m, null, Guid.Empty, new PaymentDataContext(data));

                // Only serialized additional data with SilentPay set allows a silent payment;
                // default data and an empty string do not, and no terminal is opened for this
                // check.
                Assert.True(Silently(XMLSerializer.Serialize(new PaymentAdditionalData { SilentPay = true })));
                Assert.False(Silently(XMLSerializer.Serialize(new PaymentAdditionalData())));
                Assert.False(Silently(""));
                ((IDisposable)processor).Dispose();
            }
        }
    }
}
