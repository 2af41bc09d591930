using Velletix.SOAP.Interfaces;
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// Класс входа пользователя в ЭТО для перевода устройства в АРМ Терминального Решения
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "logOnDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class LogOnDetails
    {
        /// <summary>
        /// All three values are plain strings; a null value omits its element instead of sending it
        /// empty.
        /// </summary>
        [XmlElement(ElementName = "MerchantDepartmentId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string MerchantDepartmentId { get; set; }
        /// <summary>
        /// Log-on identifier sent alongside the department id inside logOnDetails.
        /// </summary>
        [XmlElement(ElementName = "LogOnId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string LogOnId { get; set; }
        /// <summary>
        /// The password is serialised as plain text into the body, so anything that logs the
        /// request also records it.
        /// </summary>
        [XmlElement(ElementName = "LogOnPassword", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string LogOnPassword { get; set; }
    }

    /// <summary>
    /// Класс запроса для перевода устройства в АРМ Терминального Решения
    /// Вход пользователя в ЭТО
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "PerformLogOn", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PerformLogOnRequest : ISoapAction
    {
        /// <summary>
        /// Created eagerly so logOnDetails is always present in the body, even if its fields are
        /// left null.
        /// </summary>
        [XmlElement(ElementName = "logOnDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
        public LogOnDetails LogOnDetails { get; set; } = new LogOnDetails();

        /// <summary>
        /// Not serialised; only tells the caller which SOAP action header to send.
        /// </summary>
        [XmlIgnore]
        public string Action { get { return SoapConst.ACTION_LOGON; } }
    }
}
