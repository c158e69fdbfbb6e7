/*
 * Extends WoodResponse with a ship id, a total price and a full experience figure. It is sealed,
 * so nothing can derive from it.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public sealed class SparePartResponse : WoodResponse {
        [JsonProperty("shipId")]
        public int ShipId { get; set; }

        [JsonProperty("totalPrice")]
        public ShipyardPriceResponse TotalPrice { get; set; }

        [JsonProperty("shipFullExperience")]
        public int ShipFullExperience { get; set; }
    }
}
