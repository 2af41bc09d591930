/*
 * Payload for the StartGenerateReport SOAP action. It holds an id string and a reportDetails
 * element whose ReportType sits in the reportmanager namespace, not the integration namespace of
 * its parent.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName="reportDetails", Namespace="http://velletix.com/axept/terminal/integration")]
    public class ReportDetails
    {
		[XmlElement(ElementName="ReportType", Namespace="http://velletix.com/axept/terminal/integration/reportmanager")]
		public string ReportType { get; set; }
	}
    
    [XmlRoot(ElementName="StartGenerateReport", Namespace="http://velletix.com/axept/terminal/integration")]
    public class StartGenerateReport: ISoapAction
    {
        [XmlIgnore]
        public string Action => "http://velletix.com/axept/terminal/integration/IStandardIntegrationService/StartGenerateReport";

        /// <summary>
        /// The element name is lowercase id. A null Id is left out of the XML.
        /// </summary>
        [XmlElement(ElementName="id", Namespace="http://velletix.com/axept/terminal/integration")]
		public string Id { get; set; }
		
		/// <summary>
		/// The initializer ensures the reportDetails element is written even when ReportType is
		/// unset.
		/// </summary>
		[XmlElement(ElementName="reportDetails", Namespace="http://velletix.com/axept/terminal/integration")]
		public ReportDetails ReportDetails { get; set; } = new ReportDetails();
	}	
}
