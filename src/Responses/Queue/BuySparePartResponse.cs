/*
 * Result of buying a spare part: integer progress keyed by Guid, a gold amount, a purchase flag
 * and a nullable ship id. Json.NET parses the progress keys from Guid strings.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Queue {
    public class BuySparePartResponse {
        [JsonProperty("progress")] 
        public Dictionary<Guid, int> Progress { get; set; }

        [JsonProperty("gold")] 
        public int Gold { get; set; }

        [JsonProperty("shipPurchased")]
        public bool ShipPurchased { get; set; }

        [JsonProperty("shipId")]
        public int? ShipId { get; set; }
    }
}
