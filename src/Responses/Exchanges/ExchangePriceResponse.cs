/*
 * One entry of an exchange's price list, pairing an integer price with an integer value.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Exchanges {
    public class ExchangePriceResponse {
        [JsonProperty("price")]
        public int Price { get; set; }
        
        [JsonProperty("value")]
        public int Value { get; set; }
    }
}
