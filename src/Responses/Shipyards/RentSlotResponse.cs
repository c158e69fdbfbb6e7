/*
 * Rental terms for a slot, mirroring BuySlotResponse with an added rentTime. Json.NET reads
 * rentTime from strings like 1.00:00:00, which is one day.
 */
using System;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Shipyards {
    public class RentSlotResponse {
        [JsonProperty("type")]
        public SlotTypeResponse Type { get; set; }

        [JsonProperty("price")]
        public ShipyardPriceResponse Price { get; set; }

        [JsonProperty("quantity")]
        public int Quantity { get; set; }

        [JsonProperty("rentTime")]
        public TimeSpan RentTime { get; set; }

        [JsonProperty("limit")]
        public int Limit { get; set; }
    }
}
