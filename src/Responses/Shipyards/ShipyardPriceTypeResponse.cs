/*
 * Price and reward kinds. Declaration order fixes Wood 0 through Gold 4.
 */
namespace Warship.Rest.Contracts.Responses.Shipyards {
    public enum ShipyardPriceTypeResponse {
        Wood,
        SparePart,
        Experience,
        Silver,
        Gold
    }
}
