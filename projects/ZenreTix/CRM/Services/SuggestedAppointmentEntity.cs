/*
 * Carries a suggested appointment in entity form, with linked objects in place of ids: a
 * ProjectTypeStatusLink, a SaleTypeStageLink and a Task held in the member Type, besides name,
 * ranking, duration, milestone and assignment fields. The dump prints the simple members in
 * declaration order, then recurses into each linked object with one more tab of indent. Its member
 * set differs from SuggestedAppointment, so converting between the two is not a one-to-one copy.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SuggestedAppointmentEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SuggestedAppointmentEntity : Carrier
    {
        public SuggestedAppointmentEntity()
        {
        }

        [DataMember]
        public virtual int SuggestedAppointmentId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// DaysFuture is a string here, unlike the short of the same name in SuggestedAppointment,
        /// and it is printed with a null check like the other strings.
        /// </summary>
        [DataMember]
        public virtual string DaysFuture { get; set; }

        [DataMember]
        public virtual int Duration { get; set; }

        [DataMember]
        public virtual string AutoSuggest { get; set; }

        /// <summary>
        /// IsMilestone and AssignToMember have no counterpart in SuggestedAppointment.
        /// </summary>
        [DataMember]
        public virtual bool IsMilestone { get; set; }

        [DataMember]
        public virtual string AssignToMember { get; set; }

        [DataMember]
        public virtual string Text { get; set; }

        [DataMember]
        public virtual ProjectTypeStatusLink ProjectTypeStatusLink { get; set; }

        [DataMember]
        public virtual SaleTypeStageLink SaleTypeStageLink { get; set; }

        /// <summary>
        /// Type holds a Task object; because the member is named Type, the dump labels it Type, not
        /// Task.
        /// </summary>
        [DataMember]
        public virtual Task Type { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// With every link null and prefix "", the dump ends with three lines:
        /// "ProjectTypeStatusLink = null", "SaleTypeStageLink = null" and "Type = null". With a
        /// link set, its header line is followed by that object's own lines, each prefixed by a
        /// tab.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "SuggestedAppointmentId = " + this.SuggestedAppointmentId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            if (this.DaysFuture != null)
                result.Append(prefix + "DaysFuture = " + this.DaysFuture.ToString() + " \n");
            else
                result.Append(prefix + "DaysFuture = null \n");

            result.Append(prefix + "Duration = " + this.Duration.ToString() + " \n");
            if (this.AutoSuggest != null)
                result.Append(prefix + "AutoSuggest = " + this.AutoSuggest.ToString() + " \n");
            else
                result.Append(prefix + "AutoSuggest = null \n");

            result.Append(prefix + "IsMilestone = " + this.IsMilestone.ToString() + " \n");
            if (this.AssignToMember != null)
                result.Append(prefix + "AssignToMember = " + this.AssignToMember.ToString() + " \n");
            else
                result.Append(prefix + "AssignToMember = null \n");

            if (this.Text != null)
                result.Append(prefix + "Text = " + this.Text.ToString() + " \n");
            else
                result.Append(prefix + "Text = null \n");

            // Each link is checked for null before recursing, because calling ToString(prefix) on
            // a null reference would throw a NullReferenceException.
            if (this.ProjectTypeStatusLink != null)
            {
                result.Append(prefix + "ProjectTypeStatusLink: \n");
                result.Append(this.ProjectTypeStatusLink.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ProjectTypeStatusLink = null \n");

            if (this.SaleTypeStageLink != null)
            {
                result.Append(prefix + "SaleTypeStageLink: \n");
                result.Append(this.SaleTypeStageLink.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "SaleTypeStageLink = null \n");

            if (this.Type != null)
            {
                result.Append(prefix + "Type: \n");
                result.Append(this.Type.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Type = null \n");

            return result.ToString();
        }
    }
}
