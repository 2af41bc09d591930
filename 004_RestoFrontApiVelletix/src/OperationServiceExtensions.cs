/*
 * Extends IOperationService with a method that authenticates with the plugin user's fixed pin and
 * returns the credentials. A failed authentication is logged as a warning and then rethrown.
 */
using System;
using Resto.Front.Api.Data.Security;

namespace Resto.Front.Api.Velletix
{
    static class OperationServiceExtensions
    {
        const string Pin = "<plugin-user-pin>";

        public static ICredentials GetCredentials(this IOperationService operationService)
        {
            if (operationService == null)
            {
                throw new ArgumentNullException(nameof(operationService));
            }

            try
            {
              return operationService.AuthenticateByPin(Pin);
            }
            catch (Exceptions.AuthenticationException)
            {
                PluginContext.Log.Warn("Cannot authenticate. Check pin for plugin user.");
                // The exception is rethrown unchanged, so a caller such as AddDonationToOrder
                // fails with the authentication error itself.
                throw;
            }
        }
    }
}
