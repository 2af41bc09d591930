/*
 * Update manager states; NotSet is 0, the default, distinct from Idle.
 */
namespace Velletix.Integration
{
    public enum UpdateManagerStatus
    {
        NotSet,
        Initialized,
        Idle,
        CheckingForDownloads,
        Stopped,
        ApplyingUpdate
    }
}
