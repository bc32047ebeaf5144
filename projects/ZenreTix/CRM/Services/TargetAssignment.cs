/*
 * Represents one target assignment: an info id, an array of integer values, a lock flag, the
 * associate, contact or user group it applies to, and its currency. Nothing here enforces that
 * only one of the three target references is set; each can be null or not independently and the
 * dump prints all of them. ToString(prefix) nests each non-null reference by calling its own
 * ToString with one extra tab.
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
    public class TargetAssignment : ZenreTix.CRM.Services.Carrier
    {
        
        /// <summary>
        /// Values and all four references start null; unlike the arrays in TargetGroup, no empty
        /// default is set.
        /// </summary>
        public TargetAssignment() {}

        [DataMember()]
        public virtual int TargetAssignmentInfoId
        {
            get; set;
        }

        [DataMember()]
        public virtual int[] Values
        {
            get; set;
        }

        /// <summary>
        /// A plain flag; nothing in this class consults it or blocks changes when it is true.
        /// </summary>
        [DataMember()]
        public virtual bool Locked
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.CRM.Services.Associate TargetAssociate
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.CRM.Services.Contact TargetContact
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.CRM.Services.UserGroup TargetUserGroup
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.CRM.Services.Currency Currency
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

            sb.Append(prefix + "TargetAssignmentInfoId = " + TargetAssignmentInfoId.ToString()+ " \n");
         if(Values != null)
         {
            sb.Append(prefix + "Values = " + Values.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Values = null \n");
         }

            sb.Append(prefix + "Locked = " + Locked.ToString()+ " \n");
         // A non-null reference gets a header line, then its own dump under prefix plus one tab,
         // e.g. prefix "\t" puts the associate's fields at "\t\t".
         if(TargetAssociate != null)
         {
            sb.Append(prefix + "TargetAssociate: \n");
            sb.Append(TargetAssociate.ToString(prefix + "\t"));
         }
         else
         {
            // A null reference prints a single "= null" line with no nested block.
            sb.Append(prefix + "TargetAssociate = null \n");
         }

         if(TargetContact != null)
         {
            sb.Append(prefix + "TargetContact: \n");
            sb.Append(TargetContact.ToString(prefix + "\t"));
         }
         else
         {
            sb.Append(prefix + "TargetContact = null \n");
         }

         if(TargetUserGroup != null)
         {
            sb.Append(prefix + "TargetUserGroup: \n");
            sb.Append(TargetUserGroup.ToString(prefix + "\t"));
         }
         else
         {
            sb.Append(prefix + "TargetUserGroup = null \n");
         }

         // Currency is handled like the three target references: header plus nested dump, or
         // "Currency = null".
         if(this.Currency != null)
         {
            sb.Append(prefix + "Currency: \n");
            sb.Append(this.Currency.ToString(prefix + "\t"));
         }
         else
         {
            sb.Append(prefix + "Currency = null \n");
         }


            return sb.ToString();
        }

    }
}
