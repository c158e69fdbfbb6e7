/*
 * Popup kinds used by PopupResponse. Declaration order gives WithAward 0, Notification 1,
 * WithOffer 2.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.CommunityPopups {
    public enum PopupTypeResponse {
        [JsonProperty("withAward")] WithAward,
        [JsonProperty("notification")] Notification,
        [JsonProperty("withOffer")] WithOffer
    }
}
