/*
 * Wraps the Velletix integration service client and terminal settings for report work, passing
 * both unchanged to BaseManager.
 */
using Velletix.Integration.VelletixService;
using Velletix.Integration.Interfaces;

namespace Velletix.Integration.Managers
{
    internal class ReportManager : BaseManager
    {
        public ReportManager(StandardIntegrationServiceClient velletixService, ITerminalSettings settings)
            : base(velletixService, settings)
        {
        }
    }
}
