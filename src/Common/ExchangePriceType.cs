/*
 * Currency kinds an exchange trades between. Declaration order fixes their integer values, so Gold
 * is 0.
 */
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Common {
    public enum ExchangePriceType {
        [JsonProperty("gold")]
        Gold,
        [JsonProperty("silver")]
        Silver,
        [JsonProperty("time")]
        Time,
        [JsonProperty("real")]
        Real,
    }
}
