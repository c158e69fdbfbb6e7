/*
 * Login request body sending a Google token plus the device identifier under the short JSON key
 * aId.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Requests.Auth {
    public class GoogleTokenLoginRequest {
        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; }

        [JsonProperty(PropertyName = "aId")]
        public string DeviceId { get; set; }
    }
}
