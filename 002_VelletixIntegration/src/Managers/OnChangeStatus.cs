/*
 * Asynchronous callback taking transaction details; returning a Task lets the caller await each
 * handler.
 */
using System.Threading.Tasks;

namespace Velletix.Integration.Managers
{
    public delegate Task OnChangeStatus(VelletixTransactionInfo transaction);
}
