/*
 * Full configuration of one shipyard. It holds an id and title, the buy, rent and skip settings,
 * lobby ships, woods and levels. Each nested object is a reference type, so any key missing from
 * the JSON leaves that property null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public class ShipyardResponse {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("buySlotConfig")]
        public BuySlotResponse BuySlotConfig { get; set; }

        [JsonProperty("lobbyShips")]
        public List<LobbyShipResponse> LobbyShips { get; set; }

        [JsonProperty("rentSlotConfig")]
        public RentSlotResponse RentSlotConfig { get; set; }

        [JsonProperty("skipConfig")]
        public SkipResponse SkipConfig { get; set; }

        [JsonProperty("woods")]
        public List<WoodResponse> Woods { get; set; }

        /// <summary>
        /// One ShipyardLevelResponse per entry of the levels array, kept in JSON order.
        /// </summary>
        [JsonProperty("levels")]
        public List<ShipyardLevelResponse> Levels { get; set; }
    }
}
