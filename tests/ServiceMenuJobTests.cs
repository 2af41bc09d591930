/*
 * Drives the service-menu jobs against the terminal from Front.OpenTerminal: stored transaction
 * submission, update download and install, log upload and receipt reprint. Submission and log
 * upload are observed through events, each report collected in order. Updates are observed through
 * a duplex WCF subscriber whose callback instance, PushedUpdates, queues the pushed UpdateManager
 * and DownloadManager objects until the test drains them. The tests check the order of reports as
 * well as their final values, such as progress that never falls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Resto.Front.Api.Velletix;
using Velletix.Exceptions;
using Velletix.Integration;
using Velletix.Integration.Interfaces;
using Velletix.Integration.Services;
using Velletix.Integration.VelletixService;
using VelletixTerminal;
using Xunit;

namespace Velletix.Tests
{
    public class ServiceMenuJobTests
    {
        [Fact]
        public async Task SubmissionAfterTwoSalesReportsTwoOutstandingThenNoneAndIdle()
        {
            using (new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                // Two sales leave two stored transactions, which the first submission report must
                // count.
                Front.Pay(processor, 20.00m, 31);
                Front.Pay(processor, 30.00m, 32);
                var service = VelletixServiceConfiguration.GetService<ITransactionService>();
                var reports = new List<(int Summary, TransactionStorageSubmissionStatus Status)>();
                // The handler is removed in finally, so it stays attached only for this one
                // submission.
                OnTransactionStorageSubmission report = (summary, status) => reports.Add((summary, status));
                service.OnTransactionStorageSubmission += report;
                try
                {
                    await service.StartStoredTransactionSubmissionAsync();
                }
                finally
                {
                    service.OnTransactionStorageSubmission -= report;
                }

                // Reports count down: 2 at the start, 1 while the summary record is submitted, and
                // 0 with Idle as the last.
                Assert.Equal((2, TransactionStorageSubmissionStatus.NotSet), reports[0]);
                Assert.Equal((1, TransactionStorageSubmissionStatus.SubmittingTransactionSummaryRecord), reports[1]);
                Assert.Equal((0, TransactionStorageSubmissionStatus.Idle), reports.Last());
                Assert.False(terminal.IsLoggedOn);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public async Task UpdateCheckPushesDownloadThenPendingUpdateThatTheInstallerInstallsOnce()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions { Updates = new[] { "2.1.0" } }, out var terminal))
            {
                var pushed = new PushedUpdates();
                // InstanceContext routes the service's callbacks to PushedUpdates; the endpoint
                // name selects a configured dual HTTP binding.
                var subscriber = new PublisherClient(new InstanceContext(pushed), "WSDualHttpBinding_IPublisher");
                try
                {
                    subscriber.Subscribe("OnUpdateManagerChanged");
                    subscriber.Subscribe("OnDownloadManagerChanged");
                    var updates = VelletixServiceConfiguration.GetService<IUpdateService>();

                    await updates.UpdateAsync();
                    // Drains pushes up to the first update manager with Status 2, which covers the
                    // whole download.
                    var download = pushed.UntilIdle();
                    var percentages = download.OfType<DownloadManager>().Select(d => d.DownloadProgressPercentage).ToList();
                    Assert.Equal(3, download.OfType<UpdateManager>().First().Status);
                    // Comparing the list with its sorted copy proves that the download percentages
                    // never decrease.
                    Assert.Equal(percentages.OrderBy(p => p), percentages);
                    Assert.Equal((DownloadManagerStatus.DownloadComplete, 100), download.OfType<DownloadManager>().Select(d => (d.Status, d.DownloadProgressPercentage)).Last());
                    Assert.Equal("2.1.0", download.OfType<UpdateManager>().Last().PendingUpdateInformation.Single().Version);

                    // The first call returns true while an update is pending. After the install
                    // the pending list is empty, so the last call returns false.
                    Assert.True(await updates.CheckRunInstaller());
                    var install = pushed.UntilIdle();
                    // The install must push exactly two update manager states, 5 then 2; the 2
                    // ends the drain.
                    Assert.Equal(new[] { 5, 2 }, install.OfType<UpdateManager>().Select(m => m.Status));
                    Assert.Empty(install.OfType<UpdateManager>().Last().PendingUpdateInformation);
                    Assert.Contains("[TERMINAL] Update 2.1.0 installed", console.Text);
                    Assert.False(await updates.CheckRunInstaller());
                }
                finally
                {
                    // Mono's duplex client never completes Close: it waits out the close timeout.
                    subscriber.Abort();
                }
            }
        }

        [Fact]
        public async Task LogUploadReportsRisingProgressEndingCompleteOrFailsWithTheFailedStage()
        {
            using (new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var logs = VelletixServiceConfiguration.GetService<IUploadLogService>();
                var reports = new List<(int Percent, LogManagerStatus Status)>();
                logs.OnLogUpload += (percent, status) => reports.Add((percent, status));

                // Requests the logs from seven days ago up to today.
                await logs.UploadLogAsync(DateTime.Today.AddDays(-7), DateTime.Today);

                // The same sorted-copy check shows that upload percentages never fall.
                Assert.Equal(reports.Select(r => r.Percent).OrderBy(p => p), reports.Select(r => r.Percent));
                Assert.Contains(reports, r => r.Status == LogManagerStatus.UploadingLogData);
                Assert.Equal((100, LogManagerStatus.LogDataUploadComplete), reports.Last());
            }
            using (new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions { LogUploadFails = true }, out var terminal))
            {
                var upload = VelletixServiceConfiguration.GetService<IUploadLogService>().UploadLogAsync(DateTime.Today.AddDays(-7), DateTime.Today);

                // WhenAny against a ten-second delay proves the failing upload ends instead of
                // hanging; only then is its exception awaited.
                Assert.Same(upload, await Task.WhenAny(upload, Task.Delay(10000)));
                var error = await Assert.ThrowsAsync<VelletixOperationException>(() => upload);
                Assert.Equal("Log data upload failed: LogDataUploadFailed", error.Message);
            }
        }

        [Fact]
        public void ReprintBuildsDuplicatesOfBothLastCopies()
        {
            using (new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var processor = Front.Processor();
                Front.Pay(processor, 20.00m, 33);

                // Pairs each receipt type with the heading that must follow the duplicate banner
                // on its reprint.
                foreach (var (type, heading) in new[] { (VelletixReceiptType.CardholderReceipt, "*** CARDHOLDER COPY ***"), (VelletixReceiptType.MerchantReceipt, "*** MERCHANT COPY ***") })
                {
                    // The static LastReceipts holds the receipts of the last sale, here order 33.
                    var receipt = VelletixPaymentProcessor.LastReceipts.First(r => r.ReceiptType == type);
                    // Build(true) gives the duplicate form; each element value becomes one line to
                    // compare.
                    var lines = VelletixReceiptBuilder.Create(receipt).Build(true).Doc.Elements().Select(e => e.Value).ToArray();
                    Assert.Equal(new[] { "* DUPLICATE RECEIPT *", heading }, lines.Take(2));
                    Assert.Contains("REF: iiko_order_33", lines);
                }
                ((IDisposable)processor).Dispose();
            }
        }
    }

    /// <summary>
    /// The subscriber's callback instance: what the publisher pushes, in order.
    /// </summary>
    sealed class PushedUpdates : Velletix.Integration.Services.IPublisherCallback
    {
        /// <summary>
        /// The callbacks add to this collection while UntilIdle takes from it, in arrival order.
        /// </summary>
        readonly BlockingCollection<object> _pushed = new BlockingCollection<object>();

        /// <summary>
        /// What is pushed up to the next idle update manager, which ends it.
        /// </summary>
        public List<object> UntilIdle()
        {
            var pushed = new List<object>();
            // Each TryTake waits up to ten seconds. If nothing arrives the loop ends with
            // TimeoutException, so a stalled push fails the test instead of blocking.
            while (_pushed.TryTake(out var item, 10000))
            {
                pushed.Add(item);
                // The matching manager is added before returning, so callers see the final Status
                // 2 state.
                if (item is UpdateManager manager && manager.Status == 2)
                    return pushed;
            }
            throw new TimeoutException("No idle update manager pushed");
        }

        public void OnUpdateManagerChanged(UpdateManager updateManager) => _pushed.Add(updateManager);
        public void OnDownloadManagerChanged(DownloadManager downloadManager) => _pushed.Add(downloadManager);
        /// <summary>
        /// The other callbacks are required by the interface but ignored, since only update and
        /// download pushes are subscribed.
        /// </summary>
        public void OnStatusChanged(int status) { }
        public void OnTransactionManagerChanged(TransactionManager transactionManager) { }
        public void OnCardholderPaymentDeviceManagerChanged(CardholderPaymentDeviceManager cardholderPaymentDeviceManager) { }
        public void OnCardholderPaymentDeviceChanged(CardholderPaymentDevice cardholderPaymentDevice) { }
        public void OnRemainingLoggedOnIdleCountChanged(int count) { }
        public void OnTransactionStorageManagerChanged(TransactionStorageManager transactionStorageManager) { }
        public void OnLogUploadManagerChanged(LogUploadManager logUploadManager) { }
        public void OnReportManagerChanged(ReportManager reportManager) { }
        public void OnPrognosticManagerChanged(PrognosticManager prognosticManager) { }
        public void OnUtilityStatusChanged(UtilityManagerStatusDetails utilityStatus) { }
    }
}
