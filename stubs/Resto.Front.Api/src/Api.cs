// Stand-in of the front's API (the till program that loads the plugin): the types and members the
// plugin calls, served by the console host in FrontHost.cs.
using System;
using System.Collections.Generic;
using Resto.Front.Api.Data.Cheques;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Organization;
using Resto.Front.Api.Data.Payments;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.PaymentExternal.Common;
using Resto.Front.Api.UI;

namespace Resto.Front.Api
{
    /// <summary>
    /// A plugin the front creates at its start and disposes at its end.
    /// </summary>
    public interface IFrontPlugin : IDisposable
    {
    }

    /// <summary>
    /// The front's services for the plugin, all served by one console host.
    /// </summary>
    public static class PluginContext
    {
        public static FrontHost Host { get; } = new FrontHost();
        public static ILog Log => Host;
        public static IOperationService Operations => Host;
        public static INotificationService Notifications => Host;
        public static IIntegrationService Integration => Host;
    }

    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
    }

    public interface INotificationService
    {
        IDisposable SubscribeOnCafeSessionClosing(Action<IReceiptPrinter, IViewManager> handler);
    }

    public interface IIntegrationService
    {
        IDisposable AddButton(string caption, Action<IViewManager, IReceiptPrinter> action);
    }

    public interface IOperationService
    {
        IDisposable RegisterPaymentSystem(IExternalPaymentProcessor paymentProcessor, bool isHidden);
        void AddErrorMessage(string message, string title);
        void AddNotificationMessage(string message, string title);
        IOrder GetOrderById(Guid orderId);
        IEnumerable<IDonationType> GetDonationTypesCompatibleWith(IOrder order);
        ICredentials AuthenticateByPin(string pin);
        IPaymentItem AddDonation(ICredentials credentials, IOrder order, IDonationType donationType, IPaymentType paymentType,
            IPaymentItemAdditionalData additionalData, bool isProcessed, decimal sum);
    }

    /// <summary>
    /// A card payment system that the front calls for its payments and refunds.
    /// </summary>
    public interface IExternalPaymentProcessor
    {
        string PaymentSystemKey { get; }
        string PaymentSystemName { get; }

        bool CanPaySilently(decimal sum, Guid? orderId, Guid paymentTypeId, IPaymentDataContext context);

        void CollectData(Guid orderId, Guid paymentTypeId, IUser cashier, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context);

        void EmergencyCancelPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context);

        void EmergencyCancelPaymentSilently(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier, IReceiptPrinter printer, IPaymentDataContext context);

        void OnPaymentAdded(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);

        void Pay(decimal sum, IOrder order, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IOperationService operations, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context);

        void PaySilently(decimal sum, Guid orderId, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer, IPaymentDataContext context);

        void ReturnPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);

        void ReturnPaymentWithoutOrder(decimal sum, Guid paymentTypeId, IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager);
    }
}
