#pragma warning disable 1591

namespace Velletix.Integration.VelletixService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactlessEmvCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class ContactlessEmvCardDetails : CardDetailsBaseClass {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ApplicationEffectiveDateField;
        
        private int ApplicationEffectiveDatePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ApplicationExpirationDateField;
        
        private int ApplicationExpirationDatePrintRequirementField;
        
        private string ApplicationIdentifierField;
        
        private int ApplicationIdentifierPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ApplicationLabelField;
        
        private int ApplicationLabelPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ApplicationPrimaryAccountNumberSequenceNumberField;
        
        private int ApplicationPrimaryAccountNumberSequenceNumberPrintRequirementField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ApplicationPreferredNameField;
        
        private int ApplicationPreferredNamePrintRequirementField;
        
        private string CardholderVerificationMethodResultField;
        
        private int CardholderVerificationMethodResultPrintRequirementField;
        
        private string CryptogramInformationDataField;
        
        private int CryptogramInformationDataPrintRequirementField;
        
        private string TerminalVerificationResultField;
        
        private int TerminalVerificationResultPrintRequirementField;
        
        private string TransactionStatusInformationField;
        
        private int TransactionStatusInformationPrintRequirementField;
        
        private string IssuerCodeTableIndexField;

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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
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
}

#pragma warning restore 1591
