/*
 * Transaction manager states, numbered 0 (NotSet) to 7 (IsUnavailable) in the order listed.
 */
namespace Velletix.Integration
{
    public enum VelletixTransactionManagerStatus
    {
        NotSet,
        IsProcessing,
        IsCancelling,
        IsComplete,
        IsWaitingCardAcceptorAction,
        IsWaitingCardHolderAction,
        IsExpectedToPerform,
        IsUnavailable
    }
}
