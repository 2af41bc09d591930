namespace Velletix.SOAP
{
    /// <summary>
    /// События ИТ-шлюза (SOAP-сервис перевода устройства в АРМ ТВСП)
    /// </summary>
    public static class SoapConst
    {
        /// <summary>
        /// Every action below is this base plus the operation name, so a new action needs only its
        /// operation name, for example base plus "PerformLogOn".
        /// </summary>
        private const string baseActionUrl = "http://velletix.com/axept/terminal/integration/IStandardIntegrationService/";

        /// <summary>
        /// Вход пользователя в ЭТО
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_LOGON = baseActionUrl + "PerformLogOn";

        /// <summary>
        /// Выход пользователя в ЭТО
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_LOGOFF = baseActionUrl + "PerformLogOff";

        /// <summary>
        /// Получить ТХ
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_TRANSACTION_MANAGER = baseActionUrl + "RetrieveTransactionManagers";

        /// <summary>
        /// Проверка подписи между ЭТО и АРМ ТВСП
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_PROCESSING_DECISION_MADE_CARDHOLDER_SIGNATURE_VERIFICATION = baseActionUrl + "ProcessingDecisionMadeCardholderSignatureVerification";

        /// <summary>
        /// Голосовая авторизация
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_PROCESSING_DECISION_MADE_CARDHOLDER_VOICE_REFERRAL = baseActionUrl + "ProcessingDecisionMadeVoiceReferral";

        /// <summary>
        /// Старт транзакции
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_TRANSACTION_START = baseActionUrl + "StartTransaction";

        /// <summary>
        /// Отмена транзакции
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_TRANSACTION_CANCEL = baseActionUrl + "CancelTransaction";

        /// <summary>
        /// Получить транзакцию
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_TRANSACTION_GET = baseActionUrl + "RetrieveTransaction";

        /// <summary>
        /// Получить статус
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_STATUS = baseActionUrl + "RetrieveStatus";

        /// <summary>
        /// Старт платежа
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_PAYMENT_START = baseActionUrl + "StartPayment";

        /// <summary>
        /// Получить менеджеры отчетов
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_RETRIEVE_REPORT_MANAGER = baseActionUrl + "RetrieveReportManagers";

        /// <summary>
        /// Старт отчета
        /// Действие SOAP-запроса
        /// </summary>
        public const string ACTION_START_REPORT = baseActionUrl + "StartGenerateReport";

        /// <summary>
        /// Prefixes are only the names written into the envelope; each pairs with the NAMESPACE
        /// constant of the same suffix.
        /// </summary>
        public const string PREFIX_SOAP = "soap";

        /// <summary>
        /// Pairs with NAMESPACE_INT, the same namespace the entity attributes repeat as literals,
        /// so both must change together.
        /// </summary>
        public const string PREFIX_INT = "int";

        /// <summary>
        /// Prefix for the addressing headers that carry the action and destination.
        /// </summary>
        public const string PREFIX_WSA = "wsa";

        /// <summary>
        /// SOAP 1.2 envelope namespace; a SOAP 1.1 envelope namespace would not match it.
        /// </summary>
        public const string NAMESPACE_SOAP = "http://www.w3.org/2003/05/soap-envelope";

        /// <summary>
        /// Must equal the namespace in every XmlRoot and XmlElement attribute of the entities, or
        /// elements land in the wrong namespace.
        /// </summary>
        public const string NAMESPACE_INT = "http://velletix.com/axept/terminal/integration";

        /// <summary>
        /// WS-Addressing namespace used for the action header required alongside SOAP 1.2.
        /// </summary>
        public const string NAMESPACE_WSA = "http://www.w3.org/2005/08/addressing";
    }
}
