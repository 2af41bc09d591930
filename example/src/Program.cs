using System;
using System.Globalization;
using System.Linq;
using Resto.Front.Api;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.PaymentExternal.Common;
using Resto.Front.Api.Velletix;

namespace Velletix.Example
{
    /// <summary>
    /// The front's part: creates the plugin (the start) and shows what the start did; then, behind
    /// the refused licence, calls the payment processor of the plugin's container as the till would
    /// for the command given: pay SUM [ORDER_NUMBER], refund SUM ORDER_NUMBER or close-session. It
    /// ends the process itself.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            var host = PluginContext.Host;
            var plugin = new VelletixPlugin();
            host.Info($"Front: plugin started, buttons added: {host.Buttons.Count}");

            var processor = VelletixServiceConfiguration.GetService<IExternalPaymentProcessor>();
            var context = new PaymentDataContext("");
            try
            {
                switch (args.Length > 0 ? args[0] : "")
                {
                    case "pay":
                        var sum = decimal.Parse(args[1], CultureInfo.InvariantCulture);
                        var paidOrderId = host.OpenOrder(args.Length > 2 ? int.Parse(args[2]) : 1, sum);
                        var order = host.GetOrderById(paidOrderId);
                        processor.Pay(sum, order, host.CardPaymentType.Id, Guid.NewGuid(), null, null, host, host.Printer, host.ViewManager, context);
                        var donations = host.GetOrderById(paidOrderId).Donations.Sum(d => d.Sum);
                        host.Info($"Front: {sum} paid for order {order.Number}, donations on the order: {donations}");
                        break;
                    case "refund":
                        var orderId = host.OpenOrder(int.Parse(args[2]), 0);
                        processor.ReturnPayment(decimal.Parse(args[1], CultureInfo.InvariantCulture), orderId, host.CardPaymentType.Id, Guid.NewGuid(), null, null, host.Printer, host.ViewManager, context);
                        break;
                    case "close-session":
                        host.CloseCafeSession();
                        break;
                }
            }
            catch (PaymentActionFailedException e)
            {
                host.Error("Front: payment failed: " + e.Message);
            }

            ((IDisposable)processor).Dispose();
            plugin.Dispose();
            Environment.Exit(0);
        }
    }
}
