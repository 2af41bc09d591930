/*
 * Turns an IVelletixReceipt into a ReceiptSlip whose Doc is an XML tree of left, center, pair, np
 * and line elements. Build assembles the block methods in a fixed order. LINQ to XML flattens the
 * returned arrays and lists into the doc and ignores null entries, and that is how optional blocks
 * are left out. The receipt type decides the heading, the merchant-only message number and
 * application dates, the signature area and the cardholder-only footer. Values that may be missing
 * pass through GetUpperString, which turns null into an empty string.
 */
using Resto.Front.Api.Data.Cheques;
using Velletix.Integration;
using Velletix.Integration.Interfaces;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Resto.Front.Api.Velletix
{
    internal class VelletixReceiptBuilder
    {
        private readonly IVelletixReceipt _receipt;

        public VelletixReceiptBuilder(IVelletixReceipt receipt)
        {
            // A null receipt fails here rather than deep inside a block method.
            _receipt = receipt ?? throw new ArgumentNullException(nameof(receipt));
        }

        public static VelletixReceiptBuilder Create(IVelletixReceipt receipt)
        {
            return new VelletixReceiptBuilder(receipt);
        }
        private XElement[] GetAddressBlock()
        {
            // Address may be null, and each address line then holds no text. State and ZipCode are
            // joined and trimmed, so a missing State with ZipCode "AB1" gives "AB1" rather than "
            // AB1". StoreName feeds an XAttribute, which does not accept a null value.
            return new[]
            {
                new XElement("left",new XAttribute("fit",_receipt.StoreName)),//Merchant Name
                new XElement("left", _receipt.Address?.Country),//Address - Country
                new XElement("left", _receipt.Address?.TownCity),//Address - TownCity
                new XElement("left", (_receipt.Address?.State+" "+_receipt.Address?.ZipCode).Trim())//Address - State & ZipCode
            };
        }
        private XElement[] GetApplicationDateBlock()
        {
            // Build calls this only for merchant receipts. Both dates are printed side by side on
            // one pair line.
            return new[]
            {
                new XElement("pair", new XAttribute("left", "APP EXP: " + _receipt.CardDetails.ApplicationExpirationDate),
                    new XAttribute("right", "APP EFF: " + _receipt.CardDetails.ApplicationEffectiveData))
            };
        }

        private XElement[] GetReceiptInfoBlock()
        {
            // For any receipt other than a merchant copy, the MSG NO element gets null content and
            // stays in the doc as an empty element. The date and time are joined with one space.
            return new[]
            {
                new XElement("left","REC NO: "+_receipt.Number),//Receipt Number
                new XElement("left","REF: "+_receipt.Reference),//Reference
                new XElement("left",_receipt.ReceiptType==VelletixReceiptType.MerchantReceipt?"MSG NO: "+_receipt.MessageNumber:null),//Message Number MSG NO
                new XElement("np"),
                new XElement("center", _receipt.ReceiptDate+" "+_receipt.ReceiptTime)//ReceiptDate & ReceiptTime
            };
        }
        private XElement[] GetCommonInformationCardBlock()
        {
            // MID and TID share one pair line. The card number and card name are uppercased, and a
            // null value prints as empty.
            return new[]
            {
                new XElement("pair",new XAttribute("left","MID: "+_receipt.Terminal.CardAcceptorNumber),
                                  new XAttribute("right","TID: "+_receipt.Terminal.TerminalId)),

                new XElement("np"),
                new XElement("left", GetUpperString(_receipt.CardDetails.Number)),//Card/PAN
                new XElement("left", GetUpperString(_receipt.CardDetails.CardName)),//Card name
            };
        }

        private XElement GetHeadBlock()
        {
            // Every type other than CardholderReceipt gets the merchant heading.
            return new XElement("center", _receipt.ReceiptType == VelletixReceiptType.CardholderReceipt?"*** CARDHOLDER COPY ***": "*** MERCHANT COPY ***");
        }

        private XElement[] GetAmountBlock()
        {
            // The gratuity line is dropped as a null entry when Gratuity is null, empty or
            // whitespace. Amount and TotalAmount are attribute values, and XAttribute rejects
            // null.
            return new[]
            {
                new XElement("pair",new XAttribute("left","AMOUNT:"),new XAttribute("right",_receipt.Amount)),
                string.IsNullOrWhiteSpace(_receipt.Gratuity)?null:new XElement("pair",new XAttribute("left","GRATUITY:"),new XAttribute("right",_receipt.Gratuity)),
                new XElement("pair",new XAttribute("left","TOTAL:"),new XAttribute("right",_receipt.TotalAmount))
            };
        }
        private XElement[] GetOutcomeBlock()
        {
            // Only outcome 1, which prints as APPROVED, adds the verification text. The elements
            // returned by GetCardHolderVerificationMethodText become children of that center
            // element, and an empty list leaves it empty.
            return new[]
            {
                new XElement("center", GetOutcomeMessage(_receipt.TransactionOutcome)),//Outcome
                _receipt.TransactionOutcome==1?new XElement("center", GetCardHolderVerificationMethodText()):null,//CardHolderVerificationMethod text

                new XElement("np"),
                new XElement("center", "Please debit my account with total shown"),
                new XElement("center", _receipt.TextMessage),//Text message
            };
        }
        private XElement[] GetFooterBlock()
        {
            // Merchant and other types get null, which the doc ignores, so only cardholder copies
            // end with the two closing lines.
            return _receipt.ReceiptType != VelletixReceiptType.CardholderReceipt ? null : new[]
           {
               //Additional data
               new XElement("center", "Please retain for your records"),
               new XElement("center", "Thank You")
            };
        }
        public ReceiptSlip Build(bool isDuplicate = false)
        {
            // The order here is the printed order. With isDuplicate false, an empty center element
            // sits at the top. The application dates block appears only on merchant receipts. An
            // ICC source prints an empty line, and any other transaction source prints its
            // ToString in upper case.
            return new ReceiptSlip
            {
                Doc =
                    new XElement("doc",
                        //Header
                        new XElement("center", isDuplicate ? "* DUPLICATE RECEIPT *" : null),
                        GetHeadBlock(),
                        //Address
                        GetAddressBlock(),
                        new XElement("np"),
                        //Receipt info
                        GetReceiptInfoBlock(),
                        new XElement("np"),
                        //Common info for card
                        GetCommonInformationCardBlock(),
                        new XElement("left", GetUpperString(_receipt.CardDetails.ApplicationIdentifier)),//Application identifier
                        //ApplicationDates
                        _receipt.ReceiptType == VelletixReceiptType.MerchantReceipt ? GetApplicationDateBlock() : null,
                        //Application Sequences
                        new XElement("left", string.IsNullOrWhiteSpace(_receipt.SequenceNumber) ? "" : "APP SEQ: " + _receipt.SequenceNumber),
                        new XElement("np"),
                        new XElement("left", _receipt.CardDetails.TransactionSource == VelletixTransactionSource.ICC ? "" : GetUpperString(_receipt.CardDetails.TransactionSource)),//"Contactless" or "Mobile"
                        new XElement("left", GetUpperString(_receipt.OperationType)),//Sale or Refund
                        new XElement("np"),
                        //Amounts Block
                        GetAmountBlock(),
                        new XElement("np"),
                        //Outcome
                        GetOutcomeBlock(),
                        //Footer block
                        GetFooterBlock()
                    )
            };
        }

       

        private string GetOutcomeMessage(int outcome)
        {
            // Outcomes 1 and 2 map to text. Any other outcome gives an empty string, so its center
            // element has no text.
            switch (outcome)
            {
                case 1:
                    return "APPROVED";
                case 2:
                    return "DECLINED";
                default:
                    return "";
            }
        }
        
        private List<XElement> GetCardHolderVerificationMethodText()
        {
            var list = new List<XElement>();
            // For any outcome other than 1, or for a method code not listed below, the list comes
            // back empty.
            if (_receipt.TransactionOutcome == 1)
            {
                // Codes map as follows: 1 and 9 give NO CVM; 3, 4 and 6 give PIN; 10 gives
                // consumer device; 2 and 8 give signature; 5, 7 and 11 give PIN plus signature.
                // For the signature codes, a merchant copy gets the signing area, a cardholder
                // copy gets a verified line, and other receipt types get nothing.
                switch (_receipt.CardholderVerificationMethod) 
                {
                    case 1:
                    case 9:
                    {
                        list.Add(new XElement("center","NO CVM"));
                        break;
                    }
                    case 2:
                        if (_receipt.ReceiptType == VelletixReceiptType.MerchantReceipt)
                        {
                            list.AddRange(SignBelowBlock());
                        }
                        else
                        {
                            if (_receipt.ReceiptType == VelletixReceiptType.CardholderReceipt)
                            {
                                list.Add(new XElement("center", "SIGNATURE VERIFIED"));
                            }                            
                        }
                        break;
                    case 3:
                    case 4:
                    case 6:
                    {
                        {
                            list.Add(new XElement("center", "PIN VERIFIED"));
                        }
                        break;
                    }
                    case 5:
                    case 7:
                    case 11:
                    {
                        if (_receipt.ReceiptType == VelletixReceiptType.MerchantReceipt)
                        {
                            // On the merchant copy, the PIN line comes before the signing area.
                            list.Add(new XElement("center", "PIN VERIFIED"));
                            list.AddRange(SignBelowBlock());
                        }
                        else
                        {
                            if (_receipt.ReceiptType == VelletixReceiptType.CardholderReceipt)
                            {
                                list.Add(new XElement("center", "PIN & SIGNATURE VERIFIED"));
                            }                            
                        }
                        break;
                    }
                    case 8:
                    {
                        if (_receipt.ReceiptType == VelletixReceiptType.MerchantReceipt)
                        {
                            list.AddRange(SignBelowBlock());
                        }
                        else
                        {
                            if (_receipt.ReceiptType == VelletixReceiptType.CardholderReceipt)
                            {
                                list.Add(new XElement("center", "SIGNATURE VERIFIED"));
                            }                            
                        }
                        break;
                    }
                    case 10:
                    {
                        list.Add(new XElement("center", "CONSUMER DEVICE VERIFIED"));
                        break;
                    }
                }
            }
            return list;
        }
        private IEnumerable<XElement> SignBelowBlock()
        {
            // A heading, then seven spacer elements each holding one space, then a line element,
            // which leaves blank space above the line.
            return new[]
            {
                new XElement("center", "Please Sign Below"),
                new XElement("np"," "),
                new XElement("np"," "),
                new XElement("np"," "),
                new XElement("np"," "),
                new XElement("np"," "),
                new XElement("np"," "),
                new XElement("np"," "),
                new XElement("line")
            };
        }
        private XElement[] ReceiptType(VelletixReceiptType receiptType, bool isDuplicate)
        {
            switch (receiptType)
            {
                case VelletixReceiptType.CardholderReceipt:
                    return new[]
                    {
                        new XElement("center", isDuplicate ? "* DUPLICATE RECEIPT *" : null),
                        new XElement("center", "**CARDHOLDER COPY**"),
                        new XElement("center", "Please retain receipt")
                    };
                case VelletixReceiptType.MerchantReceipt:
                    return new[]
                    {
                        new XElement("center", isDuplicate ? "* DUPLICATE RECEIPT *" : null),
                        new XElement("center", "**MERCHANT COPY**")
                    };
                case VelletixReceiptType.BalanceInquiry:
                    return new[]
                    {
                        new XElement("center", "Please Sign Below"),
                        new XElement("np"," "),
                        new XElement("np"," "),
                        new XElement("np"," "),
                        new XElement("np"," "),
                        new XElement("np"," "),
                        new XElement("np"," "),
                        new XElement("np"," "),
                        new XElement("line"),
                        new XElement("np"," "),
                        new XElement("center", "Please debit my account with total shown")
                    };
            }
            return Array.Empty<XElement>();
        }
        private string GetUpperString(object value)
        {
            // Null yields "", so callers can print missing values without checking for null.
            if (value == null)
            {
                return "";
            }
            if (!(value is string))
            {
                // Non-strings such as enum values are converted with ToString first. ToUpper uses
                // the current culture, so "visa debit" becomes "VISA DEBIT".
                value = value.ToString();
            }
            return (value as string).ToUpper();
        }
    }
}
