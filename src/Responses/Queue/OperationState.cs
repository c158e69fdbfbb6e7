/*
 * Status of one queued operation: its id, a config id, a QueueOperationState and an optional
 * estimate. Json.NET reads the estimate from a string such as 00:05:00.
 */
using System;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Queue {
    public class OperationState {
        [JsonProperty("operationId")] public Guid OperationId { get; set; }

        [JsonProperty("configId")] public Guid ConfigId { get; set; }

        [JsonProperty("state")] public QueueOperationState State { get; set; }

        [JsonProperty("estimated")] public TimeSpan? Estimated { get; set; }
    }
}
