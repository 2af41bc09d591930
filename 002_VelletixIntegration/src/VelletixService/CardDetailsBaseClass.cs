using System.ComponentModel;
using System.Runtime.Serialization;

namespace Velletix.Integration.VelletixService
{
    /// <summary>
    /// Base of the card-details contracts, with the plumbing their properties call.
    /// </summary>
    [DataContract(Name = "CardDetailsBaseClass", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class CardDetailsBaseClass : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds members this contract doesn't know, so an object that was received and is sent
        /// back out keeps them.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Declared on the base, so every derived card-details contract carries it. The serializer
        /// writes it ahead of the derived members.
        /// </summary>
        [DataMember]
        public string PrimaryAccountNumber { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Base of the report-data contracts, with the plumbing their properties call.
    /// </summary>
    [DataContract(Name = "ReportDataBaseClass", Namespace = "http://velletix.com/axept/terminal/integration/printing/report")]
    public class ReportDataBaseClass : IExtensibleDataObject, INotifyPropertyChanged
    {
        public ExtensionDataObject ExtensionData { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
