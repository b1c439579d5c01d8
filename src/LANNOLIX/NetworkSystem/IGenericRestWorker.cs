/*
 * Worker contract with priority and timeout settings, plus an awaitable typed result that takes a
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace LANNOLIX.NetworkSystem
{
    public interface IGenericRestWorker<T> : IRestWorker
    {
        int priority { get; set; }
        int Timeout { get; set; }
        Task<T> GetResultAsync(CancellationToken cancellationToken);
    }
}
