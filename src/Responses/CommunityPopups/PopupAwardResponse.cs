/*
 * Award attached to a popup: its kind, read from the type key, and an integer amount.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.CommunityPopups {
    public class PopupAwardResponse {
        [JsonProperty("type")]
        public PopupAwardTypeResponse TypeResponse { get; set; }

        [JsonProperty("value")]
        public int Value { get; set; }
    }
}
