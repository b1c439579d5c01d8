/*
 * Contract that holds waiting and active worker lists, caps how many workers are active and stops
 * them all.
 */
using System.Collections;
using System.Collections.Generic;

namespace Interfaces.Handlers
{
    public interface IRestHandler
    {
        int maxActiveWorkers { get; set; }
        List<LANNOLIX.NetworkSystem.IRestWorker> workersQueue { get; set; }
        List<LANNOLIX.NetworkSystem.IRestWorker> workersActive { get; set; }
        /// <summary>
        /// Returns a non-generic IEnumerator that the caller steps through.
        /// </summary>
        IEnumerator QueueWorker(LANNOLIX.NetworkSystem.IRestWorker worker);
        void StopAllWorkers();
    }
}
