namespace Velletix.Integration.VelletixService {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Acquirer", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public partial class Acquirer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CardAcceptorNumberField;
        
        private int CardAcceptorNumberPrintRequirementField;
        
        private string MessageNumberField;
        
        private int MessageNumberPrintRequirementField;
        
        private string TerminalIdField;
        
        private int TerminalIdPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NamePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceRetrievalNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReferenceRetrievalNumberPrintRequirementField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CardAcceptorNumber {
            get {
                return this.CardAcceptorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorNumberField, value) != true)) {
                    this.CardAcceptorNumberField = value;
                    this.RaisePropertyChanged("CardAcceptorNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CardAcceptorNumberPrintRequirement {
            get {
                return this.CardAcceptorNumberPrintRequirementField;
            }
            set {
                if ((this.CardAcceptorNumberPrintRequirementField.Equals(value) != true)) {
                    this.CardAcceptorNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("CardAcceptorNumberPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageNumber {
            get {
                return this.MessageNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageNumberField, value) != true)) {
                    this.MessageNumberField = value;
                    this.RaisePropertyChanged("MessageNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int MessageNumberPrintRequirement {
            get {
                return this.MessageNumberPrintRequirementField;
            }
            set {
                if ((this.MessageNumberPrintRequirementField.Equals(value) != true)) {
                    this.MessageNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("MessageNumberPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TerminalId {
            get {
                return this.TerminalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TerminalIdField, value) != true)) {
                    this.TerminalIdField = value;
                    this.RaisePropertyChanged("TerminalId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TerminalIdPrintRequirement {
            get {
                return this.TerminalIdPrintRequirementField;
            }
            set {
                if ((this.TerminalIdPrintRequirementField.Equals(value) != true)) {
                    this.TerminalIdPrintRequirementField = value;
                    this.RaisePropertyChanged("TerminalIdPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int NamePrintRequirement {
            get {
                return this.NamePrintRequirementField;
            }
            set {
                if ((this.NamePrintRequirementField.Equals(value) != true)) {
                    this.NamePrintRequirementField = value;
                    this.RaisePropertyChanged("NamePrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ReferenceRetrievalNumber {
            get {
                return this.ReferenceRetrievalNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceRetrievalNumberField, value) != true)) {
                    this.ReferenceRetrievalNumberField = value;
                    this.RaisePropertyChanged("ReferenceRetrievalNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int ReferenceRetrievalNumberPrintRequirement {
            get {
                return this.ReferenceRetrievalNumberPrintRequirementField;
            }
            set {
                if ((this.ReferenceRetrievalNumberPrintRequirementField.Equals(value) != true)) {
                    this.ReferenceRetrievalNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("ReferenceRetrievalNumberPrintRequirement");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Payment", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public partial class Payment1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AvailableToSpendAmountField;
        
        private int AvailableToSpendAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardAcceptorCashbackAmountField;
        
        private int CardAcceptorCashbackAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardAcceptorGratuityAmountField;
        
        private int CardAcceptorGratuityAmountPrintRequirementField;
        
        private string CardAcceptorPaymentAmountField;
        
        private int CardAcceptorPaymentAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemeDataField;
        
        private int SchemeDataPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemeDataLogoField;
        
        private int SchemeDataLogoPrintRequirementField;
        
        private string CardAcceptorTotalAmountField;
        
        private int CardAcceptorTotalAmountPrintRequirementField;
        
        private int TransactionSourceField;
        
        private int TransactionSourcePrintRequirementField;
        
        private int CardholderEngagementMethodField;
        
        private int CardholderEngagementMethodPrintRequirementField;
        
        private int TransactionTypeField;
        
        private int TransactionTypePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardholderCashbackAmountField;
        
        private int CardholderCashbackAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardholderGratuityAmountField;
        
        private int CardholderGratuityAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardholderPaymentAmountField;
        
        private int CardholderPaymentAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardholderTotalAmountField;
        
        private int CardholderTotalAmountPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Charity CharityField;
        
        private string CardAcceptorSurchargeAmountField;
        
        private int CardAcceptorSurchargeAmountPrintRequirementField;
        
        private string CardholderSurchargeAmountField;
        
        private int CardholderSurchargeAmountPrintRequirementField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AvailableToSpendAmount {
            get {
                return this.AvailableToSpendAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.AvailableToSpendAmountField, value) != true)) {
                    this.AvailableToSpendAmountField = value;
                    this.RaisePropertyChanged("AvailableToSpendAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int AvailableToSpendAmountPrintRequirement {
            get {
                return this.AvailableToSpendAmountPrintRequirementField;
            }
            set {
                if ((this.AvailableToSpendAmountPrintRequirementField.Equals(value) != true)) {
                    this.AvailableToSpendAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("AvailableToSpendAmountPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SchemeData {
            get {
                return this.SchemeDataField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemeDataField, value) != true)) {
                    this.SchemeDataField = value;
                    this.RaisePropertyChanged("SchemeData");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int SchemeDataPrintRequirement {
            get {
                return this.SchemeDataPrintRequirementField;
            }
            set {
                if ((this.SchemeDataPrintRequirementField.Equals(value) != true)) {
                    this.SchemeDataPrintRequirementField = value;
                    this.RaisePropertyChanged("SchemeDataPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string SchemeDataLogo {
            get {
                return this.SchemeDataLogoField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemeDataLogoField, value) != true)) {
                    this.SchemeDataLogoField = value;
                    this.RaisePropertyChanged("SchemeDataLogo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int SchemeDataLogoPrintRequirement {
            get {
                return this.SchemeDataLogoPrintRequirementField;
            }
            set {
                if ((this.SchemeDataLogoPrintRequirementField.Equals(value) != true)) {
                    this.SchemeDataLogoPrintRequirementField = value;
                    this.RaisePropertyChanged("SchemeDataLogoPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public int TransactionSource {
            get {
                return this.TransactionSourceField;
            }
            set {
                if ((this.TransactionSourceField.Equals(value) != true)) {
                    this.TransactionSourceField = value;
                    this.RaisePropertyChanged("TransactionSource");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public int TransactionSourcePrintRequirement {
            get {
                return this.TransactionSourcePrintRequirementField;
            }
            set {
                if ((this.TransactionSourcePrintRequirementField.Equals(value) != true)) {
                    this.TransactionSourcePrintRequirementField = value;
                    this.RaisePropertyChanged("TransactionSourcePrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public int CardholderEngagementMethod {
            get {
                return this.CardholderEngagementMethodField;
            }
            set {
                if ((this.CardholderEngagementMethodField.Equals(value) != true)) {
                    this.CardholderEngagementMethodField = value;
                    this.RaisePropertyChanged("CardholderEngagementMethod");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int CardholderEngagementMethodPrintRequirement {
            get {
                return this.CardholderEngagementMethodPrintRequirementField;
            }
            set {
                if ((this.CardholderEngagementMethodPrintRequirementField.Equals(value) != true)) {
                    this.CardholderEngagementMethodPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderEngagementMethodPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string CardholderCashbackAmount {
            get {
                return this.CardholderCashbackAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardholderCashbackAmountField, value) != true)) {
                    this.CardholderCashbackAmountField = value;
                    this.RaisePropertyChanged("CardholderCashbackAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public int CardholderCashbackAmountPrintRequirement {
            get {
                return this.CardholderCashbackAmountPrintRequirementField;
            }
            set {
                if ((this.CardholderCashbackAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardholderCashbackAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderCashbackAmountPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string CardholderGratuityAmount {
            get {
                return this.CardholderGratuityAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardholderGratuityAmountField, value) != true)) {
                    this.CardholderGratuityAmountField = value;
                    this.RaisePropertyChanged("CardholderGratuityAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public int CardholderGratuityAmountPrintRequirement {
            get {
                return this.CardholderGratuityAmountPrintRequirementField;
            }
            set {
                if ((this.CardholderGratuityAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardholderGratuityAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderGratuityAmountPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string CardholderPaymentAmount {
            get {
                return this.CardholderPaymentAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardholderPaymentAmountField, value) != true)) {
                    this.CardholderPaymentAmountField = value;
                    this.RaisePropertyChanged("CardholderPaymentAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public int CardholderPaymentAmountPrintRequirement {
            get {
                return this.CardholderPaymentAmountPrintRequirementField;
            }
            set {
                if ((this.CardholderPaymentAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardholderPaymentAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderPaymentAmountPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string CardholderTotalAmount {
            get {
                return this.CardholderTotalAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardholderTotalAmountField, value) != true)) {
                    this.CardholderTotalAmountField = value;
                    this.RaisePropertyChanged("CardholderTotalAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public int CardholderTotalAmountPrintRequirement {
            get {
                return this.CardholderTotalAmountPrintRequirementField;
            }
            set {
                if ((this.CardholderTotalAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardholderTotalAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderTotalAmountPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public Charity Charity {
            get {
                return this.CharityField;
            }
            set {
                if ((object.ReferenceEquals(this.CharityField, value) != true)) {
                    this.CharityField = value;
                    this.RaisePropertyChanged("Charity");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public string CardholderSurchargeAmount {
            get {
                return this.CardholderSurchargeAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardholderSurchargeAmountField, value) != true)) {
                    this.CardholderSurchargeAmountField = value;
                    this.RaisePropertyChanged("CardholderSurchargeAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public int CardholderSurchargeAmountPrintRequirement {
            get {
                return this.CardholderSurchargeAmountPrintRequirementField;
            }
            set {
                if ((this.CardholderSurchargeAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardholderSurchargeAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderSurchargeAmountPrintRequirement");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Charity", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public partial class Charity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CardAcceptorCharitableDonationAmountField;
        
        private int CardAcceptorCharitableDonationAmountPrintRequirementField;
        
        private string CardholderCharitableDonationAmountField;
        
        private int CardholderCharitableDonationAmountPrintRequirementField;
        
        private string ReceiptTextField;
        
        private int ReceiptTextPrintRequirementField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CardholderCharitableDonationAmount {
            get {
                return this.CardholderCharitableDonationAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.CardholderCharitableDonationAmountField, value) != true)) {
                    this.CardholderCharitableDonationAmountField = value;
                    this.RaisePropertyChanged("CardholderCharitableDonationAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CardholderCharitableDonationAmountPrintRequirement {
            get {
                return this.CardholderCharitableDonationAmountPrintRequirementField;
            }
            set {
                if ((this.CardholderCharitableDonationAmountPrintRequirementField.Equals(value) != true)) {
                    this.CardholderCharitableDonationAmountPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderCharitableDonationAmountPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReceiptText {
            get {
                return this.ReceiptTextField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptTextField, value) != true)) {
                    this.ReceiptTextField = value;
                    this.RaisePropertyChanged("ReceiptText");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ReceiptTextPrintRequirement {
            get {
                return this.ReceiptTextPrintRequirementField;
            }
            set {
                if ((this.ReceiptTextPrintRequirementField.Equals(value) != true)) {
                    this.ReceiptTextPrintRequirementField = value;
                    this.RaisePropertyChanged("ReceiptTextPrintRequirement");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Timestamp", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public partial class Timestamp : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DateOfPaymentField;
        
        private int DateOfPaymentPrintRequirementField;
        
        private string TimeOfPaymentField;
        
        private int TimeOfPaymentPrintRequirementField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DateOfPayment {
            get {
                return this.DateOfPaymentField;
            }
            set {
                if ((object.ReferenceEquals(this.DateOfPaymentField, value) != true)) {
                    this.DateOfPaymentField = value;
                    this.RaisePropertyChanged("DateOfPayment");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int DateOfPaymentPrintRequirement {
            get {
                return this.DateOfPaymentPrintRequirementField;
            }
            set {
                if ((this.DateOfPaymentPrintRequirementField.Equals(value) != true)) {
                    this.DateOfPaymentPrintRequirementField = value;
                    this.RaisePropertyChanged("DateOfPaymentPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeOfPayment {
            get {
                return this.TimeOfPaymentField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeOfPaymentField, value) != true)) {
                    this.TimeOfPaymentField = value;
                    this.RaisePropertyChanged("TimeOfPayment");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TimeOfPaymentPrintRequirement {
            get {
                return this.TimeOfPaymentPrintRequirementField;
            }
            set {
                if ((this.TimeOfPaymentPrintRequirementField.Equals(value) != true)) {
                    this.TimeOfPaymentPrintRequirementField = value;
                    this.RaisePropertyChanged("TimeOfPaymentPrintRequirement");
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
