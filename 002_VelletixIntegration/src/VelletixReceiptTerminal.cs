/*
 * Identifies the terminal and card acceptor on a receipt.
 */
namespace Velletix.Integration
{
    public class VelletixReceiptTerminal
    {
        public string TerminalId { get; set; }
        public string CardAcceptorNumber { get; set; }
        public string Name { get; set; }
    }
}
