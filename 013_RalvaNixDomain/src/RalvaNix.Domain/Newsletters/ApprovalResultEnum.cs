/*
 * Possible results of approving a newsletter subscription.
 */
namespace RalvaNix.Domain.Newsletters
{
    public enum ApprovalResultEnum
    {
        Success,
        Failed,
        NotFound,
        TimeExceeded,
        AlreadyApproved,
        /// <summary>
        /// Alias with the same value as Success.
        /// </summary>
        Ok = Success
    }
}
