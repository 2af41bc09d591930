namespace Velletix.Integration.VelletixService {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IntegratedCircuitCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class IntegratedCircuitCardDetails : CardDetailsBaseClass {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationEffectiveDateField;
        
        private int ApplicationEffectiveDatePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationExpirationDateField;
        
        private int ApplicationExpirationDatePrintRequirementField;
        
        private string ApplicationIdentifierField;
        
        private int ApplicationIdentifierPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationLabelField;
        
        private int ApplicationLabelPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationPrimaryAccountNumberSequenceNumberField;

        private int ApplicationPrimaryAccountNumberSequenceNumberPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationPreferredNameField;

        private int ApplicationPreferredNamePrintRequirementField;
        
        private string CardholderVerificationMethodResultField;

        private int CardholderVerificationMethodResultPrintRequirementField;
        
        private string CryptogramInformationDataField;

        private int CryptogramInformationDataPrintRequirementField;
        
        private string TerminalVerificationResultField;

        private int TerminalVerificationResultPrintRequirementField;
        
        private string TransactionStatusInformationField;

        private int IssuerCodeTableIndexPrintRequirementField;

        private int TransactionStatusInformationPrintRequirementField;

        private string IssuerCodeTableIndexField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationEffectiveDate {
            get {
                return this.ApplicationEffectiveDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationEffectiveDateField, value) != true)) {
                    this.ApplicationEffectiveDateField = value;
                    this.RaisePropertyChanged("ApplicationEffectiveDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ApplicationEffectiveDatePrintRequirement {
            get {
                return this.ApplicationEffectiveDatePrintRequirementField;
            }
            set {
                if ((this.ApplicationEffectiveDatePrintRequirementField.Equals(value) != true)) {
                    this.ApplicationEffectiveDatePrintRequirementField = value;
                    this.RaisePropertyChanged("ApplicationEffectiveDatePrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationExpirationDate {
            get {
                return this.ApplicationExpirationDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationExpirationDateField, value) != true)) {
                    this.ApplicationExpirationDateField = value;
                    this.RaisePropertyChanged("ApplicationExpirationDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ApplicationExpirationDatePrintRequirement {
            get {
                return this.ApplicationExpirationDatePrintRequirementField;
            }
            set {
                if ((this.ApplicationExpirationDatePrintRequirementField.Equals(value) != true)) {
                    this.ApplicationExpirationDatePrintRequirementField = value;
                    this.RaisePropertyChanged("ApplicationExpirationDatePrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ApplicationIdentifier {
            get {
                return this.ApplicationIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationIdentifierField, value) != true)) {
                    this.ApplicationIdentifierField = value;
                    this.RaisePropertyChanged("ApplicationIdentifier");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ApplicationIdentifierPrintRequirement {
            get {
                return this.ApplicationIdentifierPrintRequirementField;
            }
            set {
                if ((this.ApplicationIdentifierPrintRequirementField.Equals(value) != true)) {
                    this.ApplicationIdentifierPrintRequirementField = value;
                    this.RaisePropertyChanged("ApplicationIdentifierPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationLabel {
            get {
                return this.ApplicationLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationLabelField, value) != true)) {
                    this.ApplicationLabelField = value;
                    this.RaisePropertyChanged("ApplicationLabel");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ApplicationLabelPrintRequirement {
            get {
                return this.ApplicationLabelPrintRequirementField;
            }
            set {
                if ((this.ApplicationLabelPrintRequirementField.Equals(value) != true)) {
                    this.ApplicationLabelPrintRequirementField = value;
                    this.RaisePropertyChanged("ApplicationLabelPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationPrimaryAccountNumberSequenceNumber {
            get {
                return this.ApplicationPrimaryAccountNumberSequenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationPrimaryAccountNumberSequenceNumberField, value) != true)) {
                    this.ApplicationPrimaryAccountNumberSequenceNumberField = value;
                    this.RaisePropertyChanged("ApplicationPrimaryAccountNumberSequenceNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ApplicationPrimaryAccountNumberSequenceNumberPrintRequirement {
            get {
                return this.ApplicationPrimaryAccountNumberSequenceNumberPrintRequirementField;
            }
            set {
                if ((this.ApplicationPrimaryAccountNumberSequenceNumberPrintRequirementField.Equals(value) != true)) {
                    this.ApplicationPrimaryAccountNumberSequenceNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("ApplicationPrimaryAccountNumberSequenceNumberPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string ApplicationPreferredName {
            get {
                return this.ApplicationPreferredNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationPreferredNameField, value) != true)) {
                    this.ApplicationPreferredNameField = value;
                    this.RaisePropertyChanged("ApplicationPreferredName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int ApplicationPreferredNamePrintRequirement {
            get {
                return this.ApplicationPreferredNamePrintRequirementField;
            }
            set {
                if ((this.ApplicationPreferredNamePrintRequirementField.Equals(value) != true)) {
                    this.ApplicationPreferredNamePrintRequirementField = value;
                    this.RaisePropertyChanged("ApplicationPreferredNamePrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public string CardholderVerificationMethodResult {
            get {
                return this.CardholderVerificationMethodResultField;
            }
            set {
                if ((object.ReferenceEquals(this.CardholderVerificationMethodResultField, value) != true)) {
                    this.CardholderVerificationMethodResultField = value;
                    this.RaisePropertyChanged("CardholderVerificationMethodResult");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public int CardholderVerificationMethodResultPrintRequirement {
            get {
                return this.CardholderVerificationMethodResultPrintRequirementField;
            }
            set {
                if ((this.CardholderVerificationMethodResultPrintRequirementField.Equals(value) != true)) {
                    this.CardholderVerificationMethodResultPrintRequirementField = value;
                    this.RaisePropertyChanged("CardholderVerificationMethodResultPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public string CryptogramInformationData {
            get {
                return this.CryptogramInformationDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CryptogramInformationDataField, value) != true)) {
                    this.CryptogramInformationDataField = value;
                    this.RaisePropertyChanged("CryptogramInformationData");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public int CryptogramInformationDataPrintRequirement {
            get {
                return this.CryptogramInformationDataPrintRequirementField;
            }
            set {
                if ((this.CryptogramInformationDataPrintRequirementField.Equals(value) != true)) {
                    this.CryptogramInformationDataPrintRequirementField = value;
                    this.RaisePropertyChanged("CryptogramInformationDataPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public string TerminalVerificationResult {
            get {
                return this.TerminalVerificationResultField;
            }
            set {
                if ((object.ReferenceEquals(this.TerminalVerificationResultField, value) != true)) {
                    this.TerminalVerificationResultField = value;
                    this.RaisePropertyChanged("TerminalVerificationResult");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int TerminalVerificationResultPrintRequirement {
            get {
                return this.TerminalVerificationResultPrintRequirementField;
            }
            set {
                if ((this.TerminalVerificationResultPrintRequirementField.Equals(value) != true)) {
                    this.TerminalVerificationResultPrintRequirementField = value;
                    this.RaisePropertyChanged("TerminalVerificationResultPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public string TransactionStatusInformation {
            get {
                return this.TransactionStatusInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionStatusInformationField, value) != true)) {
                    this.TransactionStatusInformationField = value;
                    this.RaisePropertyChanged("TransactionStatusInformation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public int IssuerCodeTableIndexPrintRequirement {
            get {
                return this.IssuerCodeTableIndexPrintRequirementField;
            }
            set {
                if ((this.IssuerCodeTableIndexPrintRequirementField.Equals(value) != true)) {
                    this.IssuerCodeTableIndexPrintRequirementField = value;
                    this.RaisePropertyChanged("IssuerCodeTableIndexPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public int TransactionStatusInformationPrintRequirement {
            get {
                return this.TransactionStatusInformationPrintRequirementField;
            }
            set {
                if ((this.TransactionStatusInformationPrintRequirementField.Equals(value) != true)) {
                    this.TransactionStatusInformationPrintRequirementField = value;
                    this.RaisePropertyChanged("TransactionStatusInformationPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=21)]
        public string IssuerCodeTableIndex {
            get {
                return this.IssuerCodeTableIndexField;
            }
            set {
                if ((object.ReferenceEquals(this.IssuerCodeTableIndexField, value) != true)) {
                    this.IssuerCodeTableIndexField = value;
                    this.RaisePropertyChanged("IssuerCodeTableIndex");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SwipeCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class SwipeCardDetails : CardDetailsBaseClass {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardIssueNumberField;
        
        private int CardIssueNumberPrintRequirementField;
        
        private string CardSchemeNameField;

        private int CardSchemeNamePrintRequirementField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpiryDateField;
        
        private int ExpiryDatePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StartDateField;

        private int StartDatePrintRequirementField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardIssueNumber {
            get {
                return this.CardIssueNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CardIssueNumberField, value) != true)) {
                    this.CardIssueNumberField = value;
                    this.RaisePropertyChanged("CardIssueNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CardIssueNumberPrintRequirement {
            get {
                return this.CardIssueNumberPrintRequirementField;
            }
            set {
                if ((this.CardIssueNumberPrintRequirementField.Equals(value) != true)) {
                    this.CardIssueNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("CardIssueNumberPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpiryDate {
            get {
                return this.ExpiryDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpiryDateField, value) != true)) {
                    this.ExpiryDateField = value;
                    this.RaisePropertyChanged("ExpiryDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ExpiryDatePrintRequirement {
            get {
                return this.ExpiryDatePrintRequirementField;
            }
            set {
                if ((this.ExpiryDatePrintRequirementField.Equals(value) != true)) {
                    this.ExpiryDatePrintRequirementField = value;
                    this.RaisePropertyChanged("ExpiryDatePrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((object.ReferenceEquals(this.StartDateField, value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int StartDatePrintRequirement {
            get {
                return this.StartDatePrintRequirementField;
            }
            set {
                if ((this.StartDatePrintRequirementField.Equals(value) != true)) {
                    this.StartDatePrintRequirementField = value;
                    this.RaisePropertyChanged("StartDatePrintRequirement");
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyedCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class KeyedCardDetails : CardDetailsBaseClass {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardIssueNumberField;
        
        private int CardIssueNumberPrintRequirementField;
        
        private string CardSchemeNameField;
        
        private int CardSchemeNamePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpiryDateField;
        
        private int ExpiryDatePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StartDateField;
        
        private int StartDatePrintRequirementField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardIssueNumber {
            get {
                return this.CardIssueNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CardIssueNumberField, value) != true)) {
                    this.CardIssueNumberField = value;
                    this.RaisePropertyChanged("CardIssueNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CardIssueNumberPrintRequirement {
            get {
                return this.CardIssueNumberPrintRequirementField;
            }
            set {
                if ((this.CardIssueNumberPrintRequirementField.Equals(value) != true)) {
                    this.CardIssueNumberPrintRequirementField = value;
                    this.RaisePropertyChanged("CardIssueNumberPrintRequirement");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpiryDate {
            get {
                return this.ExpiryDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpiryDateField, value) != true)) {
                    this.ExpiryDateField = value;
                    this.RaisePropertyChanged("ExpiryDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ExpiryDatePrintRequirement {
            get {
                return this.ExpiryDatePrintRequirementField;
            }
            set {
                if ((this.ExpiryDatePrintRequirementField.Equals(value) != true)) {
                    this.ExpiryDatePrintRequirementField = value;
                    this.RaisePropertyChanged("ExpiryDatePrintRequirement");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((object.ReferenceEquals(this.StartDateField, value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int StartDatePrintRequirement {
            get {
                return this.StartDatePrintRequirementField;
            }
            set {
                if ((this.StartDatePrintRequirementField.Equals(value) != true)) {
                    this.StartDatePrintRequirementField = value;
                    this.RaisePropertyChanged("StartDatePrintRequirement");
                }
            }
        }
    }
}
