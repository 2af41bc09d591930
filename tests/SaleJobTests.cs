/*
 * Exercises the payment processor against a terminal opened by Front.OpenTerminal, reading what
 * the code writes through a FrontConsole capture. Most tests create a processor, pay or refund an
 * order through the Front helpers, then check the console text, the messages of thrown
 * PaymentActionFailedException and the terminal's logged-on flag. The processor is disposed
 * explicitly at the end of each block, while the console and terminal scopes are still open. Sale,
 * refund, session closing and the connection monitor are covered, including payments rejected
 * before any terminal call.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.PaymentExternal.Common;
using VelletixTerminal;
using Xunit;

namespace Velletix.Tests
{
    public class SaleJobTests
    {
        [Fact]
        public void SalePrintsBothCopiesAndLeavesTerminalLoggedOff()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                // Pays 20.00 for order 7; the REF line checked below carries that order number.
                Front.Pay(processor, 20.00m, 7);

                // Assert.Single over the regex matches proves each copy heading is printed exactly
                // once.
                Assert.Single(Regex.Matches(console.Text, @"\*\*\* CARDHOLDER COPY \*\*\*"));
                Assert.Single(Regex.Matches(console.Text, @"\*\*\* MERCHANT COPY \*\*\*"));
                Assert.Contains("REF: iiko_order_7", console.Text);
                Assert.Contains("MSG NO: 0001", console.Text);
                Assert.Contains("[TERMINAL] Logged off", console.Text);
                Assert.False(terminal.IsLoggedOn);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public async Task PaymentRequiredStatusNamesTheOfferedProcessorAndItsType()
        {
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                // Starts a transaction on the terminal directly, without the processor, so the
                // status query below finds a payment waiting for a processor.
                terminal.StartTransaction(new Velletix.Integration.VelletixService.TransactionDetails { Amount = 20.00m, AuthorizationType = 1, CurrencyId = 826 });
                var client = Resto.Front.Api.Velletix.VelletixServiceConfiguration.GetService<Velletix.Integration.VelletixService.StandardIntegrationServiceClient>();

                // The manager is built by hand around the configured client and default settings,
                // so only the status query is exercised.
                var info = await new Velletix.Integration.Managers.TransactionManager(client, new Velletix.Integration.TerminalSettings()).GetStatus();

                Assert.True(info.IsPaymentRequired);
                Assert.NotEqual(Guid.Empty, info.PaymentInfo.PaymentProcessorId);
                Assert.Equal(1, info.PaymentInfo.PaymentProcessorType);
            }
        }

        [Fact]
        public void ZeroSumFailsBeforeTerminalIsCalled()
        {
            using (var console = new FrontConsole())
            {
                var processor = Front.Processor();
                // No terminal is opened here, so the zero amount must be refused before any device
                // call; the console must also lack the processing line.
                var error = Assert.Throws<PaymentActionFailedException>(() => Front.Pay(processor, 0m, 8));

                Assert.Contains("Amount must be greater than zero", error.Message);
                Assert.DoesNotContain("payment proccessing", console.Text);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void AmountOverLimitFailsWithMaximumAmountMessage()
        {
            using (new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                // One unit above Terminal.MaximumAmount is the smallest amount that must fail with
                // the limit message.
                var error = Assert.Throws<PaymentActionFailedException>(() => Front.Pay(processor, Terminal.MaximumAmount + 1, 9));

                Assert.Equal("The transaction amount exceeds the maximum transaction amount.", error.Message);
                Assert.False(terminal.IsLoggedOn);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void RefusedCredentialsFailThePayment()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions { Pin = "9999" }, out var terminal))
            {
                var processor = Front.Processor();
                var error = Assert.Throws<PaymentActionFailedException>(() => Front.Pay(processor, 20.00m, 10));

                Assert.Contains("invalid credentials", error.Message);
                Assert.DoesNotContain("Transaction created", console.Text);
                ((IDisposable)processor).Dispose();
            }
        }
    }

    public class RefundJobTests
    {
        [Fact]
        public void RefundForOrderNotifiesItsAmount()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                var host = Front.Host;
                // Returns 12.50 against a newly opened order 11. Both the notification and the
                // start line must carry that amount, and the start line must also carry the
                // order-based reference.
                processor.ReturnPayment(12.50m, host.OpenOrder(11, 12.50m), host.CardPaymentType.Id, Guid.NewGuid(), null, null, host.Printer, host.ViewManager, new PaymentDataContext(""));

                Assert.Contains("[NOTIFICATION] Velletix: Refund completed successfully!\r\n amount - 12.50", console.Text);
                Assert.Contains("started: type 1, amount 12.50, reference iiko_order_11", console.Text);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void RefundWithoutOrderIdDoesNothing()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                var host = Front.Host;
                // A null order makes the refund stop after logging, with no terminal transaction
                // lines at all.
                processor.ReturnPayment(12.50m, null, host.CardPaymentType.Id, Guid.NewGuid(), null, null, host.Printer, host.ViewManager, new PaymentDataContext(""));

                Assert.Contains("orderId is null", console.Text);
                Assert.DoesNotContain("[TERMINAL] Transaction", console.Text);
                ((IDisposable)processor).Dispose();
            }
        }
    }

    public class SessionAndMonitorJobTests
    {
        [Fact]
        public void CafeSessionClosingLogsOff()
        {
            using (new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                // Logs on first, so that the false flag checked below can only come from closing
                // the cafe session.
                terminal.PerformLogOn(new Velletix.Integration.VelletixService.LogOnDetails { LogOnId = "cashier", LogOnPassword = "1234", MerchantDepartmentId = 1 });

                Front.Host.CloseCafeSession();

                Assert.False(terminal.IsLoggedOn);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public void MonitorReportsConnectedOrTheErrorWhenNoTerminalAnswers()
        {
            using (var console = new FrontConsole())
            {
                var processor = Front.Processor();
                // No terminal is opened in this first block, so the monitor must report a
                // connection failure. The second block waits for the connected notification
                // instead.
                Assert.True(Front.WaitFor(console, "[ERROR MESSAGE] Velletix: Failed to connect to device."));
                ((IDisposable)processor).Dispose();
            }
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                Assert.True(Front.WaitFor(console, "[NOTIFICATION] Velletix: Connected to the device!"));
                ((IDisposable)processor).Dispose();
            }
        }
    }
}
