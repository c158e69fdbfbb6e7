/*
 * Values for PopupResponse.PeriodResponse. Declaration order makes LevelUp 0, Notification 1,
 * OncePerDay 2.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.CommunityPopups {
    public enum PopupPeriodResponse {
        [JsonProperty("levelUp")] LevelUp,
        [JsonProperty("notification")] Notification,
        [JsonProperty("oncePerDay")] OncePerDay
    }
}
