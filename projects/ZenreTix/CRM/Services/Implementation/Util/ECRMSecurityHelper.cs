using ZenreTix.Threading;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    using System;

    /// <summary>
    /// Scope object for overriding security. <para />
    /// 
    /// In order to work correctly, make sure both instances are ALWAYS disposed. Use try/finally
    /// to guarantee it.
    /// </summary>
    public sealed class ECRMSecurityHelper : IDisposable
    {
        /// <summary>
        /// Nothing in this class assigns this field, so ending the scope only disposes a modifier
        /// that was set elsewhere.
        /// </summary>
        private ThreadManager.IgnoreSentryModifier sentryModifier;

        private ECRMSecurityHelper() { }

        /// <summary>
        /// Creates a new security override scope.
        /// Don't forget to call EndOverrideSecurity and balance the two calls.
        /// </summary>
        /// <returns>A ECRMSecurityHelper instance you need to call EndOverrideSecurity on when done.</returns>
        public static ECRMSecurityHelper BeginOverrideSecurity()
        {
            return new ECRMSecurityHelper();
        }

        /// <summary>
        /// Releases the security override held by this instance.
        /// </summary>
        public void EndOverrideSecurity()
        {
            if (sentryModifier != null)
                sentryModifier.Dispose();

            // Cleared after disposal so that a second End or Dispose call does nothing.
            sentryModifier = null;
        }

        public void Dispose()
        {
            EndOverrideSecurity();
        }
    }
}
