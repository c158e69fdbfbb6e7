/*
 * An offered exchange: its id, source and target kinds and a list of price entries. Unlike
 * ExchangeRequest, source and target are not nullable here, so a missing key reads as Gold, value
 * 0.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Warship.Rest.Contracts.Common;

namespace Warship.Rest.Contracts.Responses.Exchanges {
    public class ExchangeResponse {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("source")]
        public ExchangePriceType SourcePrice { get; set; }

        [JsonProperty("target")]
        public ExchangePriceType TargetPrice { get; set; }

        [JsonProperty("prices")]
        public IList<ExchangePriceResponse> Prices { get; set; }
    }
}
