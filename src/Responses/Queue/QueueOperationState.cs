/*
 * Operation states, written as integers by default: InProgress 0 through Rejected 3.
 */
namespace Warship.Rest.Contracts.Responses.Queue {
    public enum QueueOperationState {
        InProgress,
        Pending,
        Complete,
        Rejected
    }
}
