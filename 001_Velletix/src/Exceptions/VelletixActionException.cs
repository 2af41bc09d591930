/*
 * Exception that pairs an error message with an action string, handed to AggregateException
 * without inner exceptions.
 */
using System;

namespace Velletix.Exceptions
{
    [Serializable]
    public class VelletixActionException : AggregateException
    {
        public string Action { get; }
        public VelletixActionException(string message,  string action)
        :base(message)
        {
            this.Action = action;
        }
    }
}
