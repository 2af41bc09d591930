/*
 * Receipt print requirements, numbered from 1 to 6; zero has no name.
 */
namespace Velletix.Integration
{
    public enum VelletixReceiptPrintRequirement
    {
        DiagnosticReceiptOnly = 1,
        Mandatory,
        Conditional,
        Optional,
        MandatoryNotStoredElectronically,
        OnRequest
    }
}
