/*
 * Holds one name and value pair as a data contract and prints both on prefixed lines.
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
    public class TicketMessageHeader : Carrier {
        
        public TicketMessageHeader() {
        }
        /// <summary>
        /// Nothing here constrains Name, so empty or repeated names are accepted.
        /// </summary>
        [DataMember()]
        public virtual string Name {
            get; set;
        }
        
        [DataMember()]
        public virtual string Value {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Both members are strings, and either may be null, in which case it prints as the word
        /// null. Values print verbatim, so a value that contains a newline spreads over several
        /// output lines.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if ((this.Name != null)) {
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Name = null \n");
            }
            if ((this.Value != null)) {
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Value = null \n");
            }
            return result.ToString();
        }
    }
}
