// Stand-in of the front's API (the till program that loads the plugin): the exceptions the plugin
// catches or throws, and the plugin attribute the front reads.
using System;

namespace Resto.Front.Api.Exceptions
{
    /// <summary>
    /// The front's licence does not cover the plugin's module.
    /// </summary>
    public class LicenseRestrictionException : Exception
    {
        public LicenseRestrictionException(string message) : base(message) { }
    }

    public class PaymentSystemRegistrationException : Exception
    {
        public PaymentSystemRegistrationException(string message) : base(message) { }
    }

    /// <summary>
    /// Thrown by a payment system: the front treats the payment as failed and shows the message.
    /// </summary>
    public class PaymentActionFailedException : Exception
    {
        public PaymentActionFailedException(string message) : base(message) { }
    }

    public class AuthenticationException : Exception
    {
        public AuthenticationException(string message) : base(message) { }
    }
}

namespace Resto.Front.Api.Attributes
{
    /// <summary>
    /// The licence module that the plugin needs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId)
        {
        }
    }
}

namespace Resto.Front.Api.Extensions
{
    public static class LogExtensions
    {
        public static void InfoFormat(this ILog log, string format, params object[] args) => log.Info(string.Format(format, args));
        public static void WarnFormat(this ILog log, string format, params object[] args) => log.Warn(string.Format(format, args));
    }
}
