namespace ZenreTix;

public static class SoContextHelper
{
    /// <summary>
    /// Is True if there is no current principal, or the current user is an associate or has the udef license.
    /// </summary>
    public static bool IsUdefAvailable
    {
        // A null principal counts as available, so code running without a signed-in user is never
        // blocked by the udef check.
        get => SoContext.CurrentPrincipal == null || (SoContext.CurrentPrincipal.GetUserType() == ZenreTix.License.UserType.InternalAssociate ||
                                                      SoContext.CurrentPrincipal.HasLicense("zenretix.udef"));
    }
}
