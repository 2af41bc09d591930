// Stand-in of the card terminal's integration service: the console program that hosts it and its publisher.
using System;
using System.Configuration;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;

namespace VelletixTerminal
{
    /// <summary>
    /// The cardholder's card: what the terminal does once a payment starts.
    /// </summary>
    public enum CardKind { Pin, Signature, Declined, Referral }

    /// <summary>
    /// What the terminal is started with: its address, the credentials it accepts and the cardholder's side.
    /// </summary>
    public class TerminalOptions
    {
        public string Address { get; set; } = ConfiguredAddress("WSHttpBinding_IStandardIntegrationService");
        public string PublisherAddress { get; set; } = ConfiguredAddress("WSDualHttpBinding_IPublisher");
        public string User { get; set; } = "cashier";
        public string Pin { get; set; } = "1234";
        public int DepartmentId { get; set; } = 1;
        public CardKind Card { get; set; }
        public decimal Tip { get; set; }
        public string[] Updates { get; set; } = new string[0];
        public bool LogUploadFails { get; set; }

        public static TerminalOptions Parse(string[] args)
        {
            var options = new TerminalOptions();
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                var value = args[i + 1];
                switch (args[i])
                {
                    case "--address": options.Address = value; break;
                    case "--user": options.User = value; break;
                    case "--pin": options.Pin = value; break;
                    case "--department": options.DepartmentId = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "--card": options.Card = (CardKind)Enum.Parse(typeof(CardKind), value, true); break;
                    case "--tip": options.Tip = decimal.Parse(value, CultureInfo.InvariantCulture); break;
                    case "--updates": options.Updates = value.Split(','); break;
                    case "--log-upload": options.LogUploadFails = value == "fails"; break;
                    default: throw new ArgumentException("Unknown option " + args[i]);
                }
            }
            return options;
        }

        /// <summary>
        /// The address of the plugin's client endpoint of the terminal service or of its publisher.
        /// </summary>
        static string ConfiguredAddress(string name)
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
                if (endpoint.Name == name)
                    return endpoint.Address.ToString();
            throw new ConfigurationErrorsException("No endpoint " + name);
        }
    }

    public static class Program
    {
        /// <summary>
        /// Hosts the terminal at its address, SOAP 1.2 over HTTP with no security, and its publisher
        /// beside it over net.tcp with no security; closing the terminal's host closes both.
        /// </summary>
        public static ServiceHost Open(Terminal terminal, TerminalOptions options)
        {
            var publisher = new ServiceHost(terminal.Publisher, new Uri(options.PublisherAddress));
            publisher.AddServiceEndpoint(typeof(IPublisher), new NetTcpBinding(SecurityMode.None), "");
            publisher.Open();
            var host = new ServiceHost(terminal, new Uri(options.Address));
            host.AddServiceEndpoint(typeof(IStandardIntegrationService), new WSHttpBinding(SecurityMode.None), "");
            host.Closed += (sender, e) => publisher.Close();
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            var options = TerminalOptions.Parse(args);
            Open(new Terminal(options), options);
            Console.WriteLine($"[TERMINAL] Listening at {options.Address}, publisher at {options.PublisherAddress}: user {options.User}, department {options.DepartmentId}, {options.Card} card, tip {options.Tip}, updates {string.Join(",", options.Updates)}. Stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
