/*
 * Advertising settings from the server: an id, a daily view count and its cap, a float chance, and
 * integer experience and silver boost amounts. Each numeric field is non-nullable, so a missing
 * key reads as zero.
 */
using System;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Advertising {
    public class AdvertisingResponse {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("dailyViews")]
        public int DailyViews { get; set; }

        [JsonProperty("dailyViewsCap")]
        public int DailyViewsCap { get; set; }

        [JsonProperty("chance")]
        public float Chance { get; set; }

        [JsonProperty("experienceBoost")]
        public int ExperienceBoost { get; set; }

        [JsonProperty("silverBoost")]
        public int SilverBoost { get; set; }
    }
}
