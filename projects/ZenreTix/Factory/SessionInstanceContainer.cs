namespace ZenreTix.Factory
{
    using ZenreTix.ConfigurationInjection;
    using ZenreTix.Security.Principal;
    /// <summary>
    /// Instance for a session (basically a windows/web user identification).
    /// Set the SoPrincipal based upon the SessionId.
    /// </summary>
    [InstanceContainer("Session")]
    public class SessionInstanceContainer : ProcessInstanceContainer
    {
        public new const string Name = "Session";



        internal override IInstanceContainer GetContainer()
        {
            
            // With no principal, such as before authentication, this falls back to the
            // process-wide container inherited from the base class.
            SoPrincipal principal = SoContext.CurrentPrincipal;
            
            if (principal == null)
            {
                return base.GetContainer();
            }

            // Each principal carries its own container, so session instances are separated per
            // principal.
            return principal.SessionInstanceContainer;
        }
    }

}
