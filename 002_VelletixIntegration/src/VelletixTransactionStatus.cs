/*
 * Transaction states 0 to 7; BeingCancelled (5) and Cancelling (6) are separate.
 */
namespace Velletix.Integration
{
    public enum VelletixTransactionStatus
    {
        NotSet,
        Created,
        InProgress,
        Completed,
        Cancelled,
        BeingCancelled,
        Cancelling,
        Fail
    }
}
