/*
 * Request body carrying a refresh token and the device identifier, the latter under the key aId.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Requests.Auth {
    public class RefreshTokenRequest {
        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty(PropertyName = "aId")]
        public string DeviceId { get; set; }
    }
}
