namespace Velletix.Integration.Interfaces
{

    /// <summary>
    /// Support Velletix Terminal Settings
    /// </summary>
    public interface ITerminalSettings
    {
        /// <summary>
        /// URL to the terminal Velletix service.
        /// </summary>
        string Address {
            get;
            set;
        }

        /// <summary>
        /// ISO3 Currency Code.
        /// </summary>
        int CurrencyId {
            get;
            set;
        }

        /// <summary>
        /// Department used for the transaction, held as a string.
        /// </summary>
        string DepartmentId
        {
            get;
            set;
        }

        /// <summary>
        /// Pin
        /// </summary>
        string Pin {
            get;
            set;
        }

        /// <summary>
        /// Username, or User ID.
        /// </summary>
        string UserId {
            get;
            set;
        }

        /// <summary>
        /// Transaction timeout as a bare int; no unit is stated here.
        /// </summary>
        int TransactionTimeout { get; set; }
    }
}
