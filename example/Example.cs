/*
 * Parses key=value arguments into a dictionary and admits REST workers through a handler capped at
 * one active. Each QueueWorker iterator advances only when the caller calls MoveNext.
 */
#:project ../BackEnd.csproj
/* Runs the three contracts as one. */
using LANNOLIX.NetworkSystem;

var table = new Table(args) { Timeout = 5000 };
var handler = new Handler { maxActiveWorkers = 1 };
handler.QueueWorker(table).MoveNext();
// The first table already holds the only slot, so this MoveNext yields and prints True. That
// leaves the second table in workersQueue.
Console.WriteLine($"active: {handler.workersActive.Count}, next waits: {handler.QueueWorker(new Table(args)).MoveNext()}");
foreach (var (key, value) in await table.GetResultAsync(new CancellationTokenSource(table.Timeout).Token))
    Console.WriteLine($"{key} = {value}");
handler.StopAllWorkers();
// Clearing both lists abandons the second table's waiting iterator.
Console.WriteLine($"after stop: {handler.workersQueue.Count + handler.workersActive.Count}");

class Table(string[] pairs) : LANNOLIX.Localization.ILocalizationTable, IGenericRestWorker<Dictionary<string, string>>
{
    public int priority { get; set; }
    public int Timeout { get; set; }
    public Task<Dictionary<string, string>> GetLocalizationsAsync(CancellationToken cancellationToken) =>
        Task.Run(() => pairs.Select(pair => pair.Split('=', 2)).ToDictionary(kv => kv[0], kv => kv[1]), cancellationToken);
    public Task<Dictionary<string, string>> GetResultAsync(CancellationToken cancellationToken) => GetLocalizationsAsync(cancellationToken);
}

class Handler : Interfaces.Handlers.IRestHandler
{
    public int maxActiveWorkers { get; set; }
    public List<IRestWorker> workersQueue { get; set; } = [];
    public List<IRestWorker> workersActive { get; set; } = [];
    public System.Collections.IEnumerator QueueWorker(IRestWorker worker)
    {
        workersQueue.Add(worker);
        while (workersActive.Count >= maxActiveWorkers) yield return null;
        workersQueue.Remove(worker);
        workersActive.Add(worker);
    }
    public void StopAllWorkers()
    {
        workersQueue.Clear();
        workersActive.Clear();
    }
}
