/*
 * A reward amount together with its kind, sharing the ShipyardPriceTypeResponse enum with prices.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards
{
    public class ShipyardRewardResponse
    {
        [JsonProperty("type")]
        public ShipyardPriceTypeResponse Type { get; set; }

        [JsonProperty("value")]
        public int Value { get; set; }
    }
}
