/*
 * Separate battle and profile tokens plus a can_battle flag. The flag reads as false when the JSON
 * omits it.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Auth {
    public class ServiceTokenResponse {
        [JsonProperty(PropertyName = "battle_token")]
        public string BattleToken { get; set; }

        [JsonProperty(PropertyName = "profile_token")]
        public string ProfileToken { get; set; }

        [JsonProperty(PropertyName = "can_battle")]
        public bool CanBattle { get; set; }
    }
}
