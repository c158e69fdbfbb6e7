/*
 * Login result pairing the issued tokens with the player.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Auth {
    public class AuthResponse {
        /// <summary>
        /// Typed as object, so Json.NET reads it into a JSON token tree rather than a concrete
        /// class.
        /// </summary>
        [JsonProperty(PropertyName = "player")]
        public object Player { get; set; }

        [JsonProperty(PropertyName = "tokens")]
        public TokenResponse Tokens { get; set; }
    }
}
