using System;
using System.ServiceModel;
using System.Threading;
using Resto.Front.Api;
using Resto.Front.Api.PaymentExternal.Common;
using Resto.Front.Api.Velletix;
using VelletixTerminal;

namespace Velletix.Tests
{
    /// <summary>
    /// The till's side of a test: the front stand-in's host, the terminal stand-in in this process
    /// at the plugin's configured address, and the processor of the plugin's container.
    /// </summary>
    static class Front
    {
        public static FrontHost Host => PluginContext.Host;

        public static ServiceHost OpenTerminal(TerminalOptions options, out Terminal terminal)
        {
            terminal = new Terminal(options);
            return VelletixTerminal.Program.Open(terminal, options);
        }

        public static IExternalPaymentProcessor Processor() => VelletixServiceConfiguration.GetService<IExternalPaymentProcessor>();

        public static void Pay(IExternalPaymentProcessor processor, decimal sum, int orderNumber)
        {
            var order = Host.GetOrderById(Host.OpenOrder(orderNumber, sum));
            processor.Pay(sum, order, Host.CardPaymentType.Id, Guid.NewGuid(), null, null, Host, Host.Printer, Host.ViewManager, new PaymentDataContext(""));
        }

        /// <summary>
        /// Waits until the console shows the text, for the connection monitor's thread.
        /// </summary>
        public static bool WaitFor(FrontConsole console, string text)
        {
            for (var i = 0; i < 100 && !console.Text.Contains(text); i++)
                Thread.Sleep(100);
            return console.Text.Contains(text);
        }
    }
}
