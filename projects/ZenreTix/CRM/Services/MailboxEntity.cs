/*
 * Describes one incoming mailbox connection as a data contract: filter id, server type, address,
 * login name, password, host and port. ToString renders it as prefixed text lines.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class MailboxEntity : Carrier {
        
        public MailboxEntity() {
        }
        [DataMember()]
        public virtual int MailInFilterId {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.Data.MailboxType ServerType {
            get; set;
        }
        
        [DataMember()]
        public virtual string Address {
            get; set;
        }
        
        [DataMember()]
        public virtual string Username {
            get; set;
        }
        
        /// <summary>
        /// Serialized like every other data member, so the password is part of the contract; only
        /// ToString hides it.
        /// </summary>
        [DataMember()]
        public virtual string Password {
            get; set;
        }
        
        [DataMember()]
        public virtual string Server {
            get; set;
        }
        
        /// <summary>
        /// An unchecked int; 0 is both the default and what an unset port prints.
        /// </summary>
        [DataMember()]
        public virtual int Port {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Prints every member on its own line in declaration order, and shows ServerType through
        /// the enum's ToString.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append(prefix + "MailInFilterId = " + this.MailInFilterId.ToString() + " \n");
            result.Append(prefix + "ServerType = " + this.ServerType.ToString() + " \n");
            if ((this.Address != null)) {
                result.Append(prefix + "Address = " + this.Address.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Address = null \n");
            }
            if ((this.Username != null)) {
                result.Append(prefix + "Username = " + this.Username.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Username = null \n");
            }
            // This line is constant and has no null test, so the output shows the same asterisks
            // whether the password is set, empty or null.
            result.Append(prefix + "Password = ***** \n");
            if ((this.Server != null)) {
                result.Append(prefix + "Server = " + this.Server.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Server = null \n");
            }
            result.Append(prefix + "Port = " + this.Port.ToString() + " \n");
            return result.ToString();
        }
    }
}
