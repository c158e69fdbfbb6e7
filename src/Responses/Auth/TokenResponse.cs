/*
 * Access and refresh tokens with integer lifetimes from expires_in and refresh_expires_in. Because
 * these fields are not nullable, a missing lifetime stays 0.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Auth {
    public class TokenResponse {
        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }

        [JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty(PropertyName = "refresh_expires_in")]
        public int RefreshExpiresIn { get; set; }
    }
}
