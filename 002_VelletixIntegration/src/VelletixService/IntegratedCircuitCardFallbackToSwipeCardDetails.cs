#pragma warning disable 1591

namespace Velletix.Integration.VelletixService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IntegratedCircuitCardFallbackToSwipeCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class IntegratedCircuitCardFallbackToSwipeCardDetails : CardDetailsBaseClass {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CardIssueNumberField;
        
        private int CardIssueNumberPrintRequirementField;
        
        private string CardSchemeNameField;
        
        private int CardSchemeNamePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ExpiryDateField;
        
        private int ExpiryDatePrintRequirementField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string StartDateField;
        
        private int StartDatePrintRequirementField;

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

#pragma warning restore 1591
