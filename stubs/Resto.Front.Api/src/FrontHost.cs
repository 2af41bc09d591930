// Stand-in of the front (the till program that loads the plugin): a plain console host behind
// PluginContext. The log and the messages go to standard output, popups read their answers from
// standard input, slips are printed as text lines, and the host holds the orders and donation types.
// Its licence check always refuses: this stand-in licenses no module.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Resto.Front.Api.Data.Cheques;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Payments;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.UI;

namespace Resto.Front.Api
{
    public class FrontHost : ILog, IOperationService, INotificationService, IIntegrationService
    {
        readonly Dictionary<Guid, Order> _orders = new Dictionary<Guid, Order>();
        readonly List<Action<IReceiptPrinter, IViewManager>> _sessionClosing = new List<Action<IReceiptPrinter, IViewManager>>();
        readonly Dictionary<string, Action<IViewManager, IReceiptPrinter>> _buttons = new Dictionary<string, Action<IViewManager, IReceiptPrinter>>();

        public IViewManager ViewManager { get; } = new ConsoleViewManager();
        public IReceiptPrinter Printer { get; } = new ConsolePrinter();

        /// <summary>
        /// The card payment type the till pays with, and a donation type (tips) that accepts it.
        /// </summary>
        public IPaymentType CardPaymentType { get; } = new PaymentType("Card");
        public List<IDonationType> DonationTypes { get; } = new List<IDonationType>();

        public IReadOnlyCollection<string> Buttons => _buttons.Keys;

        public FrontHost()
        {
            DonationTypes.Add(new DonationType("Tips", CardPaymentType));
        }

        public void Info(string message) => Console.WriteLine("[INFO] " + message);
        public void Warn(string message) => Console.WriteLine("[WARN] " + message);
        public void Error(string message) => Console.WriteLine("[ERROR] " + message);

        public IDisposable RegisterPaymentSystem(IExternalPaymentProcessor paymentProcessor, bool isHidden)
        {
            // Unlike the real front, which registers the processor when its licence covers the
            // module, this stub throws LicenseRestrictionException on every call. The isHidden
            // argument is never used, and no IDisposable is ever returned.
            throw new LicenseRestrictionException($"No licence for payment system '{paymentProcessor.PaymentSystemKey}': this front licenses no module.");
        }

        public void AddErrorMessage(string message, string title) => Console.WriteLine($"[ERROR MESSAGE] {title}: {message}");
        public void AddNotificationMessage(string message, string title) => Console.WriteLine($"[NOTIFICATION] {title}: {message}");

        /// <summary>
        /// The id of the host's order with this number; an order is opened when the host holds none.
        /// </summary>
        public Guid OpenOrder(int number, decimal fullSum)
        {
            var order = _orders.Values.FirstOrDefault(o => o.Number == number);
            if (order == null)
            {
                order = new Order { Id = Guid.NewGuid(), Number = number, FullSum = fullSum };
                _orders.Add(order.Id, order);
            }
            return order.Id;
        }

        /// <summary>
        /// A snapshot of the order: later changes on the host do not show in it.
        /// </summary>
        public IOrder GetOrderById(Guid orderId) => _orders[orderId].Snapshot();

        /// <summary>
        /// The order argument is ignored here, and the whole DonationTypes list (the Tips type from
        /// the constructor) is returned. The real front returns only the donation types that are
        /// compatible with the given order.
        /// </summary>
        public IEnumerable<IDonationType> GetDonationTypesCompatibleWith(IOrder order) => DonationTypes;

        /// <summary>
        /// Sign-in stand-in: any non-empty PIN signs in.
        /// </summary>
        public ICredentials AuthenticateByPin(string pin)
        {
            // The real front signs in only a user whose PIN matches, and throws
            // AuthenticationException otherwise. This stub checks for an empty PIN and nothing
            // else, and the Credentials it returns are an empty object.
            if (string.IsNullOrEmpty(pin))
                throw new AuthenticationException("Empty PIN");
            return new Credentials();
        }

        public IPaymentItem AddDonation(ICredentials credentials, IOrder order, IDonationType donationType, IPaymentType paymentType,
            IPaymentItemAdditionalData additionalData, bool isProcessed, decimal sum)
        {
            // Unlike the real front, which acts on the credentials and the isProcessed flag, this
            // stub ignores them and the additional data. The item is always Processed and goes
            // straight into the host's own copy of the order.
            var donation = new PaymentItem { Status = PaymentStatus.Processed, Type = paymentType, Sum = sum };
            _orders[((Order)order).Id].DonationList.Add(donation);
            Info($"Donation '{donationType.Name}' of {sum} added to order {order.Number}");
            return donation;
        }

