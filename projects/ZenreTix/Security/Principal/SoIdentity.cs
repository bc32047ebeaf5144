/*
 * An IIdentity marked Obsolete with error set, so any code that names the type fails to compile.
 * Its three IIdentity properties all throw NotImplementedException, so even an instance reached
 * through the interface yields no identity data.
 */
using System;
using System.Security.Permissions;
using System.Security;
using ZenreTix.Threading;
using System.Security.Principal;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Defines properties to return information about the Operational Database (ODB) user.
    /// </summary>
    [Serializable]
    [Obsolete("Not supported in 7", true)]
    public sealed class SoIdentity : MarshalByRefObject, IIdentity
    {
        #region IIdentity Members

        public string AuthenticationType
        {
            get { throw new NotImplementedException(); }
        }

        public bool IsAuthenticated
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { throw new NotImplementedException(); }
        }

        #endregion
    }
}
