/*
 * A lobby ship entry. Rank, ship id and position are all nullable, so missing values stay null
 * rather than 0.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public class LobbyShipResponse {
        [JsonProperty("rank")]
        public int? Rank { get; set; }

        [JsonProperty("shipId")]
        public int? ShipId { get; set; }

        [JsonProperty("position")]
        public int? Position { get; set; }
    }
}
