/*
 * One wood entry of a shipyard: id, a delay duration, level and position, a starting price and
 * rewards. SparePartResponse derives from it, so these fields also appear in spare-part JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public class WoodResponse {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("delayTime")]
        public TimeSpan DelayTime { get; set; }

        [JsonProperty("level")]
        public int Level { get; set; }

        [JsonProperty("position")]
        public int Position { get; set; }

        [JsonProperty("startPrice")]
        public ShipyardPriceResponse StartPrice { get; set; }

        [JsonProperty("rewards")]
        public IEnumerable<ShipyardRewardResponse> Rewards { get; set; }
    }
}
