using System;
using System.Linq;
using Newtonsoft.Json;
using Warship.Rest.Contracts.Requests.Commands;
using Warship.Rest.Contracts.Responses.Queue;

// Reads a queue body on standard input and prints the request that completes its first running operation for gold.
var queue = JsonConvert.DeserializeObject<QueueResponse>(Console.In.ReadToEnd());
// Gold and silver are printed before the operations so the balance shows even when no operation is
// running.
Console.WriteLine($"gold: {queue.Gold}");
Console.WriteLine($"silver: {queue.Silver}");
foreach (var operation in queue.Operations) {
    // Estimated may be null, as for a pending operation, and then prints "-".
    Console.WriteLine($"{operation.OperationId} {operation.State} {operation.Estimated?.ToString() ?? "-"}");
}

// Only the first in-progress operation counts; with none, running is null and the message below is
// printed instead.
var running = queue.Operations.FirstOrDefault(operation => operation.State == QueueOperationState.InProgress);
Console.WriteLine(running == null
    ? "no operation in progress"
    : JsonConvert.SerializeObject(new CompleteOperationByGold { OperationId = running.OperationId }));
