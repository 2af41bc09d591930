/*
 * Maps the RetrieveReportManagers reply as a nested chain. The response holds a Result, which
 * holds one ReportManager with an Id and a Status, which holds a ReportManagerStatus and a
 * ReasonCode. The two leaf classes keep their element text as strings in the reportmanager
 * namespace, while the outer levels use the integration namespace. Any level stays null when its
 * element is missing.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
	
    /// <summary>
    /// XmlText puts the element's text content into Text. The attribute captures an
    /// xmlns:ReportManager declaration if one is present.
    /// </summary>
    [XmlRoot(ElementName="ReportManagerStatus", Namespace="http://velletix.com/axept/terminal/integration/reportmanager")]
    public class ReportManagerStatus
    {
		[XmlAttribute(AttributeName="ReportManager", Namespace="http://www.w3.org/2000/xmlns/")]
		public string ReportManager { get; set; }
		
		[XmlText]
		public string Text { get; set; }
	}
    
    /// <summary>
    /// Shaped like ReportManagerStatus, so a reason code's text is kept as a raw string.
    /// </summary>
    [XmlRoot(ElementName="ReasonCode", Namespace="http://velletix.com/axept/terminal/integration/reportmanager")]
    public class ReasonCode
    {
		[XmlAttribute(AttributeName="ReportManager", Namespace="http://www.w3.org/2000/xmlns/")]
		public string ReportManager { get; set; }
		
		[XmlText]
		public string Text { get; set; }
	}
    
    [XmlRoot(ElementName="Status", Namespace="http://velletix.com/axept/terminal/integration")]
    public class Status
    {
		/// <summary>
		/// These children bind only if the XML places them in the reportmanager namespace, not the
		/// parent's namespace.
		/// </summary>
		[XmlElement(ElementName="ReportManagerStatus", Namespace="http://velletix.com/axept/terminal/integration/reportmanager")]
		public ReportManagerStatus ReportManagerStatus { get; set; }
		
		[XmlElement(ElementName="ReasonCode", Namespace="http://velletix.com/axept/terminal/integration/reportmanager")]
		public ReasonCode ReasonCode { get; set; }
	}
    
    [XmlRoot(ElementName="ReportManager", Namespace="http://velletix.com/axept/terminal/integration")]
    public class ReportManager
    {
		[XmlElement(ElementName="Id", Namespace="http://velletix.com/axept/terminal/integration")]
		public string Id { get; set; }
		
		[XmlElement(ElementName="Status", Namespace="http://velletix.com/axept/terminal/integration")]
		public Status Status { get; set; }
	}
    
    [XmlRoot(ElementName="RetrieveReportManagersResult", Namespace="http://velletix.com/axept/terminal/integration")]
    public class RetrieveReportManagersResult
    {
		/// <summary>
		/// Holds a single ReportManager, not a list.
		/// </summary>
		[XmlElement(ElementName="ReportManager", Namespace="http://velletix.com/axept/terminal/integration")]
		public ReportManager ReportManager { get; set; }
	}
    
    [XmlRoot(ElementName="RetrieveReportManagersResponse", Namespace="http://velletix.com/axept/terminal/integration")]
    public class RetrieveReportManagersResponse
    {
		[XmlElement(ElementName="RetrieveReportManagersResult", Namespace="http://velletix.com/axept/terminal/integration")]
		public RetrieveReportManagersResult RetrieveReportManagersResult { get; set; }
		
		/// <summary>
		/// Captures the xmlns:Integration declaration value on the response element.
		/// </summary>
		[XmlAttribute(AttributeName="Integration", Namespace="http://www.w3.org/2000/xmlns/")]
		public string Integration { get; set; }
	}	
}
