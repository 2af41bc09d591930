// Stand-in of the front's API (the till program that loads the plugin): the data types the plugin
// reads.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Resto.Front.Api.Data.Payments;

namespace Resto.Front.Api.Data.Cheques
{
    /// <summary>
    /// A slip for the receipt printer, in the till's slip markup.
    /// </summary>
    public class ReceiptSlip
    {
        public XElement Doc { get; set; }
    }

    public interface IReceiptPrinter
    {
        void Print(ReceiptSlip slip);
    }
}

namespace Resto.Front.Api.Data.Common
{
    public interface IUser
    {
    }
}

namespace Resto.Front.Api.Data.Organization
{
    public interface IPointOfSale
    {
    }
}

namespace Resto.Front.Api.Data.Security
{
    public interface ICredentials
    {
    }
}

namespace Resto.Front.Api.Data.Orders
{
    public interface IOrder
    {
        Guid Id { get; }
        int Number { get; }
        decimal FullSum { get; }
        IReadOnlyList<IPaymentItem> Payments { get; }
        IReadOnlyList<IPaymentItem> Donations { get; }
    }

    public interface IPaymentItem
    {
        PaymentStatus Status { get; }
        IPaymentType Type { get; }
        decimal Sum { get; }
    }

    /// <summary>
    /// Only Processed is defined here, while the real front's PaymentStatus has further states.
    /// Every payment item this stub creates therefore reads as processed.
    /// </summary>
    public enum PaymentStatus
    {
        Processed
    }
}

namespace Resto.Front.Api.Data.Payments
{
    public interface IPaymentType
    {
        Guid Id { get; }
        string Name { get; }
    }

    public interface IDonationType
    {
        string Name { get; }
        IReadOnlyList<IPaymentType> PaymentTypes { get; }
    }

    public interface IPaymentItemAdditionalData
    {
    }

    public class ExternalPaymentItemAdditionalData : IPaymentItemAdditionalData
    {
        public string CustomData { get; set; }
    }
}

namespace Resto.Front.Api.PaymentExternal.Common
{
    public interface IPaymentDataContext
    {
        string GetCustomData();
    }

    /// <summary>
    /// The custom data the front keeps with a payment.
    /// </summary>
    public class PaymentDataContext : IPaymentDataContext
    {
        readonly string _customData;
        public PaymentDataContext(string customData) { _customData = customData; }
        public string GetCustomData() => _customData;
    }
}

namespace Resto.Front.Api.UI
{
    public enum ButtonWidth
    {
        Small
    }

    public interface IViewManager
    {
        bool ShowYesNoPopup(string title, string message);
        void ShowOkPopup(string title, string message);
        int ShowChooserPopup(string title, string[] items, int selectedIndex, ButtonWidth buttonWidth);
        void ChangeProgressBarMessage(string message);
    }
}
