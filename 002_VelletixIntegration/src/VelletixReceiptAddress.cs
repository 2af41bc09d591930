namespace Velletix.Integration
{
    /// <summary>
    /// Retailer's address as printed on a receipt.
    /// </summary>
    public class VelletixReceiptAddress
    {
        public string Country { get; set; }
        public string State { get; set; }
        public string TownCity { get; set; }
        public string ZipCode { get; set; }
    }
}
