/*
 * Exception carrying a numeric error code that defaults to zero, plus either a plain-text inner
 * message or a wrapped inner exception, depending on which constructor is used.
 */
using System;

namespace Velletix.Exceptions
{
    [Serializable]
    public class VelletixOperationException : AggregateException
    {
        public int ErrorCode { get; }
        /// <summary>
        /// Set only by the constructor taking a string innerMessage; null otherwise.
        /// </summary>
        public string InnerMessage { get; }
        public VelletixOperationException(string message, int errorCode = 0) 
        :base(message)
        {
            this.ErrorCode = errorCode;
        }

        public VelletixOperationException(string message, string innerMessage, int errorCode = 0)
        : base(message)
        {
            this.ErrorCode = errorCode;
            this.InnerMessage = innerMessage;
        }

        /// <summary>
        /// The wrapped exception goes into AggregateException's inner exception list, not
        /// InnerMessage.
        /// </summary>
        public VelletixOperationException(string message, Exception innerException, int errorCode = 0)
            : base(message, innerException)
        {
            this.ErrorCode = errorCode;
        }
    }
}
