/*
 * One shipyard level: its number, an experience figure and a set of rewards. It also carries
 * process and wait queue sizes, the same size names that QueueResponse uses.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public class ShipyardLevelResponse {
        [JsonProperty("level")]
        public int Level { get; set; }

        [JsonProperty("experience")]
        public int Experience { get; set; }

        [JsonProperty("rewards")]
        public IEnumerable<ShipyardRewardResponse> Rewards { get; set; }

        [JsonProperty("processQueueSize")]
        public int ProcessQueueSize { get; set; }

        [JsonProperty("waitQueueSize")]
        public int WaitQueueSize { get; set; }
    }
}
