/*
 * Body of an exchange command. The exchange id is kept out of the JSON, and unset nullable fields
 * are written as null by default.
 */
using System;
using Newtonsoft.Json;
using Warship.Rest.Contracts.Common;

namespace Warship.Rest.Contracts.Requests.Commands {
    public class ExchangeRequest {
        [JsonIgnore]
        public Guid ExchangeId { get; set; }

        [JsonProperty("source")]
        public ExchangePriceType? Source { get; set; }

        [JsonProperty("target")]
        public ExchangePriceType? Target { get; set; }

        [JsonProperty("value")]
        public int? Value { get; set; }
    }
}
