/*
 * Update service contract: callers set an OnUpdateEvent handler, ask whether an installer must
 * run, reset, or run an update.
 */
using System.Threading.Tasks;
using Velletix.Integration.VelletixService;
using Velletix.Integration.Services;
using Velletix.SOAP;
namespace Velletix.Integration.Interfaces
{
    public interface IUpdateService {

        OnUpdateEvent OnUpdateEvent { get; set; }

        Task<bool> CheckRunInstaller();
        void Reset();

        Task UpdateAsync();

    }
}
