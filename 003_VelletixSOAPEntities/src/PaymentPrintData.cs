/*
 * Maps the payment block of an EFT receipt: parallel card acceptor and cardholder amounts for
 * payment, gratuity, cashback, surcharge and total, plus available-to-spend, scheme data,
 * transaction source, type and engagement method. Every value has a companion PrintRequirement
 * string, and all elements live in the EFT printing namespace. Amounts are strings, unlike the
 * decimals in PaymentInfo, so their text is kept as received and nothing checks, sums or compares
 * them. ReceiptData.Payment nests this block in a full receipt.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Payment",
             Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class PaymentPrintData
    {
        /// <summary>
        /// An absent element leaves null, while an empty element gives an empty string, so readers
        /// must treat null and blank as separate cases; null amounts are also left out on write.
        /// </summary>
        [XmlElement(ElementName = "AvailableToSpendAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string AvailableToSpendAmount { get; set; }

        [XmlElement(ElementName = "AvailableToSpendAmountPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string AvailableToSpendAmountPrintRequirement { get; set; }

        /// <summary>
        /// The CardAcceptor amounts and the Cardholder amounts below are independent properties;
        /// nothing here keeps the two sets equal, so each side holds whatever its own element
        /// carried.
        /// </summary>
        [XmlElement(ElementName = "CardAcceptorCashbackAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorCashbackAmount { get; set; }

        [XmlElement(ElementName = "CardAcceptorCashbackAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorCashbackAmountPrintRequirement { get; set; }

        [XmlElement(ElementName = "CardAcceptorGratuityAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorGratuityAmount { get; set; }

        [XmlElement(ElementName = "CardAcceptorGratuityAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorGratuityAmountPrintRequirement { get; set; }

        [XmlElement(ElementName = "CardAcceptorPaymentAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorPaymentAmount { get; set; }

        [XmlElement(ElementName = "CardAcceptorPaymentAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorPaymentAmountPrintRequirement { get; set; }

        /// <summary>
        /// SchemeData and SchemeDataLogo are opaque text; this class neither parses nor validates
        /// them.
        /// </summary>
        [XmlElement(ElementName = "SchemeData",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string SchemeData { get; set; }

        [XmlElement(ElementName = "SchemeDataPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string SchemeDataPrintRequirement { get; set; }

        [XmlElement(ElementName = "SchemeDataLogo",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string SchemeDataLogo { get; set; }

        [XmlElement(ElementName = "SchemeDataLogoPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string SchemeDataLogoPrintRequirement { get; set; }

        /// <summary>
        /// The total comes from its own element, not from adding payment, gratuity, cashback and
        /// surcharge: payment 10.00 and gratuity 1.00 with no total element leave this null, not
        /// 11.00.
        /// </summary>
        [XmlElement(ElementName = "CardAcceptorTotalAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorTotalAmount { get; set; }

        [XmlElement(ElementName = "CardAcceptorTotalAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorTotalAmountPrintRequirement { get; set; }

        /// <summary>
        /// TransactionSource is an int: non-integer text makes deserialization throw, an absent
        /// element yields 0, and 0 is always written back, so absence and an explicit 0 look the
        /// same.
        /// </summary>
        [XmlElement(ElementName = "TransactionSource",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public int TransactionSource { get; set; }

        /// <summary>
        /// The requirement stays a string even though its value is numeric.
        /// </summary>
        [XmlElement(ElementName = "TransactionSourcePrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TransactionSourcePrintRequirement { get; set; }

        /// <summary>
        /// Engagement method and transaction type are strings, so any code values arrive unmapped
        /// and pass through as received.
        /// </summary>
        [XmlElement(ElementName = "CardholderEngagementMethod",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderEngagementMethod { get; set; }

        [XmlElement(ElementName = "CardholderEngagementMethodPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderEngagementMethodPrintRequirement { get; set; }

        [XmlElement(ElementName = "TransactionType",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TransactionType { get; set; }

        [XmlElement(ElementName = "TransactionTypePrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TransactionTypePrintRequirement { get; set; }

        /// <summary>
        /// The cardholder amounts mirror the card acceptor set above element for element, including
        /// a separate total further down.
        /// </summary>
        [XmlElement(ElementName = "CardholderCashbackAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderCashbackAmount { get; set; }

        [XmlElement(ElementName = "CardholderCashbackAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderCashbackAmountPrintRequirement { get; set; }

        [XmlElement(ElementName = "CardholderGratuityAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderGratuityAmount { get; set; }

        [XmlElement(ElementName = "CardholderGratuityAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderGratuityAmountPrintRequirement { get; set; }

        [XmlElement(ElementName = "CardholderPaymentAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderPaymentAmount { get; set; }

        [XmlElement(ElementName = "CardholderPaymentAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderPaymentAmountPrintRequirement { get; set; }

        /// <summary>
        /// As with the card acceptor total, this is read from its own element and never derived
        /// here.
        /// </summary>
        [XmlElement(ElementName = "CardholderTotalAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderTotalAmount { get; set; }

        [XmlElement(ElementName = "CardholderTotalAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderTotalAmountPrintRequirement { get; set; }

        /// <summary>
        /// Surcharge amounts follow the same two-sided pattern, each with its own requirement
        /// string.
        /// </summary>
        [XmlElement(ElementName = "CardAcceptorSurchargeAmount",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorSurchargeAmount { get; set; }

        [XmlElement(ElementName = "CardAcceptorSurchargeAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorSurchargeAmountPrintRequirement { get; set; }

        [XmlElement(ElementName = "CardholderSurchargeAmount",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderSurchargeAmount { get; set; }

        [XmlElement(ElementName = "CardholderSurchargeAmountPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderSurchargeAmountPrintRequirement { get; set; }
    }
}
