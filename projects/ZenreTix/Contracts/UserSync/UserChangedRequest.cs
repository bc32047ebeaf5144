using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UserSync
{
    /// <summary>
    /// Tells the online sync service that a user has changed. No caller in this source builds it,
    /// so it declares no members here.
    /// </summary>
    [DataContract(Namespace = OnlineSyncVersion.Namespace)]
    public class UserChangedRequest
    {
    }
}
