/*
 * Request payload with no elements, so only its SOAP action and its XmlRoot name reach the
 * envelope.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName="RetrieveReportManagers", Namespace="http://velletix.com/axept/terminal/integration")]
    public class RetrieveReportManagers : ISoapAction
    {
        /// <summary>
        /// XmlIgnore keeps Action out of the body. The envelope puts it in the header instead.
        /// </summary>
        [XmlIgnore]
        public string Action => "http://velletix.com/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManagers";
    }
}
