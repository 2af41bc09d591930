using System;

/// <summary>
///     Exceptions related to the Velletix Infrastructure.
/// </summary>
namespace Velletix.Exceptions
{
    /// <summary>
    ///     User cancelled a process.
    /// </summary>
    [Serializable]
    public class VelletixOperationCancelled : AggregateException
    {
        /// <param name="message">The message that describes the error.</param>
        public VelletixOperationCancelled(string message) : base(message)
        {
        }

        /// <param name="message">The message that describes the error.</param>
        public VelletixOperationCancelled(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
