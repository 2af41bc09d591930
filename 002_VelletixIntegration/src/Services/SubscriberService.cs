/*
 * Subscribes to the terminal's publisher over a WCF duplex channel and relays transaction-manager
 * changes to callers. The constructor binds this object as the callback target, and the publisher
 * calls the IPublisherCallback methods below. Only OnTransactionManagerChanged does anything,
 * raising OnChangeTransactionStatus. Open, Subscribe, Unsubscribe and GetState pass straight
 * through to the PublisherClient.
 */
using Velletix.Integration.VelletixService;
using System;
using System.ServiceModel;

namespace Velletix.Integration.Services
{
    public class SubscriberService : IPublisherCallback
    {
        private readonly PublisherClient _publisherClient;

        public event OnChangeTransactionStatus OnChangeTransactionStatus;

        public CommunicationState GetState() => _publisherClient.State;

        public void Open() => _publisherClient.Open();

        public void Subscribe(string eventName) => _publisherClient.Subscribe(eventName);
        public void Unsubscribe(string eventName) => _publisherClient.Unsubscribe(eventName);

        public SubscriberService(string url)
        {
            // Wrapping this instance in an InstanceContext routes the publisher's callback
            // messages to the methods in this class.
            InstanceContext instanceContext = new InstanceContext(this);
            instanceContext.Faulted += _callbackInstance_Faulted;

            // WSDualHttpBinding provides the two-way HTTP channel that the callbacks need.
            // Security mode None means messages carry neither transport nor message security.
            WSDualHttpBinding binding = new WSDualHttpBinding()
            {
                Security = new WSDualHttpSecurity
                {
                    Mode = WSDualHttpSecurityMode.None
                }
            };
            EndpointAddress endpointAddress = new EndpointAddress(url);
            _publisherClient = new PublisherClient(instanceContext, binding, endpointAddress);
        }

        private void _callbackInstance_Faulted(object sender, EventArgs e)
        {
        }

        #region IPublisherCallback

        public void OnCardholderPaymentDeviceChanged(CardholderPaymentDevice cardholderPaymentDevice)
        {
        }

        public void OnCardholderPaymentDeviceManagerChanged(CardholderPaymentDeviceManager cardholderPaymentDeviceManager)
        {
        }

        public void OnDownloadManagerChanged(DownloadManager downloadManager)
        {
        }

        public void OnLogUploadManagerChanged(LogUploadManager logUploadManager)
        {
        }

        public void OnPrognosticManagerChanged(PrognosticManager prognosticManager)
        {
        }

        public void OnRemainingLoggedOnIdleCountChanged(int count)
        {
        }

        public void OnReportManagerChanged(ReportManager reportManager)
        {
        }

        public void OnStatusChanged(int status)
        {
        }

        public void OnTransactionManagerChanged(TransactionManager transactionManager)
        {
            // The null-conditional invoke makes this do nothing when no handler is attached.
            OnChangeTransactionStatus?.Invoke(transactionManager);
        }

        public void OnTransactionStorageManagerChanged(TransactionStorageManager transactionStorageManager)
        {
        }

        public void OnUpdateManagerChanged(UpdateManager updateManager)
        {
        }

        public void OnUtilityStatusChanged(UtilityManagerStatusDetails utilityStatus)
        {
        }
        #endregion
    }
}
