using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// SOAP 1.2 Fault body: the reason text and the detail.
    /// </summary>
    [XmlRoot(ElementName = "Fault", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class ErrorResponse
    {
        /// <summary>
        /// Each element has to carry the SOAP 1.2 envelope namespace. An element in any other
        /// namespace is skipped, and the property stays null.
        /// </summary>
        [XmlElement(ElementName = "Reason", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public ErrorReasonResponse Reason { get; set; }

        [XmlElement(ElementName = "Detail", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public ErrorDetailResponse Detail { get; set; }
    }

    /// <summary>
    /// XmlRoot counts only when this type is the root being read. When nested, the parent's
    /// XmlElement decides the name.
    /// </summary>
    [XmlRoot(ElementName = "Reason", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class ErrorReasonResponse
    {
        /// <summary>
        /// The xml:lang attribute of Text isn't mapped, so it is ignored.
        /// </summary>
        [XmlElement(ElementName = "Text", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public ErrorTextResponse ErrorMessage { get; set; }
    }

    [XmlRoot(ElementName = "Text", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class ErrorTextResponse
    {
        [XmlText]
        public string Text { get; set; }
    }
}
