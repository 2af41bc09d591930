/*
 * Service status codes; Unknown is -1000, apart from codes 10, 12, 19.
 */
namespace Velletix.Integration
{
    public enum VelletixStatus
    {
        Unknown = -1000,
        WaitingCredentials = 10,
        AvailableForProcessing = 12,
        CredentialsHaveBeenAccepted = 19,
    }
}
