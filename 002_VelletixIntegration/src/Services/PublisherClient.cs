using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Velletix.Integration.Services
{
    /// <summary>
    /// Duplex client of the terminal's publisher; the callbacks go to the instance context's
    /// IPublisherCallback.
    /// </summary>
    public class PublisherClient : DuplexClientBase<IPublisher>, IPublisher
    {
        /// <summary>
        /// The endpoint name has to match an endpoint defined in the application configuration.
        /// </summary>
        public PublisherClient(InstanceContext callbackInstance, string endpointConfigurationName)
            : base(callbackInstance, endpointConfigurationName)
        {
        }

        public PublisherClient(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress)
            : base(callbackInstance, binding, remoteAddress)
        {
        }

        public IPublisherCallback PublisherCallback { get; set; }

        public void Subscribe(string eventOperation)
        {
            Channel.Subscribe(eventOperation);
        }

        public Task SubscribeAsync(string eventOperation)
        {
            // Runs the blocking channel call on a thread-pool thread. A fault from the service
            // surfaces when the returned task is awaited, not when this method returns.
            return Task.Run(() => Channel.Subscribe(eventOperation));
        }

        public void Unsubscribe(string eventOperation)
        {
            Channel.Unsubscribe(eventOperation);
        }

        public Task UnsubscribeAsync(string eventOperation)
        {
            return Task.Run(() => Channel.Unsubscribe(eventOperation));
        }
    }
}
