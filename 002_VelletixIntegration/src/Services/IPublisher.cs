namespace Velletix.Integration.Services
{
  using System.ServiceModel;
  using System.Threading.Tasks;

  using Velletix.Integration.VelletixService;
  
  /// <summary>
  /// Defines the <see cref="IPublisher" />.
  /// </summary>
  [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IPublisherCallback), ConfigurationName = "IPublisher", Namespace = "http://velletix.com/axept/terminal/integration")]
  public interface IPublisher
  {
    /// <summary>
    /// Gets or sets the PublisherCallback.
    /// </summary>
    IPublisherCallback PublisherCallback { get; set; }

    /// <summary>
    /// The Subscribe.
    /// </summary>
    /// <param name="eventOperation">The eventOperation<see cref="string"/>.</param>
    [OperationContract(Action = "http://velletix.com/axept/terminal/integration/IPublisher/Subscribe", ReplyAction = "http://velletix.com/axept/terminal/integration/IPublisher/SubscribeResponse")]
    void Subscribe(string eventOperation);

    /// <summary>
    /// The SubscribeAsync.
    /// </summary>
    /// <param name="eventOperation">The eventOperation<see cref="string"/>.</param>
    /// <returns>The <see cref="Task"/>.</returns>
    [OperationContract(Action = "http://velletix.com/axept/terminal/integration/IPublisher/Subscribe", ReplyAction = "http://velletix.com/axept/terminal/integration/IPublisher/SubscribeResponse")]
    Task SubscribeAsync(string eventOperation);

    /// <summary>
    /// The Unsubscribe.
    /// </summary>
    /// <param name="eventOperation">The eventOperation<see cref="string"/>.</param>
    [OperationContract(Action = "http://velletix.com/axept/terminal/integration/IPublisher/Unsubscribe", ReplyAction = "http://velletix.com/axept/terminal/integration/IPublisher/UnsubscribeResponse")]
    void Unsubscribe(string eventOperation);

    /// <summary>
    /// The UnsubscribeAsync.
    /// </summary>
    /// <param name="eventOperation">The eventOperation<see cref="string"/>.</param>
    /// <returns>The <see cref="Task"/>.</returns>
    [OperationContract(Action = "http://velletix.com/axept/terminal/integration/IPublisher/Unsubscribe", ReplyAction = "http://velletix.com/axept/terminal/integration/IPublisher/UnsubscribeResponse")]
    Task UnsubscribeAsync(string eventOperation);
  }

  /// <summary>
  /// Defines the <see cref="IPublisherCallback" />.
  /// </summary>
  public interface IPublisherCallback
  {
    /// <summary>
    /// The OnStatusChanged.
    /// </summary>
    /// <param name="status">The status<see cref="int"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnStatusChanged")]
    void OnStatusChanged(int status);

    /// <summary>
    /// The OnTransactionManagerChanged.
    /// </summary>
    /// <param name="transactionManager">The transactionManager<see cref="TransactionManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnTransactionManagerChanged")]
    void OnTransactionManagerChanged(TransactionManager transactionManager);

    /// <summary>
    /// The OnCardholderPaymentDeviceManagerChanged.
    /// </summary>
    /// <param name="cardholderPaymentDeviceManager">The cardholderPaymentDeviceManager<see cref="CardholderPaymentDeviceManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnCardholderPaymentDeviceManagerChanged")]
    void OnCardholderPaymentDeviceManagerChanged(CardholderPaymentDeviceManager cardholderPaymentDeviceManager);

    /// <summary>
    /// The OnCardholderPaymentDeviceChanged.
    /// </summary>
    /// <param name="cardholderPaymentDevice">The cardholderPaymentDevice<see cref="CardholderPaymentDevice"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnCardholderPaymentDeviceChanged")]
    void OnCardholderPaymentDeviceChanged(CardholderPaymentDevice cardholderPaymentDevice);

    /// <summary>
    /// The OnRemainingLoggedOnIdleCountChanged.
    /// </summary>
    /// <param name="count">The count<see cref="int"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnRemainingLoggedOnIdleCountChanged")]
    void OnRemainingLoggedOnIdleCountChanged(int count);

    /// <summary>
    /// The OnUpdateManagerChanged.
    /// </summary>
    /// <param name="updateManager">The updateManager<see cref="UpdateManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnUpdateManagerChanged")]
    void OnUpdateManagerChanged(UpdateManager updateManager);

    /// <summary>
    /// The OnDownloadManagerChanged.
    /// </summary>
    /// <param name="downloadManager">The downloadManager<see cref="DownloadManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnDownloadManagerChanged")]
    void OnDownloadManagerChanged(DownloadManager downloadManager);

    /// <summary>
    /// The OnTransactionStorageManagerChanged.
    /// </summary>
    /// <param name="transactionStorageManager">The transactionStorageManager<see cref="TransactionStorageManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnTransactionStorageManagerChanged")]
    void OnTransactionStorageManagerChanged(TransactionStorageManager transactionStorageManager);

    /// <summary>
    /// The OnLogUploadManagerChanged.
    /// </summary>
    /// <param name="logUploadManager">The logUploadManager<see cref="LogUploadManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnLogUploadManagerChanged")]
    void OnLogUploadManagerChanged(LogUploadManager logUploadManager);

    /// <summary>
    /// The OnReportManagerChanged.
    /// </summary>
    /// <param name="reportManager">The reportManager<see cref="ReportManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnReportManagerChanged")]
    void OnReportManagerChanged(ReportManager reportManager);

    /// <summary>
    /// The OnPrognosticManagerChanged.
    /// </summary>
    /// <param name="prognosticManager">The prognosticManager<see cref="PrognosticManager"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnPrognosticManagerChanged")]
    void OnPrognosticManagerChanged(PrognosticManager prognosticManager);

    /// <summary>
    /// The OnUtilityStatusChanged.
    /// </summary>
    /// <param name="utilityStatus">The utilityStatus<see cref="UtilityManagerStatusDetails"/>.</param>
    [OperationContract(IsOneWay = true, Action = "http://velletix.com/axept/terminal/integration/IPublisher/OnUtilityStatusChanged")]
    void OnUtilityStatusChanged(UtilityManagerStatusDetails utilityStatus);
  }
}
