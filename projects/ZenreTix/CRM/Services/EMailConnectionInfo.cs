/*
 * Serializable wire type with the settings for connecting to a mail server: server name, user
 * name, password, folder and an SSL switch, all sent as DataMembers. ToString prints the four
 * strings with the word null substituted when unset, then the SSL flag.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailConnectionInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailConnectionInfo : Carrier
    {
        public EMailConnectionInfo()
        {
        }

        [DataMember]
        public virtual string ServerName { get; set; }

        [DataMember]
        public virtual string UserName { get; set; }

        [DataMember]
        public virtual string Password { get; set; }

        [DataMember]
        public virtual string Folder { get; set; }

        /// <summary>
        /// UseSSL is a bool defaulting to false, so a connection built with the parameterless
        /// constructor has SSL off until it is set.
        /// </summary>
        [DataMember]
        public virtual bool UseSSL { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each string goes through its own null check, so any mix of set and unset members
            // prints without throwing and always as five lines.
            if (this.ServerName != null)
                result.Append(prefix + "ServerName = " + this.ServerName.ToString() + " \n");
            else
                result.Append(prefix + "ServerName = null \n");

            if (this.UserName != null)
                result.Append(prefix + "UserName = " + this.UserName.ToString() + " \n");
            else
                result.Append(prefix + "UserName = null \n");

            if (this.Password != null)
                result.Append(prefix + "Password = " + this.Password.ToString() + " \n");
            else
                result.Append(prefix + "Password = null \n");

            if (this.Folder != null)
                result.Append(prefix + "Folder = " + this.Folder.ToString() + " \n");
            else
                result.Append(prefix + "Folder = null \n");

            result.Append(prefix + "UseSSL = " + this.UseSSL.ToString() + " \n");

            return result.ToString();
        }
    }
}
