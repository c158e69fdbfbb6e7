/*
 * Request body carrying only the Guid of the target operation, as operationId.
 */
using System;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Requests.Commands {
    public class CompleteOperationByGold {
        [JsonProperty("operationId")]
        public Guid OperationId { get; set; }
    }
}
