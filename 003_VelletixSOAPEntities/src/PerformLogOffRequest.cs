using Velletix.SOAP.Interfaces;
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// Класс запроса для перевода устройства в АРМ Терминального Решения
    /// Выход пользователя ЭТО
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "PerformLogOff", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PerformLogOffRequest : ISoapAction
    {
        /// <summary>
        /// Ignored so the log-off body stays empty apart from the PerformLogOff root element.
        /// </summary>
        [XmlIgnore]
        public string Action { get { return SoapConst.ACTION_LOGOFF; } }
    }
}
