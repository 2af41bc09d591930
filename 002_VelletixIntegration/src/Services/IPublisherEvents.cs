namespace Velletix.Integration.Services
{
  using System.Collections.Generic;

  using Velletix.Integration.Interfaces;
  using Velletix.Integration.VelletixService;

  /// <summary>
  /// Defines the <see cref="OnChangeTransactionStatus" />.
  /// </summary>
  /// <param name="transactionManager">The transactionManager<see cref="TransactionManager"/>.</param>
  public delegate void OnChangeTransactionStatus(TransactionManager transactionManager);

  /// <summary>
  /// Defines the <see cref="OnDeclinedPayment" />.
  /// </summary>
  /// <param name="receipts">The receipts<see cref="IEnumerable{IVelletixReceipt}"/>.</param>
  public delegate void OnDeclinedPayment(IEnumerable<IVelletixReceipt> receipts);

  /// <summary>
  /// Defines the <see cref="OnNeedPrintPaymentReceipt" />.
  /// </summary>
  /// <param name="receipts">The receipts<see cref="IEnumerable{IVelletixReceipt}"/>.</param>
  public delegate void OnNeedPrintPaymentReceipt(IEnumerable<IVelletixReceipt> receipts);

  /// <summary>
  /// Defines the <see cref="OnSignatureVerification" />.
  /// </summary>
  /// <param name="receipts">The receipts<see cref="IEnumerable{IVelletixReceipt}"/>.</param>
  /// <returns>The <see cref="bool"/>.</returns>
  public delegate bool OnSignatureVerification(IEnumerable<IVelletixReceipt> receipts);

  /// <summary>
  /// Defines the <see cref="OnTransactionStatusChange" />.
  /// </summary>
  /// <param name="statusDescription">The statusDescription<see cref="string"/>.</param>
  public delegate void OnTransactionStatusChange(string statusDescription);

  /// <summary>
  /// Defines the <see cref="OnTransactionStorageSubmission" />.
  /// </summary>
  /// <param name="summary">The summary<see cref="int"/>.</param>
  /// <param name="status">The status<see cref="TransactionStorageSubmissionStatus"/>.</param>
  public delegate void OnTransactionStorageSubmission(int summary, TransactionStorageSubmissionStatus status);

  /// <summary>
  /// Defines the <see cref="OnVoiceVerification" />.
  /// </summary>
  /// <param name="phoneNumber">The phoneNumber<see cref="string"/>.</param>
  /// <param name="accountNumber">The accountNumber<see cref="string"/>.</param>
  /// <param name="cardAcceptorNumber">The cardAcceptorNumber<see cref="string"/>.</param>
  /// <param name="terminalId">The terminalId<see cref="string"/>.</param>
  /// <returns>The <see cref="bool"/>.</returns>
  public delegate bool OnVoiceVerification(string phoneNumber, string accountNumber, string cardAcceptorNumber, string terminalId);
}
