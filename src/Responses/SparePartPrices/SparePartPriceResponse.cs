/*
 * Spare-part pricing for one ship. Each size is a single pair: an int or string key with a double.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.SparePartPrices {
    public class SparePartPriceResponse {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("shipId")]
        public int ShipId { get; set; }

        /// <summary>
        /// Json.NET expects a KeyValuePair as an object with Key and Value properties, for example
        /// {"Key":5,"Value":1.5}, not as a one-entry map.
        /// </summary>
        [JsonProperty("sizeByGold")]
        public KeyValuePair<int, Double> SizeByGold { get; set; }

        [JsonProperty("partIAPKey")]
        public KeyValuePair<string, Double> SizeByPartIapKey { get; set; }

        [JsonProperty("fullIAPKey")]
        public KeyValuePair<string, Double> SizeByFullIapKey { get; set; }
    }
}
