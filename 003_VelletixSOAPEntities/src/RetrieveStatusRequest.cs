/*
 * Empty RetrieveStatus request. Through the envelope's overrides, its XmlRoot name, not its class
 * name, becomes the Body element.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [Serializable]
    [XmlRoot(ElementName="RetrieveStatus", Namespace="http://velletix.com/axept/terminal/integration")]
    public class RetrieveStatusRequest : ISoapAction
    {
        /// <summary>
        /// Excluded from the XML, and read by the envelope constructor for the header action.
        /// </summary>
        [XmlIgnore]
        public string Action => "http://velletix.com/axept/terminal/integration/IStandardIntegrationService/RetrieveStatus";
    }
}
