/*
 * An amount paired with the ShipyardPriceTypeResponse it is counted in, such as Wood or Gold.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public class ShipyardPriceResponse {
        [JsonProperty("value")]
        public int Value { get; set; }

        [JsonProperty("type")]
        public ShipyardPriceTypeResponse Type { get; set; }
    }
}
