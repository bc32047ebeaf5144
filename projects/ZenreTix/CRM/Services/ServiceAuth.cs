/*
 * Holds one server authentication entry (an id, server host and port, auth type, user name and
 * password) as a data contract, and renders it as indented text. ToString() calls ToString(prefix)
 * with an empty prefix, so both give the same lines and only the overload takes an indent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ServiceAuth; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ServiceAuth : Carrier
    {
        /// <summary>
        /// Every member starts at its default, so a fresh instance has ServiceAuthId and Port at 0
        /// and all four strings null.
        /// </summary>
        public ServiceAuth()
        {
        }

        [DataMember]
        public virtual int ServiceAuthId { get; set; }

        [DataMember]
        public virtual string Server { get; set; }

        [DataMember]
        public virtual int Port { get; set; }

        [DataMember]
        public virtual string AuthType { get; set; }

        [DataMember]
        public virtual string Username { get; set; }

        [DataMember]
        public virtual string Password { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Writes one line per member as prefix, name, " = ", value, then a space and \n; for
        /// example ServiceAuthId 5 with Server null and prefix "  " starts with "  ServiceAuthId =
        /// 5 \n  Server = null \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ServiceAuthId = " + this.ServiceAuthId.ToString() + " \n");
            // Strings are null-checked because calling ToString on a null string would throw;
            // value members such as Port are written without a check.
            if (this.Server != null)
                result.Append(prefix + "Server = " + this.Server.ToString() + " \n");
            else
                result.Append(prefix + "Server = null \n");

            result.Append(prefix + "Port = " + this.Port.ToString() + " \n");
            if (this.AuthType != null)
                result.Append(prefix + "AuthType = " + this.AuthType.ToString() + " \n");
            else
                result.Append(prefix + "AuthType = null \n");

            if (this.Username != null)
                result.Append(prefix + "Username = " + this.Username.ToString() + " \n");
            else
                result.Append(prefix + "Username = null \n");

            if (this.Password != null)
                result.Append(prefix + "Password = " + this.Password.ToString() + " \n");
            else
                result.Append(prefix + "Password = null \n");

            return result.ToString();
        }
    }
}
