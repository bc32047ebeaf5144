/*
 * Holds one appointment as a serializable data contract. Every property is a public virtual
 * auto-property marked [DataMember], so the contract serializer carries each one, and
 * [Serializable] also lets the runtime serialize the backing fields. Nothing in the class checks
 * values or ties properties together, so rules such as StartDate coming before EndDate are not
 * enforced here. ToString() forwards to ToString(prefix), which walks the properties in
 * declaration order and builds an indented dump, one line per value. It recurses into nested
 * carriers and arrays with a deeper prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for AppointmentEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class AppointmentEntity : Carrier, IExtraFieldCarrier, IPublishedCarrier, IVisibleForCarrier
    {
        /// <summary>
        /// Leaves every property at its default: reference members null, numbers 0, flags false,
        /// DateTime properties at DateTime.MinValue and TimeSpan properties at TimeSpan.Zero, so a
        /// fresh instance dumps mostly as "= null" lines and zero values.
        /// </summary>
        public AppointmentEntity()
        {
        }

        /// <summary>
        /// Associate and the other carrier-typed members are printed by calling their own
        /// ToString(prefix) overload, so each of those types has to supply one; a null member is
        /// printed as a single "Name = null" line instead.
        /// </summary>
        [DataMember]
        public virtual Associate Associate { get; set; }

        [DataMember]
        public virtual Contact Contact { get; set; }

        [DataMember]
        public virtual Associate CreatedBy { get; set; }

        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        /// <summary>
        /// Value-typed members such as this id have no null form, so an unset id reads as 0 and
        /// nothing in this class tells it apart from a real 0.
        /// </summary>
        [DataMember]
        public virtual int AppointmentId { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// StartDate and EndDate are plain DateTime values with no check that EndDate follows
        /// StartDate; their dump text comes from DateTime.ToString(), which follows the current
        /// culture.
        /// </summary>
        [DataMember]
        public virtual DateTime StartDate { get; set; }

        [DataMember]
        public virtual DateTime EndDate { get; set; }

        [DataMember]
        public virtual Person InvitedPerson { get; set; }

        [DataMember]
        public virtual Person Person { get; set; }

        [DataMember]
        public virtual int MotherId { get; set; }

        [DataMember]
        public virtual Priority Priority { get; set; }

        /// <summary>
        /// Private, Type, Completed and the other members typed from ZenreTix.Data are printed on
        /// one line with plain ToString(), not through a prefix overload.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.AppointmentPrivate Private { get; set; }

        [DataMember]
        public virtual Project Project { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AppointmentType Type { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ActivityStatus Completed { get; set; }

        [DataMember]
        public virtual int ActiveLinks { get; set; }

        /// <summary>
        /// Links, Participants and VisibleFor are arrays that may be null, empty or hold null
        /// entries, and ToString(prefix) handles each of these three cases differently.
        /// </summary>
        [DataMember]
        public virtual Link[] Links { get; set; }

        /// <summary>
        /// The TimeSpan members AlarmLeadTime, LagTime and LeadTime dump through
        /// TimeSpan.ToString(), which gives text such as 00:15:00 for fifteen minutes.
        /// </summary>
        [DataMember]
        public virtual TimeSpan AlarmLeadTime { get; set; }

        [DataMember]
        public virtual bool HasAlarm { get; set; }

        [DataMember]
        public virtual short ColorIndex { get; set; }

        [DataMember]
        public virtual bool IsFree { get; set; }

        [DataMember]
        public virtual bool IsAlldayEvent { get; set; }

        [DataMember]
        public virtual TimeSpan LagTime { get; set; }

        [DataMember]
        public virtual TimeSpan LeadTime { get; set; }

        [DataMember]
        public virtual string Location { get; set; }

        [DataMember]
        public virtual short RejectCounter { get; set; }

        [DataMember]
        public virtual string RejectReason { get; set; }

        [DataMember]
        public virtual RecurrenceInfo Recurrence { get; set; }

        [DataMember]
        public virtual ParticipantInfo[] Participants { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AssignmentStatus AssignmentStatus { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.InvitationStatus InvitationStatus { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.BookingType BookingType { get; set; }

        [DataMember]
        public virtual DateTime ActiveDate { get; set; }

        [DataMember]
        public virtual bool HasConflict { get; set; }

        [DataMember]
        public virtual Associate AssignedBy { get; set; }

        [DataMember]
        public virtual Associate MotherAssociate { get; set; }

        [DataMember]
        public virtual TaskListItem Task { get; set; }

        [DataMember]
        public virtual int PreferredTZLocation { get; set; }

        [DataMember]
        public virtual Sale Sale { get; set; }

        [DataMember]
        public virtual int SuggestedAppointmentId { get; set; }

        [DataMember]
        public virtual bool IsMileStone { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AppointmentCautionWarning CautionWarning { get; set; }

        [DataMember]
        public virtual string JoinVideomeetUrl { get; set; }

        [DataMember]
        public virtual string CentralserviceVideomeetId { get; set; }

        /// <summary>
        /// The three StringDictionary members are written on a single line using the dictionary's
        /// own ToString(), not expanded entry by entry.
        /// </summary>
        [DataMember]
        public virtual StringDictionary UserDefinedFields { get; set; }

        [DataMember]
        public virtual StringDictionary ExtraFields { get; set; }

        [DataMember]
        public virtual StringDictionary CustomFields { get; set; }

        [DataMember]
        public virtual DateTime PublishEventDate { get; set; }

        [DataMember]
        public virtual DateTime PublishTo { get; set; }

        [DataMember]
        public virtual DateTime PublishFrom { get; set; }

        [DataMember]
        public virtual bool IsPublished { get; set; }

        [DataMember]
        public virtual VisibleFor[] VisibleFor { get; set; }

        /// <summary>
        /// Gives the dump with no indentation by passing an empty prefix to ToString(prefix).
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Builds a multi-line dump of every property in declaration order. Each line starts with
        /// prefix and ends with " \n", and nested values are rendered with extra indentation, so a
        /// caller that embeds this dump passes its own prefix plus a tab.
        /// </summary>
        public string ToString(string prefix)
        {
            // One StringBuilder collects all the pieces, so the many appends build a single string
            // at the end rather than a new string at each step.
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // A nested carrier gets a header line "Associate: " and then its own dump at prefix
            // plus a tab; with prefix "" each of the associate's lines starts with one tab.
            if (this.Associate != null)
            {
                result.Append(prefix + "Associate: \n");
                result.Append(this.Associate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Associate = null \n");

            if (this.Contact != null)
            {
                result.Append(prefix + "Contact: \n");
                result.Append(this.Contact.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Contact = null \n");

            if (this.CreatedBy != null)
            {
                result.Append(prefix + "CreatedBy: \n");
                result.Append(this.CreatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "CreatedBy = null \n");

            if (this.UpdatedBy != null)
            {
                result.Append(prefix + "UpdatedBy: \n");
                result.Append(this.UpdatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "UpdatedBy = null \n");

            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            result.Append(prefix + "AppointmentId = " + this.AppointmentId.ToString() + " \n");
            // Strings are tested for null before ToString() is called on them, because calling it
            // on a null reference would throw NullReferenceException.
            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            result.Append(prefix + "StartDate = " + this.StartDate.ToString() + " \n");
            result.Append(prefix + "EndDate = " + this.EndDate.ToString() + " \n");
            if (this.InvitedPerson != null)
            {
                result.Append(prefix + "InvitedPerson: \n");
                result.Append(this.InvitedPerson.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "InvitedPerson = null \n");

            if (this.Person != null)
            {
                result.Append(prefix + "Person: \n");
                result.Append(this.Person.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Person = null \n");

            result.Append(prefix + "MotherId = " + this.MotherId.ToString() + " \n");
            if (this.Priority != null)
            {
                result.Append(prefix + "Priority: \n");
                result.Append(this.Priority.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Priority = null \n");

            result.Append(prefix + "Private = " + this.Private.ToString() + " \n");
            if (this.Project != null)
            {
                result.Append(prefix + "Project: \n");
                result.Append(this.Project.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Project = null \n");

            result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            result.Append(prefix + "Completed = " + this.Completed.ToString() + " \n");
            result.Append(prefix + "ActiveLinks = " + this.ActiveLinks.ToString() + " \n");
            // Worked example with prefix "" and Links holding two entries, the second null: the
            // output is "Links (Length = 2): ", then "  Links[0]: " followed by Links[0] dumped at
            // prefix "  \t", then "  Links[1]: " with nothing beneath it.
            if (this.Links != null)
            {
                result.Append(prefix + "Links (Length = " + this.Links.Length.ToString() + "): \n");
                // An empty array prints only the header with Length = 0, because this loop runs
                // zero times.
                for (int i = 0; i < this.Links.Length; i++)
                {
                    result.Append(prefix + "  Links[" + i.ToString() + "]: \n");
                    // A null entry still gets its index line but no body, so the printed indexes
                    // match the array positions.
                    if (this.Links[i] != null)
                        result.Append(this.Links[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Links = null \n");

            result.Append(prefix + "AlarmLeadTime = " + this.AlarmLeadTime.ToString() + " \n");
            result.Append(prefix + "HasAlarm = " + this.HasAlarm.ToString() + " \n");
            result.Append(prefix + "ColorIndex = " + this.ColorIndex.ToString() + " \n");
            result.Append(prefix + "IsFree = " + this.IsFree.ToString() + " \n");
            result.Append(prefix + "IsAlldayEvent = " + this.IsAlldayEvent.ToString() + " \n");
            result.Append(prefix + "LagTime = " + this.LagTime.ToString() + " \n");
            result.Append(prefix + "LeadTime = " + this.LeadTime.ToString() + " \n");
            if (this.Location != null)
                result.Append(prefix + "Location = " + this.Location.ToString() + " \n");
            else
                result.Append(prefix + "Location = null \n");

            result.Append(prefix + "RejectCounter = " + this.RejectCounter.ToString() + " \n");
            if (this.RejectReason != null)
                result.Append(prefix + "RejectReason = " + this.RejectReason.ToString() + " \n");
            else
                result.Append(prefix + "RejectReason = null \n");

            if (this.Recurrence != null)
            {
                result.Append(prefix + "Recurrence: \n");
                result.Append(this.Recurrence.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Recurrence = null \n");

            // Participants uses the same header, index and body layout as Links, with element
            // bodies indented by two spaces and a tab past prefix.
            if (this.Participants != null)
            {
                result.Append(prefix + "Participants (Length = " + this.Participants.Length.ToString() + "): \n");
                for (int i = 0; i < this.Participants.Length; i++)
                {
                    result.Append(prefix + "  Participants[" + i.ToString() + "]: \n");
                    if (this.Participants[i] != null)
                        result.Append(this.Participants[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Participants = null \n");

            result.Append(prefix + "AssignmentStatus = " + this.AssignmentStatus.ToString() + " \n");
            result.Append(prefix + "InvitationStatus = " + this.InvitationStatus.ToString() + " \n");
            result.Append(prefix + "BookingType = " + this.BookingType.ToString() + " \n");
            result.Append(prefix + "ActiveDate = " + this.ActiveDate.ToString() + " \n");
            result.Append(prefix + "HasConflict = " + this.HasConflict.ToString() + " \n");
            if (this.AssignedBy != null)
            {
                result.Append(prefix + "AssignedBy: \n");
                result.Append(this.AssignedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "AssignedBy = null \n");

            if (this.MotherAssociate != null)
            {
                result.Append(prefix + "MotherAssociate: \n");
                result.Append(this.MotherAssociate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "MotherAssociate = null \n");

            if (this.Task != null)
            {
                result.Append(prefix + "Task: \n");
                result.Append(this.Task.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Task = null \n");

            result.Append(prefix + "PreferredTZLocation = " + this.PreferredTZLocation.ToString() + " \n");
            if (this.Sale != null)
            {
                result.Append(prefix + "Sale: \n");
                result.Append(this.Sale.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Sale = null \n");

            result.Append(prefix + "SuggestedAppointmentId = " + this.SuggestedAppointmentId.ToString() + " \n");
            result.Append(prefix + "IsMileStone = " + this.IsMileStone.ToString() + " \n");
            result.Append(prefix + "CautionWarning = " + this.CautionWarning.ToString() + " \n");
            if (this.JoinVideomeetUrl != null)
                result.Append(prefix + "JoinVideomeetUrl = " + this.JoinVideomeetUrl.ToString() + " \n");
            else
                result.Append(prefix + "JoinVideomeetUrl = null \n");

            if (this.CentralserviceVideomeetId != null)
                result.Append(prefix + "CentralserviceVideomeetId = " + this.CentralserviceVideomeetId.ToString() + " \n");
            else
                result.Append(prefix + "CentralserviceVideomeetId = null \n");

            if (this.UserDefinedFields != null)
                result.Append(prefix + "UserDefinedFields = " + this.UserDefinedFields.ToString() + " \n");
            else
                result.Append(prefix + "UserDefinedFields = null \n");

            if (this.ExtraFields != null)
                result.Append(prefix + "ExtraFields = " + this.ExtraFields.ToString() + " \n");
            else
                result.Append(prefix + "ExtraFields = null \n");

            if (this.CustomFields != null)
                result.Append(prefix + "CustomFields = " + this.CustomFields.ToString() + " \n");
            else
                result.Append(prefix + "CustomFields = null \n");

            result.Append(prefix + "PublishEventDate = " + this.PublishEventDate.ToString() + " \n");
            result.Append(prefix + "PublishTo = " + this.PublishTo.ToString() + " \n");
            result.Append(prefix + "PublishFrom = " + this.PublishFrom.ToString() + " \n");
            result.Append(prefix + "IsPublished = " + this.IsPublished.ToString() + " \n");
            // VisibleFor is the last section and uses the same array layout, so the dump ends with
            // its last element's body, its last index line, its header, or "VisibleFor = null ".
            if (this.VisibleFor != null)
            {
                result.Append(prefix + "VisibleFor (Length = " + this.VisibleFor.Length.ToString() + "): \n");
                for (int i = 0; i < this.VisibleFor.Length; i++)
                {
                    result.Append(prefix + "  VisibleFor[" + i.ToString() + "]: \n");
                    if (this.VisibleFor[i] != null)
                        result.Append(this.VisibleFor[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "VisibleFor = null \n");

            // Returns the collected text; nothing is trimmed, so each value line keeps its
            // trailing space before the newline.
            return result.ToString();
        }
    }
}
