/*
 * Links one associate, exposed as User, with a short Weight as a data contract. ToString(prefix)
 * prints the associate's own dump one tab deeper, or "User = null", followed by the weight.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class TicketCategoryMembershipEntity : ZenreTix.CRM.Services.Carrier
    {
        
        public TicketCategoryMembershipEntity() {}

        [DataMember()]
        public virtual Associate User
        {
            get; set;
        }

        /// <summary>
        /// A short, range -32768 to 32767; no meaning or limit is applied to it here.
        /// </summary>
        [DataMember()]
        public virtual short Weight
        {
            get; set;
        }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

         // this.User qualifies the property; a null User prints one "= null" line instead of a
         // nested block.
         if(this.User != null)
         {
            sb.Append(prefix + "User: \n");
            sb.Append(this.User.ToString(prefix + "\t"));
         }
         else
         {
            sb.Append(prefix + "User = null \n");
         }

            sb.Append(prefix + "Weight = " + Weight.ToString()+ " \n");


            return sb.ToString();
        }

    }
}
