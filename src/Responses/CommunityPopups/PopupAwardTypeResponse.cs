/*
 * Award kinds a popup can grant. Declaration order fixes the integers Gold 0, Silver 1, Point 2.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.CommunityPopups {
    public enum PopupAwardTypeResponse {
        [JsonProperty("gold")] Gold,
        [JsonProperty("silver")] Silver,
        [JsonProperty("point")] Point
    }
}
