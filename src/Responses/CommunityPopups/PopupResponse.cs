/*
 * Server description of a community popup: title and text, its type and period, a player level, a
 * start and end date, a views limit, a link and an award. The award is a reference type, so it
 * stays null when the JSON has no award key.
 */
using System;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.CommunityPopups {
    public class PopupResponse {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("type")]
        public PopupTypeResponse TypeResponse { get; set; }

        [JsonProperty("period")]
        public PopupPeriodResponse PeriodResponse { get; set; }

        [JsonProperty("playerLevel")]
        public int PlayerLevel { get; set; }

        /// <summary>
        /// DateTime is non-nullable, so a missing startDate or endDate becomes DateTime.MinValue
        /// rather than null.
        /// </summary>
        [JsonProperty("startDate")]
        public DateTime StartDate { get; set; }

        [JsonProperty("endDate")]
        public DateTime EndDate { get; set; }

        [JsonProperty("viewsLimit")]
        public int ViewsLimit { get; set; }

        [JsonProperty("href")]
        public string Href { get; set; }

        [JsonProperty("award")]
        public PopupAwardResponse Award { get; set; }
    }
}
