/*
 * Snapshot returned for a queue. It holds sizes and limits for a process queue and a wait queue,
 * integer resource totals, shipyard experience per ship, progress per Guid, the ship purchase
 * outcome and the state of each operation.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Queue {
    public class QueueResponse {
        [JsonProperty("queueId")]
        public Guid QueueId { get; set; }

        [JsonProperty("processQueueSize")]
        public int ProcessQueueSize { get; set; }

        [JsonProperty("processQueueLimit")]
        public int ProcessQueueLimit { get; set; }

        [JsonProperty("waitQueueSize")]
        public int WaitQueueSize { get; set; }

        [JsonProperty("waitQueueLimit")]
        public int WaitQueueLimit { get; set; }

        [JsonProperty("silver")]
        public int Silver { get; set; }

        [JsonProperty("level")]
        public int Level { get; set; }

        [JsonProperty("experience")]
        public int Experience { get; set; }

        [JsonProperty("gold")]
        public int Gold { get; set; }

        [JsonProperty("woods")]
        public int Woods { get; set; }

        [JsonProperty("points")]
        public int Points { get; set; }

        /// <summary>
        /// Json.NET turns JSON object keys such as "12" into the int keys of this dictionary.
        /// </summary>
        [JsonProperty("shipIdShipyardExp")]
        public Dictionary<int, int> ShipIdShipyardExp { get; set; }

        [JsonProperty("shipPurchased")]
        public bool ShipPurchased { get; set; }

        /// <summary>
        /// Nullable, so an absent or null shipId stays distinct from ship id 0.
        /// </summary>
        [JsonProperty("shipId")]
        public int? ShipId { get; set; }

        /// <summary>
        /// JSON object keys must be Guid strings for Json.NET to parse them into this dictionary.
        /// </summary>
        [JsonProperty("progress")]
        public Dictionary<Guid, int> Progress { get; set; }

        /// <summary>
        /// Declared as IEnumerable, which Json.NET fills with a List&lt;OperationState&gt;.
        /// </summary>
        [JsonProperty("operations")]
        public IEnumerable<OperationState> Operations { get; set; }
    }
}
