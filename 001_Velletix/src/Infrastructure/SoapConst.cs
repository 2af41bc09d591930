/*
 * Holds the XML prefixes and namespace URIs used when building SOAP envelopes, plus the action URI
 * for each integration service operation.
 */
namespace Velletix.Infrastructure
{
    public static class SoapConst
    {
        // SOAP constants
        public const string PREFIX_SOAP = "soap";
        /// <summary>
        /// Each prefix is paired with its namespace below in XMLSerializer.GetNamespaces.
        /// </summary>
        public const string PREFIX_INT = "int";
        public const string PREFIX_WSA = "wsa";
        /// <summary>
        /// SOAP 1.2 envelope namespace, which matches the application/soap+xml content type used by
        /// Http.Post.
        /// </summary>
        public const string NAMESPACE_SOAP = "http://www.w3.org/2003/05/soap-envelope";
        public const string NAMESPACE_INT = "http://velletix.com/axept/terminal/integration";
        /// <summary>
        /// WS-Addressing namespace.
        /// </summary>
        public const string NAMESPACE_WSA = "http://www.w3.org/2005/08/addressing";
        /// <summary>
        /// Private, so only the composed constants are visible; each ACTION value is this base plus
        /// an operation name, for example ACTION_LOGON ends in PerformLogOn.
        /// </summary>
        private const string baseActionUrl = "http://velletix.com/axept/terminal/integration/IStandardIntegrationService/";

        public const string ACTION_LOGON = baseActionUrl + "PerformLogOn";
        public const string ACTION_LOGOFF = baseActionUrl + "PerformLogOff";        
        public const string ACTION_TRANSACTION_MANAGER = baseActionUrl + "RetrieveTransactionManagers";
        public const string ACTION_TRANSACTION_START = baseActionUrl + "StartTransaction";
        public const string ACTION_TRANSACTION_CANCEL = baseActionUrl + "CancelTransaction";
        public const string ACTION_TRANSACTION_GET = baseActionUrl + "RetrieveTransaction";
        public const string ACTION_STATUS = baseActionUrl + "RetrieveStatus";
        public const string ACTION_PAYMENT_START = baseActionUrl + "StartPayment";
    }
}
