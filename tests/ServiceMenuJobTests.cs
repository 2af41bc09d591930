using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Resto.Front.Api.Velletix;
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
                Front.Pay(processor, 20.00m, 31);
                Front.Pay(processor, 30.00m, 32);
                var service = VelletixServiceConfiguration.GetService<ITransactionService>();
                var reports = new List<(int Summary, TransactionStorageSubmissionStatus Status)>();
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

                Assert.Equal((2, TransactionStorageSubmissionStatus.NotSet), reports[0]);
                Assert.Equal((1, TransactionStorageSubmissionStatus.SubmittingTransactionSummaryRecord), reports[1]);
                Assert.Equal((0, TransactionStorageSubmissionStatus.Idle), reports.Last());
                Assert.False(terminal.IsLoggedOn);
                ((IDisposable)processor).Dispose();
            }
        }

        [Fact]
        public async Task UpdateCheckDownloadsPendingUpdateThatTheInstallerInstallsOnce()
        {
            using (var console = new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions { Updates = new[] { "2.1.0" } }, out var terminal))
            {
                var updates = VelletixServiceConfiguration.GetService<IUpdateService>();
                var manager = new Velletix.Integration.Managers.UpdateManager(
                    VelletixServiceConfiguration.GetService<StandardIntegrationServiceClient>(), VelletixServiceConfiguration.GetService<ITerminalSettings>());

                await updates.UpdateAsync();
                var progress = new List<int>();
                var status = await manager.GetUpdateStatus();
                for (; status.UpdateStatus != UpdateManagerStatus.Idle; status = await manager.GetUpdateStatus())
                    progress.Add(status.Progress);

                Assert.Equal(progress.OrderBy(p => p), progress);
                Assert.Equal(100, progress.Last());
                Assert.Equal(DownloaderStatus.DownloadComplete, status.Status);
                Assert.True(status.NeedInstall);
                Assert.True(await updates.CheckRunInstaller());
                Assert.Contains("[TERMINAL] Update 2.1.0 installed", console.Text);
                Assert.False(await updates.CheckRunInstaller());
            }
        }

        [Fact]
        public async Task LogUploadReportsRisingProgressEndingComplete()
        {
            using (new FrontConsole())
            using (Front.OpenTerminal(new TerminalOptions(), out var terminal))
            {
                var logs = VelletixServiceConfiguration.GetService<IUploadLogService>();
                var reports = new List<(int Percent, LogManagerStatus Status)>();
                logs.OnLogUpload += (percent, status) => reports.Add((percent, status));

                await logs.UploadLogAsync(DateTime.Today.AddDays(-7), DateTime.Today);

                Assert.Equal(reports.Select(r => r.Percent).OrderBy(p => p), reports.Select(r => r.Percent));
                Assert.Contains(reports, r => r.Status == LogManagerStatus.UploadingLogData);
                Assert.Equal((100, LogManagerStatus.LogDataUploadComplete), reports.Last());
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

                foreach (var (type, heading) in new[] { (VelletixReceiptType.CardholderReceipt, "*** CARDHOLDER COPY ***"), (VelletixReceiptType.MerchantReceipt, "*** MERCHANT COPY ***") })
                {
                    var receipt = VelletixPaymentProcessor.LastReceipts.First(r => r.ReceiptType == type);
                    var lines = VelletixReceiptBuilder.Create(receipt).Build(true).Doc.Elements().Select(e => e.Value).ToArray();
                    Assert.Equal(new[] { "* DUPLICATE RECEIPT *", heading }, lines.Take(2));
                    Assert.Contains("REF: iiko_order_33", lines);
                }
                ((IDisposable)processor).Dispose();
            }
        }
    }
}
