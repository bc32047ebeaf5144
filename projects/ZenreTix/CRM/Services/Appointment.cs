/*
 * Carries one appointment's data as a WCF data contract, also marked Serializable so the same
 * object can go through binary serialization. It holds only auto-properties, each exposed as a
 * DataMember, plus two ToString overloads. ToString(prefix) renders every property declared here
 * as one "Name = value" line, in declaration order. String properties print the word null when
 * unset, while numbers, flags, dates and the ZenreTix.Data values print through their own
 * ToString.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Appointment; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Appointment : Carrier
    {
        /// <summary>
        /// Leaves every property at its default value: 0 for ids, false for flags, null for strings
        /// and DateTime.MinValue for dates. The Namespace URI in the DataContract attribute,
        /// version segment included, is part of the wire contract, so changing it breaks peers that
        /// match elements by it.
        /// </summary>
        public Appointment()
        {
        }

        /// <summary>
        /// A DataMember with no Name takes the property name as its element name, so renaming a
        /// property changes the wire format. With no Order set, DataContractSerializer writes
        /// members alphabetically, so reordering properties here does not change the XML.
        /// </summary>
        [DataMember]
        public virtual int AppointmentId { get; set; }

        /// <summary>
        /// An unset DateTime stays DateTime.MinValue and is serialized with that value rather than
        /// being left out.
        /// </summary>
        [DataMember]
        public virtual DateTime StartDate { get; set; }

        [DataMember]
        public virtual DateTime EndDate { get; set; }

        /// <summary>
        /// The type comes from ZenreTix.Data under its full name, and that type defines its wire
        /// form and its text in ToString.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.AppointmentType Type { get; set; }

        [DataMember]
        public virtual string Task { get; set; }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string PersonFullName { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string ProjectName { get; set; }

        [DataMember]
        public virtual bool IsPublished { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        /// <summary>
        /// A short, so the value must fit in -32768 to 32767.
        /// </summary>
        [DataMember]
        public virtual short ColorIndex { get; set; }

        [DataMember]
        public virtual bool IsFree { get; set; }

        [DataMember]
        public virtual bool HasAlarm { get; set; }

        [DataMember]
        public virtual bool IsAlldayEvent { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AppointmentPrivate Private { get; set; }

        [DataMember]
        public virtual int PriorityId { get; set; }

        [DataMember]
        public virtual string PriorityName { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.TaskType TaskType { get; set; }

        [DataMember]
        public virtual bool IsBookingMain { get; set; }

        [DataMember]
        public virtual bool IsRecurrence { get; set; }

        [DataMember]
        public virtual bool IsBooking { get; set; }

        /// <summary>
        /// Like the other DateTime members, this stays DateTime.MinValue unless it is set.
        /// </summary>
        [DataMember]
        public virtual DateTime ActiveDate { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AssignmentStatus AssignmentStatus { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.InvitationStatus InvitationStatus { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.BookingType BookingType { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ActivityStatus Completed { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.RecurrencePattern RecurringPattern { get; set; }

        [DataMember]
        public virtual DateTime RecurringStartDate { get; set; }

        [DataMember]
        public virtual DateTime RecurringEndDate { get; set; }

        [DataMember]
        public virtual int MotherId { get; set; }

        [DataMember]
        public virtual int AssignedBy { get; set; }

        [DataMember]
        public virtual string AssignedByFullName { get; set; }

        [DataMember]
        public virtual string RejectReason { get; set; }

        [DataMember]
        public virtual string Location { get; set; }

        /// <summary>
        /// DataContractSerializer writes a TimeSpan as an xs:duration, so a 15 minute lead time
        /// travels as PT15M.
        /// </summary>
        [DataMember]
        public virtual TimeSpan AlarmLeadTime { get; set; }

        [DataMember]
        public virtual int SaleId { get; set; }

        [DataMember]
        public virtual string SaleName { get; set; }

        [DataMember]
        public virtual string AssociateName { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual string CreatedBy { get; set; }

        [DataMember]
        public virtual string CreatedByFullName { get; set; }

        [DataMember]
        public virtual int CreatedByAssociateId { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AppointmentCautionWarning CautionWarning { get; set; }

        /// <summary>
        /// A plain string that is not checked or parsed here. ToString prints it verbatim, or the
        /// word null.
        /// </summary>
        [DataMember]
        public virtual string JoinVideomeetUrl { get; set; }

        /// <summary>
        /// Same as ToString(""), so each line starts directly with the property name.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Puts prefix in front of every line, which lets a caller indent this block inside a
        /// larger dump. With prefix "  ", AppointmentId 7 and Task null, the output begins "
        /// AppointmentId = 7 \n" and later contains "  Task = null \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each line ends with a space before the newline. Code that compares or parses this
            // text must allow for that space.
            result.Append(prefix + "AppointmentId = " + this.AppointmentId.ToString() + " \n");
            // DateTime.ToString() with no format uses the current culture, so the same appointment
            // can print differently on machines with other regional settings.
            result.Append(prefix + "StartDate = " + this.StartDate.ToString() + " \n");
            result.Append(prefix + "EndDate = " + this.EndDate.ToString() + " \n");
            result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            // Reference-typed strings are tested for null first, and an unset one prints the
            // literal "null". The value-typed members above and below are appended directly.
            if (this.Task != null)
                result.Append(prefix + "Task = " + this.Task.ToString() + " \n");
            else
                result.Append(prefix + "Task = null \n");

            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.PersonFullName != null)
                result.Append(prefix + "PersonFullName = " + this.PersonFullName.ToString() + " \n");
            else
                result.Append(prefix + "PersonFullName = null \n");

            // Ints print as plain numbers, so an id that was never set shows as 0.
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            if (this.ProjectName != null)
                result.Append(prefix + "ProjectName = " + this.ProjectName.ToString() + " \n");
            else
                result.Append(prefix + "ProjectName = null \n");

            // Bools print as True or False.
            result.Append(prefix + "IsPublished = " + this.IsPublished.ToString() + " \n");
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "ColorIndex = " + this.ColorIndex.ToString() + " \n");
            result.Append(prefix + "IsFree = " + this.IsFree.ToString() + " \n");
            result.Append(prefix + "HasAlarm = " + this.HasAlarm.ToString() + " \n");
            result.Append(prefix + "IsAlldayEvent = " + this.IsAlldayEvent.ToString() + " \n");
            // Printed through the ZenreTix.Data type's own ToString, like Type, TaskType and the
            // status members further down.
            result.Append(prefix + "Private = " + this.Private.ToString() + " \n");
            result.Append(prefix + "PriorityId = " + this.PriorityId.ToString() + " \n");
            if (this.PriorityName != null)
                result.Append(prefix + "PriorityName = " + this.PriorityName.ToString() + " \n");
            else
                result.Append(prefix + "PriorityName = null \n");

            // This block follows the property declarations one for one. A new property gets no
            // line here unless one is added by hand.
            result.Append(prefix + "TaskType = " + this.TaskType.ToString() + " \n");
            result.Append(prefix + "IsBookingMain = " + this.IsBookingMain.ToString() + " \n");
            result.Append(prefix + "IsRecurrence = " + this.IsRecurrence.ToString() + " \n");
            result.Append(prefix + "IsBooking = " + this.IsBooking.ToString() + " \n");
            result.Append(prefix + "ActiveDate = " + this.ActiveDate.ToString() + " \n");
            result.Append(prefix + "AssignmentStatus = " + this.AssignmentStatus.ToString() + " \n");
            result.Append(prefix + "InvitationStatus = " + this.InvitationStatus.ToString() + " \n");
            result.Append(prefix + "BookingType = " + this.BookingType.ToString() + " \n");
            result.Append(prefix + "Completed = " + this.Completed.ToString() + " \n");
            // Printed through the RecurringPattern type's own ToString. The recurring start and
            // end dates below follow the same culture rule as StartDate.
            result.Append(prefix + "RecurringPattern = " + this.RecurringPattern.ToString() + " \n");
            result.Append(prefix + "RecurringStartDate = " + this.RecurringStartDate.ToString() + " \n");
            result.Append(prefix + "RecurringEndDate = " + this.RecurringEndDate.ToString() + " \n");
            result.Append(prefix + "MotherId = " + this.MotherId.ToString() + " \n");
            result.Append(prefix + "AssignedBy = " + this.AssignedBy.ToString() + " \n");
            // AssignedBy is printed above as a number. The name that goes with it is a separate
            // string with its own null check.
            if (this.AssignedByFullName != null)
                result.Append(prefix + "AssignedByFullName = " + this.AssignedByFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssignedByFullName = null \n");

            if (this.RejectReason != null)
                result.Append(prefix + "RejectReason = " + this.RejectReason.ToString() + " \n");
            else
                result.Append(prefix + "RejectReason = null \n");

            if (this.Location != null)
                result.Append(prefix + "Location = " + this.Location.ToString() + " \n");
            else
                result.Append(prefix + "Location = null \n");

            // The default TimeSpan format prints 15 minutes as 00:15:00, which differs from its
            // serialized form.
            result.Append(prefix + "AlarmLeadTime = " + this.AlarmLeadTime.ToString() + " \n");
            result.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
            if (this.SaleName != null)
                result.Append(prefix + "SaleName = " + this.SaleName.ToString() + " \n");
            else
                result.Append(prefix + "SaleName = null \n");

            if (this.AssociateName != null)
                result.Append(prefix + "AssociateName = " + this.AssociateName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateName = null \n");

            // CreatedDate follows the same culture-dependent format as the other dates. CreatedBy
            // below is a string and gets a null check, while CreatedByAssociateId is an int.
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            if (this.CreatedBy != null)
                result.Append(prefix + "CreatedBy = " + this.CreatedBy.ToString() + " \n");
            else
                result.Append(prefix + "CreatedBy = null \n");

            if (this.CreatedByFullName != null)
                result.Append(prefix + "CreatedByFullName = " + this.CreatedByFullName.ToString() + " \n");
            else
                result.Append(prefix + "CreatedByFullName = null \n");

            result.Append(prefix + "CreatedByAssociateId = " + this.CreatedByAssociateId.ToString() + " \n");
            // Printed through the ZenreTix.Data type's ToString, like the other values from that
            // namespace.
            result.Append(prefix + "CautionWarning = " + this.CautionWarning.ToString() + " \n");
            if (this.JoinVideomeetUrl != null)
                result.Append(prefix + "JoinVideomeetUrl = " + this.JoinVideomeetUrl.ToString() + " \n");
            else
                result.Append(prefix + "JoinVideomeetUrl = null \n");

            // Returns the whole text unchanged, so the final line also ends with " \n". Members
            // inherited from Carrier are not part of this text.
            return result.ToString();
        }
    }
}
