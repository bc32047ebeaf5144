/*
 * Declares asynchronous creation of a CS session from a remote IP and login origin, and removal of
 * a session by login id.
 */
using ZenreTix.Data;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.CS
{
    public interface ICsSessionManager
    {
        Task<CSSessionInfo> CreateCsSessionAsync(string remoteIp, CsLoginOrigin loginOrigin, CancellationToken cancellationToken = default);
        Task RemoveSessionAsync(int loginId, CancellationToken cancellationToken = default);
    }
}
