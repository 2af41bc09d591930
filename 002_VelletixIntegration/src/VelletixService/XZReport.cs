namespace Velletix.Integration.VelletixService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XZReport", Namespace="http://velletix.com/axept/terminal/integration/printing/report/transaction")]
    [System.SerializableAttribute()]
    public class XZReport : ReportDataBaseClass {
        
        private PaymentOverview[] PaymentDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentOverview[] PaymentDetails {
            get {
                return this.PaymentDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentDetailsField, value) != true)) {
                    this.PaymentDetailsField = value;
                    this.RaisePropertyChanged("PaymentDetails");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentOverview", Namespace="http://velletix.com/axept/terminal/integration/printing/report/transaction")]
    [System.SerializableAttribute()]
    public class PaymentOverview : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int TransactionTypeField;
        
        private int TransactionTypePrintRequirementField;
        
        private CardDetails CardDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardAcceptorCashbackAmountField;
        
        private int CardAcceptorCashbackAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardAcceptorGratuityAmountField;
        
        private int CardAcceptorGratuityAmountPrintRequirementField;
        
        private string CardAcceptorPaymentAmountField;
        
        private int CardAcceptorPaymentAmountPrintRequirementField;
        
        private string CardAcceptorTotalAmountField;
        
        private int CardAcceptorTotalAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardAcceptorSurchargeAmountField;
        
        private int CardAcceptorSurchargeAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardAcceptorCharitableDonationAmountField;
        
        private int CardAcceptorCharitableDonationAmountPrintRequirementField;
        
        private int PaymentCountField;
        
        private int PaymentCountPrintRequirementField;
        
        private int CardAcceptorCurrencyIdField;
        
        private int CardAcceptorCurrencyIdRequirementField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                if ((this.TransactionTypeField.Equals(value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TransactionTypePrintRequirement {
            get {
                return this.TransactionTypePrintRequirementField;
            }
            set {
                if ((this.TransactionTypePrintRequirementField.Equals(value) != true)) {
                    this.TransactionTypePrintRequirementField = value;
                    this.RaisePropertyChanged("TransactionTypePrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public CardDetails CardDetails {
            get {
                return this.CardDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.CardDetailsField, value) != true)) {
                    this.CardDetailsField = value;
                    this.RaisePropertyChanged("CardDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string CardAcceptorCashbackAmount {
            get {
                return this.CardAcceptorCashbackAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorCashbackAmountField, value) != true)) {
                    this.CardAcceptorCashbackAmountField = value;
                    this.RaisePropertyChanged("CardAcceptorCashbackAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int CardAcceptorCashbackAmountPrintRequirement {
            get {
                return this.CardAcceptorCashbackAmountPrintRequirementField;
            }
            set {
                if ((this.CardAcceptorCashbackAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardAcceptorCashbackAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorCashbackAmountPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string CardAcceptorGratuityAmount {
            get {
                return this.CardAcceptorGratuityAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorGratuityAmountField, value) != true)) {
                    this.CardAcceptorGratuityAmountField = value;
                    this.RaisePropertyChanged("CardAcceptorGratuityAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int CardAcceptorGratuityAmountPrintRequirement {
            get {
                return this.CardAcceptorGratuityAmountPrintRequirementField;
            }
            set {
                if ((this.CardAcceptorGratuityAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardAcceptorGratuityAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorGratuityAmountPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public string CardAcceptorPaymentAmount {
            get {
                return this.CardAcceptorPaymentAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorPaymentAmountField, value) != true)) {
                    this.CardAcceptorPaymentAmountField = value;
                    this.RaisePropertyChanged("CardAcceptorPaymentAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int CardAcceptorPaymentAmountPrintRequirement {
            get {
                return this.CardAcceptorPaymentAmountPrintRequirementField;
            }
            set {
                if ((this.CardAcceptorPaymentAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardAcceptorPaymentAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorPaymentAmountPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public string CardAcceptorTotalAmount {
            get {
                return this.CardAcceptorTotalAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorTotalAmountField, value) != true)) {
                    this.CardAcceptorTotalAmountField = value;
                    this.RaisePropertyChanged("CardAcceptorTotalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int CardAcceptorTotalAmountPrintRequirement {
            get {
                return this.CardAcceptorTotalAmountPrintRequirementField;
            }
            set {
                if ((this.CardAcceptorTotalAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardAcceptorTotalAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorTotalAmountPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string CardAcceptorSurchargeAmount {
            get {
                return this.CardAcceptorSurchargeAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorSurchargeAmountField, value) != true)) {
                    this.CardAcceptorSurchargeAmountField = value;
                    this.RaisePropertyChanged("CardAcceptorSurchargeAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public int CardAcceptorSurchargeAmountPrintRequirement {
            get {
                return this.CardAcceptorSurchargeAmountPrintRequirementField;
            }
            set {
                if ((this.CardAcceptorSurchargeAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardAcceptorSurchargeAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorSurchargeAmountPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string CardAcceptorCharitableDonationAmount {
            get {
                return this.CardAcceptorCharitableDonationAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorCharitableDonationAmountField, value) != true)) {
                    this.CardAcceptorCharitableDonationAmountField = value;
                    this.RaisePropertyChanged("CardAcceptorCharitableDonationAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public int CardAcceptorCharitableDonationAmountPrintRequirement {
            get {
                return this.CardAcceptorCharitableDonationAmountPrintRequirementField;
            }
            set {
                if ((this.CardAcceptorCharitableDonationAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardAcceptorCharitableDonationAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorCharitableDonationAmountPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public int PaymentCount {
            get {
                return this.PaymentCountField;
            }
            set {
                if ((this.PaymentCountField.Equals(value) != true)) {
                    this.PaymentCountField = value;
                    this.RaisePropertyChanged("PaymentCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public int PaymentCountPrintRequirement {
            get {
                return this.PaymentCountPrintRequirementField;
            }
            set {
                if ((this.PaymentCountPrintRequirementField.Equals(value) != true)) {
                    this.PaymentCountPrintRequirementField = value;
                    this.RaisePropertyChanged("PaymentCountPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int CardAcceptorCurrencyId {
            get {
                return this.CardAcceptorCurrencyIdField;
            }
            set {
                if ((this.CardAcceptorCurrencyIdField.Equals(value) != true)) {
                    this.CardAcceptorCurrencyIdField = value;
                    this.RaisePropertyChanged("CardAcceptorCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public int CardAcceptorCurrencyIdRequirement {
            get {
                return this.CardAcceptorCurrencyIdRequirementField;
            }
            set {
                if ((this.CardAcceptorCurrencyIdRequirementField.Equals(value) != true)) {
                    this.CardAcceptorCurrencyIdRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorCurrencyIdRequirement");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/report/transaction")]
    [System.SerializableAttribute()]
    public class CardDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CardSchemeNameField;
        
        private int CardSchemeNamePrintRequirementField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CardSchemeName {
            get {
                return this.CardSchemeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CardSchemeNameField, value) != true)) {
                    this.CardSchemeNameField = value;
                    this.RaisePropertyChanged("CardSchemeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CardSchemeNamePrintRequirement {
            get {
                return this.CardSchemeNamePrintRequirementField;
            }
            set {
                if ((this.CardSchemeNamePrintRequirementField.Equals(value) != true)) {
                    this.CardSchemeNamePrintRequirementField = value;
                    this.RaisePropertyChanged("CardSchemeNamePrintRequirement");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
