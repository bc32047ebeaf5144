/*
 * Holds a client id and a redirect URI as a data contract, and renders both as text lines that
 * each start with a caller-supplied prefix.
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
    public class AccessGatewayInfo : Carrier {
        
        public AccessGatewayInfo() {
        }
        /// <summary>
        /// DataMember with no arguments serializes the value under the property name, so renaming
        /// this property changes the serialized contract.
        /// </summary>
        [DataMember()]
        public virtual string ClientId {
            get; set;
        }
        
        [DataMember()]
        public virtual string RedirectUri {
            get; set;
        }
        
        /// <summary>
        /// Calls the prefixed overload with an empty prefix, so the lines start at column zero.
        /// </summary>
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Writes one line per property, each ending in a space and a newline; a null property
        /// prints the word null, so the output always has exactly two lines.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if ((this.ClientId != null)) {
                result.Append(prefix + "ClientId = " + this.ClientId.ToString() + " \n");
            }
            else {
                result.Append(prefix + "ClientId = null \n");
            }
            if ((this.RedirectUri != null)) {
                result.Append(prefix + "RedirectUri = " + this.RedirectUri.ToString() + " \n");
            }
            else {
                result.Append(prefix + "RedirectUri = null \n");
            }
            return result.ToString();
        }
    }
}
