/*
 * Report kinds; NotSet is 0, XReport 1, ZReport 2.
 */
namespace Velletix.Integration
{
    public enum VelletixReportType
    {
        NotSet,
        XReport,
        ZReport
    }
}
