/*
 * Carries one alarm entry for an appointment across the service boundary. It holds the start, end
 * and alarm times, the person, contact, project, sale and task involved, several enum states, and
 * a meeting join link. Every data-member property crosses the wire under its own name. ToString()
 * feeds an empty prefix into ToString(prefix), which emits one line per property in declaration
 * order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for AlarmData; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class AlarmData : Carrier
    {
        /// <summary>
        /// The empty body leaves strings null, ints 0 and DateTimes at DateTime.MinValue. The
        /// DataContract serializer skips this constructor when it reads an instance.
        /// </summary>
        public AlarmData()
        {
        }

        /// <summary>
        /// Id members are plain ints, so an unset id and an id of 0 look the same both on the wire
        /// and in the dump.
        /// </summary>
        [DataMember]
        public virtual int AppointmentId { get; set; }

        /// <summary>
        /// StartTime, EndDate and AlarmTime are set independently; nothing here checks that they
        /// fall in any particular order.
        /// </summary>
        [DataMember]
        public virtual DateTime StartTime { get; set; }

        [DataMember]
        public virtual DateTime EndDate { get; set; }

        [DataMember]
        public virtual DateTime AlarmTime { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string PersonFullName { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string ProjectName { get; set; }

        [DataMember]
        public virtual string AppointmentText { get; set; }

        [DataMember]
        public virtual int SaleId { get; set; }

        [DataMember]
        public virtual string SaleName { get; set; }

        [DataMember]
        public virtual string Location { get; set; }

        /// <summary>
        /// The four enum-typed members hold whatever value the sender puts in them; this type adds
        /// no validation of its own.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.AppointmentType AppointmentType { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.AssignmentStatus AssignmentStatus { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.InvitationStatus InvitationStatus { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.BookingType BookingType { get; set; }

        [DataMember]
        public virtual string FormalName { get; set; }

        [DataMember]
        public virtual string TaskName { get; set; }

        [DataMember]
        public virtual string ContactDepartment { get; set; }

        [DataMember]
        public virtual string ContactFullName { get; set; }

        /// <summary>
        /// JoinVideomeetUrl is a plain string; nothing here checks that it is a well-formed
        /// address.
        /// </summary>
        [DataMember]
        public virtual string JoinVideomeetUrl { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Lines follow declaration order. For example, with prefix "&gt; " and AppointmentId 12,
        /// the output starts with "&gt; AppointmentId = 12 \n". Passing a longer prefix indents
        /// every line by the same amount.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "AppointmentId = " + this.AppointmentId.ToString() + " \n");
            // DateTime.ToString with no format uses the current culture, so the same moment can
            // print differently on other machines. An unset time prints as DateTime.MinValue.
            result.Append(prefix + "StartTime = " + this.StartTime.ToString() + " \n");
            result.Append(prefix + "EndDate = " + this.EndDate.ToString() + " \n");
            result.Append(prefix + "AlarmTime = " + this.AlarmTime.ToString() + " \n");
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            // Strings are checked for null before being appended, so an unset name prints
            // "PersonFullName = null" rather than throwing.
            if (this.PersonFullName != null)
                result.Append(prefix + "PersonFullName = " + this.PersonFullName.ToString() + " \n");
            else
                result.Append(prefix + "PersonFullName = null \n");

            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            if (this.ProjectName != null)
                result.Append(prefix + "ProjectName = " + this.ProjectName.ToString() + " \n");
            else
                result.Append(prefix + "ProjectName = null \n");

            if (this.AppointmentText != null)
                result.Append(prefix + "AppointmentText = " + this.AppointmentText.ToString() + " \n");
            else
                result.Append(prefix + "AppointmentText = null \n");

            result.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
            if (this.SaleName != null)
                result.Append(prefix + "SaleName = " + this.SaleName.ToString() + " \n");
            else
                result.Append(prefix + "SaleName = null \n");

            if (this.Location != null)
                result.Append(prefix + "Location = " + this.Location.ToString() + " \n");
            else
                result.Append(prefix + "Location = null \n");

            // Enum.ToString gives the member name, or the bare number when the value matches no
            // defined member.
            result.Append(prefix + "AppointmentType = " + this.AppointmentType.ToString() + " \n");
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            result.Append(prefix + "AssignmentStatus = " + this.AssignmentStatus.ToString() + " \n");
            result.Append(prefix + "InvitationStatus = " + this.InvitationStatus.ToString() + " \n");
            result.Append(prefix + "BookingType = " + this.BookingType.ToString() + " \n");
            if (this.FormalName != null)
                result.Append(prefix + "FormalName = " + this.FormalName.ToString() + " \n");
            else
                result.Append(prefix + "FormalName = null \n");

            if (this.TaskName != null)
                result.Append(prefix + "TaskName = " + this.TaskName.ToString() + " \n");
            else
                result.Append(prefix + "TaskName = null \n");

            if (this.ContactDepartment != null)
                result.Append(prefix + "ContactDepartment = " + this.ContactDepartment.ToString() + " \n");
            else
                result.Append(prefix + "ContactDepartment = null \n");

            if (this.ContactFullName != null)
                result.Append(prefix + "ContactFullName = " + this.ContactFullName.ToString() + " \n");
            else
                result.Append(prefix + "ContactFullName = null \n");

            if (this.JoinVideomeetUrl != null)
                result.Append(prefix + "JoinVideomeetUrl = " + this.JoinVideomeetUrl.ToString() + " \n");
            else
                result.Append(prefix + "JoinVideomeetUrl = null \n");

            // Every line, including the last, ends in a space and a newline, so a caller can
            // append this text straight after another dump.
            return result.ToString();
        }
    }
}
