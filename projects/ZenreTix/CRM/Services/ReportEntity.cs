/*
 * Carries a report record, with its id, associate and template ids, ReportCategory and
 * ReportLayout values, Description, Name and a Published string, and dumps them as text.
 * ToString() uses an empty prefix, while ToString(prefix) lets an enclosing object indent the
 * lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ReportEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ReportEntity : Carrier
    {
        public ReportEntity()
        {
        }

        [DataMember]
        public virtual int ReportId { get; set; }

        /// <summary>
        /// Printed through its own ToString() on one line, without the null check the string
        /// members get.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.ReportCategory ReportCategory { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ReportLayout ReportLayout { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual int TemplateId { get; set; }

        /// <summary>
        /// Typed as a string, so it prints verbatim and shows null when unset, rather than True or
        /// False.
        /// </summary>
        [DataMember]
        public virtual string Published { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Lines follow declaration order. ReportId, ReportCategory, ReportLayout, AssociateId and
        /// TemplateId print unconditionally, while Description, Name and Published print null when
        /// absent. An unset id prints 0.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ReportId = " + this.ReportId.ToString() + " \n");
            result.Append(prefix + "ReportCategory = " + this.ReportCategory.ToString() + " \n");
            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            result.Append(prefix + "ReportLayout = " + this.ReportLayout.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "TemplateId = " + this.TemplateId.ToString() + " \n");
            if (this.Published != null)
                result.Append(prefix + "Published = " + this.Published.ToString() + " \n");
            else
                result.Append(prefix + "Published = null \n");

            return result.ToString();
        }
    }
}
