/*
 * Login request body carrying a single authorization code under the auth_code key.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Requests.Auth {
    public class AuthCodeLoginRequest {
        [JsonProperty(PropertyName = "auth_code")]
        public string AuthCode { get; set; }
    }
}
