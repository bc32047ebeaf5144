/*
 * Groups target assignments for one year, entity type and period type under a group id, as a data
 * contract. The constructor starts TargetAssignments as an empty array. ToString(prefix) prints
 * the four scalar members first and then each assignment indented by two spaces and a tab, so an
 * assignment's own nested references land one tab deeper still.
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
    public class TargetGroup : ZenreTix.CRM.Services.Carrier
    {

        [DataMember()]
        public virtual ZenreTix.CRM.Services.TargetAssignment[] TargetAssignments
        {
            get; set;
        }

        public TargetGroup() {
         this.TargetAssignments = new ZenreTix.CRM.Services.TargetAssignment[0];
        }

        [DataMember()]
        public virtual int TargetGroupId
        {
            get; set;
        }

        /// <summary>
        /// A plain int; no range is checked, so any year, including 0, is stored.
        /// </summary>
        [DataMember()]
        public virtual int Year
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.Data.TargetEntityType EntityType
        {
            get; set;
        }

        [DataMember()]
        public virtual ZenreTix.Data.TargetPeriodType PeriodType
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

            sb.Append(prefix + "TargetGroupId = " + TargetGroupId.ToString()+ " \n");
            sb.Append(prefix + "Year = " + Year.ToString()+ " \n");
            sb.Append(prefix + "EntityType = " + EntityType.ToString()+ " \n");
            sb.Append(prefix + "PeriodType = " + PeriodType.ToString()+ " \n");
        // Example: prefix "" and one assignment print "TargetAssignments (Length = 1):", then "
        // TargetAssignments[0]:", then that assignment's lines under "  \t" and its associate's
        // fields under "  \t\t".
        if(TargetAssignments != null)
        {
            sb.Append(prefix + "TargetAssignments (Length = "+ TargetAssignments.Length.ToString() + "): \n");
            for(var i=0; i<TargetAssignments.Length; i++)
            {
                sb.Append(prefix + "  TargetAssignments[" + i.ToString() + "]: \n");
                // A null element in the array makes this call throw NullReferenceException.
                sb.Append(TargetAssignments[i].ToString(prefix+"  \t"));
            }
        }
        else
        {
            sb.Append(prefix + "TargetAssignments = null\n");
        }


            return sb.ToString();
        }

    }
}
