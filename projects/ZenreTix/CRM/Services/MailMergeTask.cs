using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{    
    /// <summary>
    /// Task entry to be used by mail merge process.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class MailMergeTask : Carrier
    {
        /// <summary>
        /// Project the activity is linked to. Unless the entry is related to a current project or sale use -1.
        /// </summary>
        [DataMember]
        public virtual int ProjectId { get; set; }

        /// <summary>
        /// Type of activity. This is the numerical value of the activity type defined in the UserDefinedEntries for the SO Type Id, or BuildinActivityType.
        /// </summary>
        [DataMember]
        public virtual int TypeId { get; set; }

        /// <summary>
        /// The time the activity is scheduled to be shown. If set to DateTime.MinValue the scheduling will be today.
        /// </summary>
        [DataMember]
        public virtual DateTime StartDate { get; set; }

        /// <summary>
        /// Time span the activity takes. In minutes.
        /// </summary>
        [DataMember]
        public virtual int Duration { get; set; }

        /// <summary>
        /// Description. In mail merge this is a free text field, that will be shown on the entry.
        /// </summary>
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// What priority the entry should have. The values are defined in the UserDefinedEntries and will be different for each customer, so it's a good idea to hard code the strings rather than trying to guess the meaning of the priority.
        /// If left out, it will be set to the default value as given by the system.
        /// </summary>
        [DataMember]
        public virtual int PriorityId { get; set; }

        /// <summary>
        /// Who can see this activity: resp, mngr or all.
        /// </summary>
        [DataMember]
        public virtual VisibleFor VisibleFor { get; set; }

        /// <summary>
        /// Completion status of the task.
        /// </summary>
        [DataMember]
        public virtual ActivityStatus Completed { get; set; }
        
        /// <summary>
        /// If present, this is the associate id of the associate the the column valued will be overwritten with. If null, the entry will be associated with the user running the service.
        /// </summary>
        [DataMember]
        public virtual int OwnerAssociateId { get; set; }

        /// <summary>
        /// If true, there will only be created one mail merge task for each company in the merge list.
        /// </summary>
        [DataMember]
        public virtual bool SingleEntryOnEachCompany { get; set; }

        /// <summary>
        /// If present, this is the sale the id of the list will be overwritten with.
        /// </summary>
        [DataMember]
        public virtual int SaleId { get; set; }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Same entry point as the other carriers: the top-level dump has no prefix.
            return ToString("");
        }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <param name="prefix">Whitespaces in front of the output</param>
        /// <returns></returns>
        public string ToString(string prefix)
        {
            // Each line has the form prefix, name, " = ", value, a space and "\n", so a nested
            // dump can be indented by the caller through the prefix alone.
            var builder = new System.Text.StringBuilder();
            builder.Append(prefix + "ProjectId = " + ProjectId.ToString() + " \n");
            builder.Append(prefix + "TypeId = " + TypeId.ToString() + " \n");
            // StartDate is formatted with the current culture's default date pattern, so the same
            // value can read differently on hosts with different regional settings.
            builder.Append(prefix + "StartDate = " + StartDate.ToString() + " \n");
            // Duration is printed as a plain number of minutes with no unit, e.g. 90 for an hour
            // and a half.
            builder.Append(prefix + "Duration = " + Duration.ToString() + " \n");
            // A null description prints as null; an empty one prints nothing after the equals
            // sign.
            if (Description != null)
                builder.Append(prefix + "Description = " + Description.ToString() + " \n");
            else
                builder.Append(prefix + "Description = null \n");
            builder.Append(prefix + "PriorityId = " + PriorityId.ToString() + " \n");
            // VisibleFor is printed as a nested block, indented one tab further, like the other
            // carrier-typed members.
            if (VisibleFor != null)
            {
                builder.Append(prefix + "VisibleFor: \n");
                // The child receives the extended prefix, so its lines already carry the extra tab
                // and no further indentation is added here.
                builder.Append(VisibleFor.ToString(prefix + "\t"));
            }
            else
            {
                builder.Append(prefix + "VisibleFor = null \n");
            }
            // Completed prints as the enum member name.
            builder.Append(prefix + "Completed = " + Completed.ToString() + " \n");
            // OwnerAssociateId is an int, so in the dump zero stands for "not set".
            builder.Append(prefix + "OwnerAssociateId = " + OwnerAssociateId.ToString() + " \n");
            builder.Append(prefix + "SingleEntryOnEachCompany = " + SingleEntryOnEachCompany.ToString() + " \n");
            builder.Append(prefix + "SaleId = " + SaleId.ToString() + " \n");
            // The returned text ends with a newline, so it can be appended straight into the
            // parent's builder.
            return builder.ToString();
        }
    } // MailMergeTask
} // namespace ZenreTix.CRM.Services
