/*
 * Non-generic worker contract that a handler queues.
 */
namespace LANNOLIX.NetworkSystem
{
    public interface IRestWorker
    {
    }
}
