/*
 * Application settings: an app string, Apple and Current integers, battle and maintenance flags
 * with a maintenance time, and server lists grouped by integer key.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Warship.Rest.Contracts.Responses.Settings {
    public class SettingsResponse {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("app")]
        public string App { get; set; }

        [JsonProperty("apple")]
        public int Apple { get; set; }

        [JsonProperty("current")]
        public int Current { get; set; }

        [JsonProperty("canBattle")]
        public bool CanBattle { get; set; }

        [JsonProperty("maintenance")]
        public bool Maintenance { get; set; }

        [JsonProperty("maintenanceTime")]
        public DateTime MaintenanceTime { get; set; }

        /// <summary>
        /// Each int key, parsed by Json.NET from an object key such as "1", maps to a sequence of
        /// server strings.
        /// </summary>
        [JsonProperty("servers")]
        public Dictionary<int, IEnumerable<string>> Servers { get; set; }
    }
}
