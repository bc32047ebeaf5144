/*
 * Carries one suggested appointment (text and tooltip, scheduling numbers, the ids of the task,
 * sale stage link, project status link and registered associate, and an embedded Associate) as a
 * data contract, and dumps it as text. The dump descends into Associate through its own
 * ToString(prefix), so the nested lines carry an extra tab.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SuggestedAppointment; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SuggestedAppointment : Carrier
    {
        public SuggestedAppointment()
        {
        }

        [DataMember]
        public virtual string AutoSuggest { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// DaysFuture is a short here, while SuggestedAppointmentEntity declares a member of the
        /// same name as a string, so values move between the two only through an explicit
        /// conversion.
        /// </summary>
        [DataMember]
        public virtual short DaysFuture { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual string Text { get; set; }

        /// <summary>
        /// TaskId, SaleTypeStageLinkId, ProjectTypeStatusLinkId and RegisteredAssociateId are plain
        /// ints that default to 0 when unset; nothing here checks them against each other or
        /// against the Associate object.
        /// </summary>
        [DataMember]
        public virtual int TaskId { get; set; }

        [DataMember]
        public virtual int SuggestedAppointmentId { get; set; }

        [DataMember]
        public virtual int SaleTypeStageLinkId { get; set; }

        [DataMember]
        public virtual int RegisteredAssociateId { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual int ProjectTypeStatusLinkId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int Duration { get; set; }

        /// <summary>
        /// Associate is carried as a full object alongside RegisteredAssociateId; the two are
        /// independent members, and nothing here keeps them consistent.
        /// </summary>
        [DataMember]
        public virtual Associate Associate { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.AutoSuggest != null)
                result.Append(prefix + "AutoSuggest = " + this.AutoSuggest.ToString() + " \n");
            else
                result.Append(prefix + "AutoSuggest = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "DaysFuture = " + this.DaysFuture.ToString() + " \n");
            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            if (this.Text != null)
                result.Append(prefix + "Text = " + this.Text.ToString() + " \n");
            else
                result.Append(prefix + "Text = null \n");

            result.Append(prefix + "TaskId = " + this.TaskId.ToString() + " \n");
            result.Append(prefix + "SuggestedAppointmentId = " + this.SuggestedAppointmentId.ToString() + " \n");
            result.Append(prefix + "SaleTypeStageLinkId = " + this.SaleTypeStageLinkId.ToString() + " \n");
            result.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "ProjectTypeStatusLinkId = " + this.ProjectTypeStatusLinkId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            result.Append(prefix + "Duration = " + this.Duration.ToString() + " \n");
            // When Associate is set, the header line "Associate:" comes first, followed by its
            // dump at the prefix plus a tab. When it is null, a single "Associate = null" line is
            // written and nothing recurses.
            if (this.Associate != null)
            {
                result.Append(prefix + "Associate: \n");
                result.Append(this.Associate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Associate = null \n");

            return result.ToString();
        }
    }
}