        public IDisposable SubscribeOnCafeSessionClosing(Action<IReceiptPrinter, IViewManager> handler)
        {
            _sessionClosing.Add(handler);
            return new Subscription(() => _sessionClosing.Remove(handler));
        }

        /// <summary>
        /// The front closes the cafe session: every subscriber is called.
        /// </summary>
        public void CloseCafeSession()
        {
            foreach (var handler in _sessionClosing.ToList())
                handler(Printer, ViewManager);
        }

        public IDisposable AddButton(string caption, Action<IViewManager, IReceiptPrinter> action)
        {
            _buttons.Add(caption, action);
            return new Subscription(() => _buttons.Remove(caption));
        }

        class Subscription : IDisposable
        {
            readonly Action _dispose;
            public Subscription(Action dispose) { _dispose = dispose; }
            public void Dispose() => _dispose();
        }

        class Credentials : ICredentials
        {
        }

        class Order : IOrder
        {
            public Guid Id { get; set; }
            public int Number { get; set; }
            public decimal FullSum { get; set; }
            public List<IPaymentItem> PaymentList { get; } = new List<IPaymentItem>();
            public List<IPaymentItem> DonationList { get; } = new List<IPaymentItem>();
            public IReadOnlyList<IPaymentItem> Payments => PaymentList;
            public IReadOnlyList<IPaymentItem> Donations => DonationList;

            public Order Snapshot()
            {
                var copy = new Order { Id = Id, Number = Number, FullSum = FullSum };
                copy.PaymentList.AddRange(PaymentList);
                copy.DonationList.AddRange(DonationList);
                return copy;
            }
        }

        class PaymentItem : IPaymentItem
        {
            public PaymentStatus Status { get; set; }
            public IPaymentType Type { get; set; }
            public decimal Sum { get; set; }
        }

        class PaymentType : IPaymentType
        {
            public PaymentType(string name) { Name = name; }
            public Guid Id { get; } = Guid.NewGuid();
            public string Name { get; }
        }

        class DonationType : IDonationType
        {
            public DonationType(string name, params IPaymentType[] paymentTypes) { Name = name; PaymentTypes = paymentTypes; }
            public string Name { get; }
            public IReadOnlyList<IPaymentType> PaymentTypes { get; }
        }

        /// <summary>
        /// Popups are printed; a Yes/No or chooser answer is a line read from standard input.
        /// </summary>
        class ConsoleViewManager : IViewManager
        {
            public bool ShowYesNoPopup(string title, string message)
            {
                Console.WriteLine($"[YES/NO] {title}: {message} (y/n)");
                var answer = Console.In.ReadLine()?.Trim().ToLowerInvariant();
                return answer == "y" || answer == "yes";
            }

            public void ShowOkPopup(string title, string message) => Console.WriteLine($"[OK] {title}: {message}");

            public int ShowChooserPopup(string title, string[] items, int selectedIndex, ButtonWidth buttonWidth)
            {
                Console.WriteLine($"[CHOOSE] {title}");
                for (var i = 0; i < items.Length; i++)
                    Console.WriteLine($"  {i}: {items[i]}");
                return int.TryParse(Console.In.ReadLine(), out var index) ? index : selectedIndex;
            }

            public void ChangeProgressBarMessage(string message) => Console.WriteLine("[PROGRESS] " + message);
        }

        /// <summary>
        /// Prints a slip as text lines, 40 characters wide.
        /// </summary>
        class ConsolePrinter : IReceiptPrinter
        {
            const int Width = 40;

            public void Print(ReceiptSlip slip)
            {
                Console.WriteLine("[PRINT] " + new string('=', Width));
                foreach (var element in slip.Doc.Elements())
                    PrintElement(element);
                Console.WriteLine("[PRINT] " + new string('=', Width));
            }

            void PrintElement(XElement element)
            {
                if (element.HasElements)
                {
                    foreach (var child in element.Elements())
                        PrintElement(child);
                    return;
                }
                var text = element.Attribute("fit")?.Value ?? element.Value;
                switch (element.Name.LocalName)
                {
                    case "pair":
                        var left = element.Attribute("left")?.Value ?? "";
                        var right = element.Attribute("right")?.Value ?? "";
                        text = left + right.PadLeft(Math.Max(Width - left.Length, right.Length + 1));
                        break;
                    case "line":
                        text = new string('_', Width);
                        break;
                    case "center":
                        text = text.PadLeft((Width + text.Length) / 2);
                        break;
                }
                Console.WriteLine("[PRINT] " + text.TrimEnd());
            }
        }
    }
}
