using System;

namespace Velletix.SOAP.Interfaces
{
    /// <summary>
    /// Интерфейс действия SOAP-запроса
    /// </summary>
    public interface ISoapAction
    {
        /// <summary>
        /// Действия SOAP-запроса
        /// </summary>
        string Action { get; }
    }
}
