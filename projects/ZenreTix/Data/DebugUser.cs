/*
 * Turns database debug information on only when the "DebugUser" setting equals the current
 * principal's associate id.
 */
using ZenreTix.Configuration;

namespace ZenreTix.Data
{
    /// <summary>
    /// Class which will contain the functionality to enable database debug information for specific users
    /// </summary>
    internal class DebugUser : IDebugUser
    {
        public bool IsOnForCurrentUser()
        {
            // The default of 0 keeps it off, and any setting of 0 or below never matches.
            int settingAssociateId = VersionProperties.GetIntSetting("DebugUser", 0);
            if (settingAssociateId > 0 && TryGetAssociateId(out var associateId) && settingAssociateId == associateId)  
            {
                return true;
            }
            return false;
        }

        private static bool TryGetAssociateId(out int associateId)
        {
            associateId = 0;
            // With no context identifier, or while raw connections are in use, there is no user to
            // match, so it reports none.
            if (QuadaDorContext.TryGetCurrentContextIdentifier() == string.Empty 
                || ConnectionFactory.IsUsingRawConnection)
            {
                return false;
            }

            if (SoContext.CurrentPrincipal.IsValid())
            {
                associateId = SoContext.CurrentPrincipal.GetAssociateId();
            }   

            // Succeeds only when a nonzero associate id was found.
            return associateId != 0;
        }
    }
}
