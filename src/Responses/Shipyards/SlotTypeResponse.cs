/*
 * Slot kinds None 0, Processing 1 and Wait 2. A missing value defaults to None.
 */
namespace Warship.Rest.Contracts.Responses.Shipyards {
    public enum SlotTypeResponse {
        None,
        Processing,
        Wait
    }
}
