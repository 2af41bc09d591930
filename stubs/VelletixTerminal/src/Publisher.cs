// Stand-in of the terminal's publisher, the duplex service that pushes the terminal's changes: the
// operations and callbacks the plugin's PublisherClient and its callback instance use, with the
// names, namespace and actions of part 002's Services/IPublisher.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Velletix.Integration.VelletixService;
using static VelletixTerminal.Contract;

namespace VelletixTerminal
{
    [ServiceContract(Name = "IPublisher", Namespace = PublisherNs, SessionMode = SessionMode.Required, CallbackContract = typeof(IPublisherCallback))]
    public interface IPublisher
    {
        [OperationContract(Action = PublisherOp + "Subscribe", ReplyAction = PublisherOp + "SubscribeResponse")]
        void Subscribe(string eventOperation);

        [OperationContract(Action = PublisherOp + "Unsubscribe", ReplyAction = PublisherOp + "UnsubscribeResponse")]
        void Unsubscribe(string eventOperation);
    }

    public interface IPublisherCallback
    {
        [OperationContract(IsOneWay = true, Action = PublisherOp + "OnUpdateManagerChanged")]
        void OnUpdateManagerChanged(UpdateManager updateManager);

        [OperationContract(IsOneWay = true, Action = PublisherOp + "OnDownloadManagerChanged")]
        void OnDownloadManagerChanged(DownloadManager downloadManager);
    }

    /// <summary>
    /// Keeps each subscriber's callback channel under the event's name, one a session, and pushes
    /// to the channels that are still open.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Publisher : IPublisher
    {
        readonly Dictionary<(string Event, string Session), IPublisherCallback> _subscribers = new Dictionary<(string, string), IPublisherCallback>();

        public void Subscribe(string eventOperation)
        {
            lock (_subscribers)
                _subscribers[(eventOperation, OperationContext.Current.SessionId)] = OperationContext.Current.GetCallbackChannel<IPublisherCallback>();
        }

        public void Unsubscribe(string eventOperation)
        {
            lock (_subscribers)
                _subscribers.Remove((eventOperation, OperationContext.Current.SessionId));
        }

        /// <summary>
        /// Calls the event's subscribers; a channel that is closed, faulted or fails the call is dropped.
        /// </summary>
        public void Push(string eventOperation, Action<IPublisherCallback> callback)
        {
            KeyValuePair<(string Event, string Session), IPublisherCallback>[] subscribers;
            lock (_subscribers)
                subscribers = _subscribers.Where(s => s.Key.Event == eventOperation).ToArray();
            foreach (var subscriber in subscribers)
            {
                try
                {
                    if (((ICommunicationObject)subscriber.Value).State == CommunicationState.Opened)
                    {
                        callback(subscriber.Value);
                        continue;
                    }
                }
                catch (Exception e) when (e is CommunicationException || e is TimeoutException || e is ObjectDisposedException)
                {
                }
                lock (_subscribers)
                    _subscribers.Remove(subscriber.Key);
            }
        }
    }
}
