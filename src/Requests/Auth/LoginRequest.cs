/*
 * Username and password login body. The device identifier travels under the key aId, as in the
 * other auth requests.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Requests.Auth {
    public class LoginRequest {
        [JsonProperty(PropertyName = "username")]
        public string Username { get; set; }

        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }

        [JsonProperty(PropertyName = "aId")]
        public string DeviceId { get; set; }
    }
}
