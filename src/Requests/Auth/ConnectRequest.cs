/*
 * Request body pairing an access token with an external token, plus a replace flag.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Requests.Auth {
    public class ConnectRequest {
        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }

        [JsonProperty(PropertyName = "extern_token")]
        public string ExternToken { get; set; }

        /// <summary>
        /// Being a non-nullable bool, this is always written, as false when never set.
        /// </summary>
        [JsonProperty(PropertyName = "replace")]
        public bool Replace { get; set; }
    }
}
