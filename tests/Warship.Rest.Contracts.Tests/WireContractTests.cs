/*
 * Checks the JSON wire format of the contract types through Newtonsoft.Json. Reading tests
 * deserialize literal JSON and compare the resulting properties, grouped into tuples so that one
 * assertion covers several members. Writing tests serialize a built object and compare it through
 * AssertWritten, which ignores member order and whitespace. The queue command test is the
 * exception: it compares exact strings. The one shared value is the read-only Id, which is placed
 * into JSON through $$ raw string interpolation. No test changes shared state, so the tests can
 * run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Warship.Rest.Contracts.Common;
using Warship.Rest.Contracts.Requests.Auth;
using Warship.Rest.Contracts.Requests.Commands;
using Warship.Rest.Contracts.Responses.Advertising;
using Warship.Rest.Contracts.Responses.Auth;
using Warship.Rest.Contracts.Responses.CommunityPopups;
using Warship.Rest.Contracts.Responses.Exchanges;
using Warship.Rest.Contracts.Responses.Queue;
using Warship.Rest.Contracts.Responses.Settings;
using Warship.Rest.Contracts.Responses.Shipyards;
using Warship.Rest.Contracts.Responses.SparePartPrices;
using Xunit;

namespace Warship.Rest.Contracts.Tests {
    /// <summary>
    /// Each Fact is independent. A tuple assertion fails as a whole, and the failure message shows
    /// both full tuples.
    /// </summary>
    public class WireContractTests {
        /// <summary>
        /// One fixed Guid is used everywhere so that JSON text built with {{Id}} and the parsed
        /// properties can be compared with each other. Json.NET writes a Guid in the same lowercase
        /// hyphenated form that interpolation produces.
        /// </summary>
        private static readonly Guid Id = Guid.Parse("6f1c2a7e-0b4d-4c1e-9a55-3d2f8e1b7c90");

        // What JsonConvert writes must be the expected wire JSON, in any member order.
        private static void AssertWritten(string expected, object value) {
            // Parsing both sides into JToken lets DeepEquals compare objects member by member. The
            // written JSON is passed as the failure message, so a mismatch prints what was
            // actually produced.
            var written = JToken.Parse(JsonConvert.SerializeObject(value));
            Assert.True(JToken.DeepEquals(JToken.Parse(expected), written), written.ToString());
        }

        /// <summary>
        /// Each wire name is checked against its property. For example, aId fills DeviceId in three
        /// request types, and auth_code fills AuthCode.
        /// </summary>
        [Fact]
        public void AuthRequestsAreReadFromTheirWireNames() {
            var login = JsonConvert.DeserializeObject<LoginRequest>("""{"username":"kim","password":"s3cret","aId":"device-1"}""");
            Assert.Equal(("kim", "s3cret", "device-1"), (login.Username, login.Password, login.DeviceId));

            var google = JsonConvert.DeserializeObject<GoogleTokenLoginRequest>("""{"token":"g-token","aId":"device-2"}""");
            Assert.Equal(("g-token", "device-2"), (google.Token, google.DeviceId));

            Assert.Equal("code-9", JsonConvert.DeserializeObject<AuthCodeLoginRequest>("""{"auth_code":"code-9"}""").AuthCode);

            var refresh = JsonConvert.DeserializeObject<RefreshTokenRequest>("""{"refresh_token":"r-1","aId":"device-3"}""");
            Assert.Equal(("r-1", "device-3"), (refresh.RefreshToken, refresh.DeviceId));

            var connect = JsonConvert.DeserializeObject<ConnectRequest>("""{"access_token":"a-1","extern_token":"e-1","replace":true}""");
            Assert.Equal(("a-1", "e-1", true), (connect.AccessToken, connect.ExternToken, connect.Replace));
        }

        /// <summary>
        /// Player is given an anonymous object, so this test checks only that it is nested under
        /// player, not its own type.
        /// </summary>
        [Fact]
        public void AuthResponsesAreWrittenUnderTheirWireNames() {
            AssertWritten(
                """{"player":{"name":"kim"},"tokens":{"access_token":"a-1","expires_in":300,"refresh_token":"r-1","refresh_expires_in":1800}}""",
                new AuthResponse {
                    Player = new { name = "kim" },
                    Tokens = new TokenResponse { AccessToken = "a-1", ExpiresIn = 300, RefreshToken = "r-1", RefreshExpiresIn = 1800 }
                });
            AssertWritten(
                """{"battle_token":"b-1","profile_token":"p-1","can_battle":true}""",
                new ServiceTokenResponse { BattleToken = "b-1", ProfileToken = "p-1", CanBattle = true });
        }

        /// <summary>
        /// JSON object keys are always strings. Indexing Servers with 1 and 2 shows that the keys
        /// "1" and "2" arrive as integer keys.
        /// </summary>
        [Fact]
        public void SettingsAreReadWithServersKeyedByIntAndMaintenanceTime() {
            var settings = JsonConvert.DeserializeObject<SettingsResponse>("""
                {"app":"1.4.0","maintenance":true,"maintenanceTime":"2026-12-11T03:00:00Z","servers":{"1":["eu-1:7000","eu-2:7000"],"2":[]}}
                """);
            // The Z value is read as a UTC DateTime. DateTime equality compares ticks only and
            // ignores Kind, so it equals the unspecified-kind value built here.
            Assert.Equal(("1.4.0", true, new DateTime(2026, 12, 11, 3, 0, 0)), (settings.App, settings.Maintenance, settings.MaintenanceTime));
            Assert.Equal(new[] { "eu-1:7000", "eu-2:7000" }, settings.Servers[1]);
            Assert.Empty(settings.Servers[2]);
        }

        /// <summary>
        /// Taken together, the reads and the write fix the numeric price and reward types: 0 is
        /// Wood, 1 is SparePart, 2 is Experience, 3 is Silver and 4 is Gold. The slot types are
        /// also fixed: 1 is Processing and 2 is Wait.
        /// </summary>
        [Fact]
        public void ShipyardIsReadWithItsConfigsAndSparePartIsWrittenWithWoodMembers() {
            var shipyard = JsonConvert.DeserializeObject<ShipyardResponse>("""
                {"buySlotConfig":{"type":1,"price":{"value":500,"type":4},"quantity":2,"limit":6},
                 "rentSlotConfig":{"type":2,"price":{"value":50,"type":3},"rentTime":"1.12:00:00"},
                 "skipConfig":{"skipTimeByAdv":"00:15:00","goldForBuySkip":20},
                 "lobbyShips":[{"rank":null,"shipId":7,"position":0}],
                 "woods":[{"delayTime":"00:30:00","startPrice":{"value":100,"type":3},"rewards":[{"type":2,"value":15}]}],
                 "levels":[{"level":3,"rewards":[{"type":4,"value":10}],"waitQueueSize":4}]}
                """);
            var buy = shipyard.BuySlotConfig;
            Assert.Equal((SlotTypeResponse.Processing, 500, ShipyardPriceTypeResponse.Gold, 2, 6),
                (buy.Type, buy.Price.Value, buy.Price.Type, buy.Quantity, buy.Limit));
            var rent = shipyard.RentSlotConfig;
            // The rent time "1.12:00:00" uses the days.hours:minutes:seconds form. That is 1 day
            // plus 12 hours, so 36 hours in total.
            Assert.Equal((SlotTypeResponse.Wait, ShipyardPriceTypeResponse.Silver, new TimeSpan(1, 12, 0, 0)), (rent.Type, rent.Price.Type, rent.RentTime));
            Assert.Equal((TimeSpan.FromMinutes(15), 20), (shipyard.SkipConfig.SkipTimeByAdv, shipyard.SkipConfig.GoldForBuySkip));
            // Assert.Single returns the only element. It fails if the list is empty or holds more
            // than one element.
            var lobbyShip = Assert.Single(shipyard.LobbyShips);
            // The JSON rank is null, so Rank must accept null.
            Assert.Equal((null, 7, 0), (lobbyShip.Rank, lobbyShip.ShipId, lobbyShip.Position));
            var wood = Assert.Single(shipyard.Woods);
            var woodReward = Assert.Single(wood.Rewards);
            Assert.Equal((TimeSpan.FromMinutes(30), 100, ShipyardPriceTypeResponse.Experience, 15),
                (wood.DelayTime, wood.StartPrice.Value, woodReward.Type, woodReward.Value));
            var level = Assert.Single(shipyard.Levels);
            Assert.Equal((3, ShipyardPriceTypeResponse.Gold, 4), (level.Level, level.Rewards.Single().Type, level.WaitQueueSize));

            // In a $$ raw string, single braces stay literal JSON and only {{Id}} is interpolated.
            // The object initializer sets TotalPrice last while the expected JSON lists it
            // earlier, which AssertWritten tolerates.
            AssertWritten($$"""
                {"id":"{{Id}}","delayTime":"00:30:00","level":2,"position":1,"startPrice":{"value":100,"type":0},
                 "rewards":[{"type":1,"value":3}],"shipId":7,"totalPrice":{"value":900,"type":4},"shipFullExperience":1200}
                """,
                new SparePartResponse {
                    Id = Id, DelayTime = TimeSpan.FromMinutes(30), Level = 2, Position = 1,
                    StartPrice = new ShipyardPriceResponse { Value = 100, Type = ShipyardPriceTypeResponse.Wood },
                    Rewards = new[] { new ShipyardRewardResponse { Type = ShipyardPriceTypeResponse.SparePart, Value = 3 } },
                    ShipId = 7, ShipFullExperience = 1200,
                    TotalPrice = new ShipyardPriceResponse { Value = 900, Type = ShipyardPriceTypeResponse.Gold }
                });
        }

        [Fact]
        public void QueueStateIsReadWithOperationsProgressAndShipyardExperience() {
            // The progress key is the Id text and the shipIdShipyardExp key is "7". They arrive as
            // a Guid key and an int key, as the indexers below show. The second operation has no
            // operationId, so only its state and its null estimate are checked.
            var queue = JsonConvert.DeserializeObject<QueueResponse>($$"""
                {"silver":3400,"gold":120,"shipIdShipyardExp":{"7":450},"shipId":null,"progress":{"{{Id}}":40},
                 "operations":[{"operationId":"{{Id}}","state":0,"estimated":"00:05:00"},{"state":1,"estimated":null}]}
                """);
            Assert.Equal((120, 3400, null, 450, 40), (queue.Gold, queue.Silver, queue.ShipId, queue.ShipIdShipyardExp[7], queue.Progress[Id]));
            var operations = queue.Operations.ToList();
            Assert.Equal((Id, QueueOperationState.InProgress, TimeSpan.FromMinutes(5)),
                (operations[0].OperationId, operations[0].State, operations[0].Estimated));
            // State 1 is read as Pending and state 0 as InProgress.
            Assert.Equal((QueueOperationState.Pending, null), (operations[1].State, operations[1].Estimated));

            var bought = JsonConvert.DeserializeObject<BuySparePartResponse>($$"""
                {"progress":{"{{Id}}":100},"gold":80,"shipPurchased":true,"shipId":7}
                """);
            Assert.Equal((100, 80, true, 7), (bought.Progress[Id], bought.Gold, bought.ShipPurchased, bought.ShipId));
        }

        /// <summary>
        /// Exact string equality is used here. Any extra member or whitespace in the output of
        /// either command type fails the test, unlike AssertWritten.
        /// </summary>
        [Fact]
        public void QueueCommandsAreWrittenAsTheirOperationId() {
            var expected = $$"""{"operationId":"{{Id}}"}""";
            Assert.Equal(expected, JsonConvert.SerializeObject(new CompleteOperationByGold { OperationId = Id }));
            Assert.Equal(expected, JsonConvert.SerializeObject(new CompleteOperationByAdv { OperationId = Id }));
        }

        [Fact]
        public void ExchangeIsReadByWireNamesAndTheRequestNeverCarriesItsId() {
            // The JSON carries exchangeId, yet ExchangeId stays Guid.Empty, so the member is
            // skipped on read. The strings "gold" and "silver" are read into enum values by name.
            // Value is absent, so it stays null.
            var request = JsonConvert.DeserializeObject<ExchangeRequest>($$"""{"exchangeId":"{{Id}}","source":"gold","target":"silver"}""");
            Assert.Equal((Guid.Empty, ExchangePriceType.Gold, ExchangePriceType.Silver, null),
                (request.ExchangeId, request.Source, request.Target, request.Value));
            // Setting the id and then checking that its text is not in the output shows that the
            // member is also skipped on write.
            request.ExchangeId = Id;
            Assert.DoesNotContain(Id.ToString(), JsonConvert.SerializeObject(request));

            var response = JsonConvert.DeserializeObject<ExchangeResponse>("""
                {"source":"silver","target":"gold","prices":[{"price":10,"value":1000},{"price":90,"value":10000}]}
                """);
            // The wire names source and target fill SourcePrice and TargetPrice.
            Assert.Equal((ExchangePriceType.Silver, ExchangePriceType.Gold), (response.SourcePrice, response.TargetPrice));
            // Projecting each price to a tuple lets Assert.Equal compare the two sequences element
            // by element in order.
            Assert.Equal(new[] { (10, 1000), (90, 10000) }, response.Prices.Select(p => (p.Price, p.Value)));
        }

        /// <summary>
        /// The popup type, period and award type are read from camelCase strings such as
        /// "withAward" and "oncePerDay". An explicit null award leaves Award null.
        /// </summary>
        [Fact]
        public void PopupsAreReadByWireNamesWithTheirDatesAndAnOptionalAward() {
            var popups = JsonConvert.DeserializeObject<List<PopupResponse>>("""
                [{"type":"withAward","period":"oncePerDay","startDate":"2026-12-01T00:00:00Z","endDate":"2026-12-31T23:59:59Z",
                  "award":{"type":"point","value":5}},
                 {"type":"notification","period":"levelUp","playerLevel":10,"href":"news/1.4","award":null}]
                """);
            var gift = popups[0];
            Assert.Equal((PopupTypeResponse.WithAward, PopupPeriodResponse.OncePerDay, PopupAwardTypeResponse.Point, 5),
                (gift.TypeResponse, gift.PeriodResponse, gift.Award.TypeResponse, gift.Award.Value));
            // As with the settings, the Z timestamps compare equal to these DateTimes because Kind
            // is ignored.
            Assert.Equal((new DateTime(2026, 12, 1), new DateTime(2026, 12, 31, 23, 59, 59)), (gift.StartDate, gift.EndDate));
            var news = popups[1];
            Assert.Equal((PopupTypeResponse.Notification, PopupPeriodResponse.LevelUp, 10, "news/1.4", null),
                (news.TypeResponse, news.PeriodResponse, news.PlayerLevel, news.Href, news.Award));
        }

        [Fact]
        public void AdvertisingIsRead() {
            var advertising = JsonConvert.DeserializeObject<AdvertisingResponse>("""
                {"dailyViews":3,"dailyViewsCap":10,"chance":0.25,"experienceBoost":50,"silverBoost":100}
                """);
            // 0.25 is exactly representable as a float, so plain equality with 0.25f holds.
            Assert.Equal((3, 10, 0.25f, 50, 100), (advertising.DailyViews, advertising.DailyViewsCap,
                advertising.Chance, advertising.ExperienceBoost, advertising.SilverBoost));
        }

        /// <summary>
        /// Json.NET writes a KeyValuePair as an object with capitalized Key and Value members.
        /// Reading it back must rebuild the same pairs.
        /// </summary>
        [Fact]
        public void SparePartPricesWriteAndReadBackTheirKeyValuePairs() {
            var price = new SparePartPriceResponse {
                ShipId = 7,
                SizeByGold = new KeyValuePair<int, double>(10, 1.5),
                SizeByPartIapKey = new KeyValuePair<string, double>("part_pack", 0.25),
                SizeByFullIapKey = new KeyValuePair<string, double>("full_pack", 4.5)
            };
            // Id is never set, yet the expected JSON still holds it, so the member is written at
            // its default. The partIAPKey and fullIAPKey wire names belong to the two IAP key
            // properties.
            AssertWritten($$"""
                {"shipId":7,"sizeByGold":{"Key":10,"Value":1.5},"partIAPKey":{"Key":"part_pack","Value":0.25},
                 "fullIAPKey":{"Key":"full_pack","Value":4.5},"id":"{{Guid.Empty}}"}
                """, price);
            // The round trip compares the pairs with KeyValuePair's default struct equality, which
            // checks both Key and Value.
            var read = JsonConvert.DeserializeObject<SparePartPriceResponse>(JsonConvert.SerializeObject(price));
            Assert.Equal((price.SizeByGold, price.SizeByPartIapKey, price.SizeByFullIapKey),
                (read.SizeByGold, read.SizeByPartIapKey, read.SizeByFullIapKey));
        }
    }
}
