namespace Velletix.Integration.VelletixService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Data", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionManagerStatusDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Transaction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AmountDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Payment[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Payment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectronicReceiptDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardholderPaymentDeviceManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardholderPaymentDeviceManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardholderPaymentDevice[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardholderPaymentDevice))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IntegrationRequestDataValidationError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogOnDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelTransactionDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoiceReferralDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Currency[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Currency))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DownloadManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DownloadManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PendingUpdateDetails[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PendingUpdateDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionStorageManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionStorageManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogUploadDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogUploadManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LogUploadManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StoredTransactionSubmissionDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InstallUpdateDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DepartmentCashbackRange[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DepartmentCashbackRange))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Department[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Department))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrognosticManager[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrognosticManager))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestTokenPaymentDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendResultDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UtilityManagerStatusDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardCaptureStatusDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardCaptureDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardFailedValidation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardFailedValidationEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardFailedValidationEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionStartedPaymentRequired))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionStartedPaymentRequiredEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionStartedPaymentRequiredEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AmountPropertyListEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AmountPropertyListEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardIdentified))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintReceipts))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintDataContainer[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintDataContainer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardAcceptorDecisionAcquirerId))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardAcceptorDecisionAcquirerIdEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardAcceptorDecisionAcquirerIdEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardAcceptorConnectivityToCardholderPaymentDevicesVerified))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoiceReferralDecisionRequired))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardAcceptorDecisionSignatureVerification))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentManagerProcessing))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VoiceReferralDecisionProvided))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardholderSignatureVerificationDecisionProvided))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressVerificationResultDecisionProvided))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentAuthorized))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyAddressVerificationResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceProcessingError))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentDeclined))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentResultConfirmationDecisionProvided))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectronicReceiptDecisionProvided))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectronicReceiptOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentStartingDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentStartingEntry[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentStartingEntry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentStartedDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VendDetailsProvided))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardAcceptor))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Acquirer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Payment1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Charity))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Timestamp))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Outcome))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Declaration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IntegratedCircuitCardDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardDetailsBaseClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SwipeCardDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeyedCardDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AccountOnFileCardDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IntegratedCircuitCardFallbackToSwipeCardDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContactlessEmvCardDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContactlessMagneticStripeDataCardDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Barcode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, decimal>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(int[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(byte[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportManagerStatusDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportDetails))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PrintReport))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportDataContainer))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReportDataBaseClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardAcceptor1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Timestamp1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(XZReport))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentOverview[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PaymentOverview))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CardDetails))]
    public class Data : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CardAcceptor CardAcceptorField;
        
        private Acquirer AcquirerField;
        
        private object CardDetailsField;
        
        private Payment1 PaymentField;
        
        private Timestamp TimestampField;
        
        private Outcome OutcomeField;
        
        private Declaration DeclarationField;
        
        private int CardholderVerificationMethodField;
        
        private int CardholderVerificationMethodPrintRequirementField;
        
        private bool SignatureBlockField;
        
        private int SignatureBlockPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CultureCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CultureCodePrintRequirementField;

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
        public CardAcceptor CardAcceptor {
            get {
                return this.CardAcceptorField;
            }
            set {
                if ((object.ReferenceEquals(this.CardAcceptorField, value) != true)) {
                    this.CardAcceptorField = value;
                    this.RaisePropertyChanged("CardAcceptor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public Acquirer Acquirer {
            get {
                return this.AcquirerField;
            }
            set {
                if ((object.ReferenceEquals(this.AcquirerField, value) != true)) {
                    this.AcquirerField = value;
                    this.RaisePropertyChanged("Acquirer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public object CardDetails {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public Payment1 Payment {
            get {
                return this.PaymentField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentField, value) != true)) {
                    this.PaymentField = value;
                    this.RaisePropertyChanged("Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public Timestamp Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                if ((object.ReferenceEquals(this.TimestampField, value) != true)) {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public Outcome Outcome {
            get {
                return this.OutcomeField;
            }
            set {
                if ((object.ReferenceEquals(this.OutcomeField, value) != true)) {
                    this.OutcomeField = value;
                    this.RaisePropertyChanged("Outcome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public Declaration Declaration {
            get {
                return this.DeclarationField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclarationField, value) != true)) {
                    this.DeclarationField = value;
                    this.RaisePropertyChanged("Declaration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int CardholderVerificationMethod {
            get {
                return this.CardholderVerificationMethodField;
            }
            set {
                if ((this.CardholderVerificationMethodField.Equals(value) != true)) {
                    this.CardholderVerificationMethodField = value;
                    this.RaisePropertyChanged("CardholderVerificationMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int CardholderVerificationMethodPrintRequirement {
            get {
                return this.CardholderVerificationMethodPrintRequirementField;
            }
            set {
                if ((this.CardholderVerificationMethodPrintRequirementField.Equals(value) != true)) {
                    this.CardholderVerificationMethodPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderVerificationMethodPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public bool SignatureBlock {
            get {
                return this.SignatureBlockField;
            }
            set {
                if ((this.SignatureBlockField.Equals(value) != true)) {
                    this.SignatureBlockField = value;
                    this.RaisePropertyChanged("SignatureBlock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int SignatureBlockPrintRequirement {
            get {
                return this.SignatureBlockPrintRequirementField;
            }
            set {
                if ((this.SignatureBlockPrintRequirementField.Equals(value) != true)) {
                    this.SignatureBlockPrintRequirementField = value;
                    this.RaisePropertyChanged("SignatureBlockPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string CultureCode {
            get {
                return this.CultureCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CultureCodeField, value) != true)) {
                    this.CultureCodeField = value;
                    this.RaisePropertyChanged("CultureCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int CultureCodePrintRequirement {
            get {
                return this.CultureCodePrintRequirementField;
            }
            set {
                if ((this.CultureCodePrintRequirementField.Equals(value) != true)) {
                    this.CultureCodePrintRequirementField = value;
                    this.RaisePropertyChanged("CultureCodePrintRequirement");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CardAcceptor", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class CardAcceptor : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogoField;
        
        private int LogoPrintRequirementField;
        
        private string NameField;
        
        private int NamePrintRequirementField;
        
        private string StoreNameField;
        
        private int StoreNamePrintRequirementField;
        
        private string Address1Field;
        
        private int Address1PrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        private int Address2PrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address3Field;
        
        private int Address3PrintRequirementField;
        
        private string TownCityField;
        
        private int TownCityPrintRequirementField;
        
        private string CountyStateField;
        
        private int CountyStatePrintRequirementField;
        
        private string PostZipCodeField;
        
        private int PostZipCodePrintRequirementField;
        
        private string CountryNameField;
        
        private int CountryNamePrintRequirementField;
        
        private string ReceiptNumberField;
        
        private int ReceiptNumberPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;
        
        private int ReferencePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelephoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TelephoneNumberPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorporateRegistrationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CorporateRegistrationNumberPrintRequirementField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Logo {
            get {
                return this.LogoField;
            }
            set {
                if ((object.ReferenceEquals(this.LogoField, value) != true)) {
                    this.LogoField = value;
                    this.RaisePropertyChanged("Logo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int LogoPrintRequirement {
            get {
                return this.LogoPrintRequirementField;
            }
            set {
                if ((this.LogoPrintRequirementField.Equals(value) != true)) {
                    this.LogoPrintRequirementField = value;
                    this.RaisePropertyChanged("LogoPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string StoreName {
            get {
                return this.StoreNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StoreNameField, value) != true)) {
                    this.StoreNameField = value;
                    this.RaisePropertyChanged("StoreName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int StoreNamePrintRequirement {
            get {
                return this.StoreNamePrintRequirementField;
            }
            set {
                if ((this.StoreNamePrintRequirementField.Equals(value) != true)) {
                    this.StoreNamePrintRequirementField = value;
                    this.RaisePropertyChanged("StoreNamePrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int Address1PrintRequirement {
            get {
                return this.Address1PrintRequirementField;
            }
            set {
                if ((this.Address1PrintRequirementField.Equals(value) != true)) {
                    this.Address1PrintRequirementField = value;
                    this.RaisePropertyChanged("Address1PrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int Address2PrintRequirement {
            get {
                return this.Address2PrintRequirementField;
            }
            set {
                if ((this.Address2PrintRequirementField.Equals(value) != true)) {
                    this.Address2PrintRequirementField = value;
                    this.RaisePropertyChanged("Address2PrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Address3 {
            get {
                return this.Address3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address3Field, value) != true)) {
                    this.Address3Field = value;
                    this.RaisePropertyChanged("Address3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int Address3PrintRequirement {
            get {
                return this.Address3PrintRequirementField;
            }
            set {
                if ((this.Address3PrintRequirementField.Equals(value) != true)) {
                    this.Address3PrintRequirementField = value;
                    this.RaisePropertyChanged("Address3PrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public string TownCity {
            get {
                return this.TownCityField;
            }
            set {
                if ((object.ReferenceEquals(this.TownCityField, value) != true)) {
                    this.TownCityField = value;
                    this.RaisePropertyChanged("TownCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public int TownCityPrintRequirement {
            get {
                return this.TownCityPrintRequirementField;
            }
            set {
                if ((this.TownCityPrintRequirementField.Equals(value) != true)) {
                    this.TownCityPrintRequirementField = value;
                    this.RaisePropertyChanged("TownCityPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public string CountyState {
            get {
                return this.CountyStateField;
            }
            set {
                if ((object.ReferenceEquals(this.CountyStateField, value) != true)) {
                    this.CountyStateField = value;
                    this.RaisePropertyChanged("CountyState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public int CountyStatePrintRequirement {
            get {
                return this.CountyStatePrintRequirementField;
            }
            set {
                if ((this.CountyStatePrintRequirementField.Equals(value) != true)) {
                    this.CountyStatePrintRequirementField = value;
                    this.RaisePropertyChanged("CountyStatePrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public string PostZipCode {
            get {
                return this.PostZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PostZipCodeField, value) != true)) {
                    this.PostZipCodeField = value;
                    this.RaisePropertyChanged("PostZipCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int PostZipCodePrintRequirement {
            get {
                return this.PostZipCodePrintRequirementField;
            }
            set {
                if ((this.PostZipCodePrintRequirementField.Equals(value) != true)) {
                    this.PostZipCodePrintRequirementField = value;
                    this.RaisePropertyChanged("PostZipCodePrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public string CountryName {
            get {
                return this.CountryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryNameField, value) != true)) {
                    this.CountryNameField = value;
                    this.RaisePropertyChanged("CountryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public int CountryNamePrintRequirement {
            get {
                return this.CountryNamePrintRequirementField;
            }
            set {
                if ((this.CountryNamePrintRequirementField.Equals(value) != true)) {
                    this.CountryNamePrintRequirementField = value;
                    this.RaisePropertyChanged("CountryNamePrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public string ReceiptNumber {
            get {
                return this.ReceiptNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptNumberField, value) != true)) {
                    this.ReceiptNumberField = value;
                    this.RaisePropertyChanged("ReceiptNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public int ReceiptNumberPrintRequirement {
            get {
                return this.ReceiptNumberPrintRequirementField;
            }
            set {
                if ((this.ReceiptNumberPrintRequirementField.Equals(value) != true)) {
                    this.ReceiptNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("ReceiptNumberPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true)) {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged("Reference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public int ReferencePrintRequirement {
            get {
                return this.ReferencePrintRequirementField;
            }
            set {
                if ((this.ReferencePrintRequirementField.Equals(value) != true)) {
                    this.ReferencePrintRequirementField = value;
                    this.RaisePropertyChanged("ReferencePrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string TelephoneNumber {
            get {
                return this.TelephoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TelephoneNumberField, value) != true)) {
                    this.TelephoneNumberField = value;
                    this.RaisePropertyChanged("TelephoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public int TelephoneNumberPrintRequirement {
            get {
                return this.TelephoneNumberPrintRequirementField;
            }
            set {
                if ((this.TelephoneNumberPrintRequirementField.Equals(value) != true)) {
                    this.TelephoneNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("TelephoneNumberPrintRequirement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string CorporateRegistrationNumber {
            get {
                return this.CorporateRegistrationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CorporateRegistrationNumberField, value) != true)) {
                    this.CorporateRegistrationNumberField = value;
                    this.RaisePropertyChanged("CorporateRegistrationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public int CorporateRegistrationNumberPrintRequirement {
            get {
                return this.CorporateRegistrationNumberPrintRequirementField;
            }
            set {
                if ((this.CorporateRegistrationNumberPrintRequirementField.Equals(value) != true)) {
                    this.CorporateRegistrationNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("CorporateRegistrationNumberPrintRequirement");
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
