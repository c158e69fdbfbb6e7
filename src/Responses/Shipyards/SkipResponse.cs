/*
 * Skip settings: two durations, which Json.NET reads from strings such as 00:30:00, and two
 * integer costs. Missing durations become TimeSpan.Zero.
 */
using System;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public class SkipResponse {
        [JsonProperty("skipTimeByAdv")]
        public TimeSpan SkipTimeByAdv { get; set; }

        [JsonProperty("skipTimeByGold")]
        public TimeSpan SkipTimeByGold { get; set; }

        [JsonProperty("costSkippingByAdv")]
        public int CostSkippingByAdv { get; set; }

        [JsonProperty("goldForBuySkip")]
        public int GoldForBuySkip { get; set; }
    }
}
