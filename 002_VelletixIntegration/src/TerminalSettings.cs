/*
 * Holds the terminal connection and logon values. BaseService reads UserId, Pin and DepartmentId
 * from its ITerminalSettings to log on.
 */
using Velletix.Integration.Interfaces;

namespace Velletix.Integration
{
    public class TerminalSettings : ITerminalSettings
    {
        public string Address { get; set; }
        public string Pin { get; set; }
        public string UserId { get; set; }
        public string DepartmentId { get; set; }
        public int CurrencyId { get; set; }
        public int TransactionTimeout { get; set; }
    }
}
