/*
 * Payment lifecycle states; NotSet is 0, IsCreated 1, IsBeingCancelled 5.
 */
namespace Velletix.Integration
{
    public enum VelletixPaymentStatus
    {
        NotSet,
        IsCreated,
        InProgress,
        IsCompleted,
        IsCancelled,
        IsBeingCancelled,
    }
}
