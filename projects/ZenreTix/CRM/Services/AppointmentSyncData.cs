/*
 * Carries one appointment in a flat form. Instead of nested carriers, it keeps contact, person,
 * project, sale and task data as plain ids and names, alongside status flags and a participant
 * array. Every property is a public virtual auto-property marked [DataMember], and the class is
 * also [Serializable]. ToString() forwards to ToString(prefix), which writes one line per property
 * in declaration order and expands only Participants, so its only nested call goes into
 * ParticipantSyncData.ToString(prefix).
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for AppointmentSyncData; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class AppointmentSyncData : Carrier
    {
        /// <summary>
        /// Leaves every property at its default: strings and Participants null, ids 0, flags false,
        /// and both dates at DateTime.MinValue.
        /// </summary>
        public AppointmentSyncData()
        {
        }

        /// <summary>
        /// AlarmTime is stored separately from HasAlarm, and nothing here keeps the two consistent,
        /// so a false HasAlarm can sit beside any AlarmTime.
        /// </summary>
        [DataMember]
        public virtual DateTime AlarmTime { get; set; }

        [DataMember]
        public virtual int AppointmentId { get; set; }

        [DataMember]
        public virtual string AppointmentText { get; set; }

        [DataMember]
        public virtual string ContactDepartment { get; set; }

        [DataMember]
        public virtual string ContactFullName { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        /// <summary>
        /// ContactId, PersonId, ProjectId and SaleId are plain ints with no null form, so an unset
        /// link reads as 0, the same as a real id of 0.
        /// </summary>
        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual DateTime EndDate { get; set; }

        [DataMember]
        public virtual bool HasAlarm { get; set; }

        [DataMember]
        public virtual bool IsAllDay { get; set; }

        /// <summary>
        /// The Is* flags are independent booleans; nothing stops several of them being true at
        /// once, such as IsAssignment and IsInvitation together.
        /// </summary>
        [DataMember]
        public virtual bool IsAssignment { get; set; }

        [DataMember]
        public virtual bool IsBusy { get; set; }

        [DataMember]
        public virtual bool IsCompleted { get; set; }

        [DataMember]
        public virtual bool IsInvitation { get; set; }

        [DataMember]
        public virtual bool IsTentative { get; set; }

        [DataMember]
        public virtual string Location { get; set; }

        /// <summary>
        /// Participants is the only array here and the only member whose dump recurses into another
        /// type.
        /// </summary>
        [DataMember]
        public virtual ParticipantSyncData[] Participants { get; set; }

        [DataMember]
        public virtual string PersonFormalName { get; set; }

        [DataMember]
        public virtual string PersonFullName { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string ProjectName { get; set; }

        [DataMember]
        public virtual int SaleId { get; set; }

        [DataMember]
        public virtual string SaleName { get; set; }

        [DataMember]
        public virtual DateTime StartDate { get; set; }

        [DataMember]
        public virtual string TaskName { get; set; }

        /// <summary>
        /// Gives the dump with no indentation by passing an empty prefix to ToString(prefix).
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Uses the same layout as AppointmentEntity.ToString(prefix): "Name = value " lines for
        /// numbers, dates, flags and strings, "Name = null " for null strings, and for Participants
        /// a length header followed by indexed entries.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "AlarmTime = " + this.AlarmTime.ToString() + " \n");
            result.Append(prefix + "AppointmentId = " + this.AppointmentId.ToString() + " \n");
            // Null strings are tested before ToString() is called, so a missing name prints "=
            // null" instead of throwing NullReferenceException.
            if (this.AppointmentText != null)
                result.Append(prefix + "AppointmentText = " + this.AppointmentText.ToString() + " \n");
            else
                result.Append(prefix + "AppointmentText = null \n");

            if (this.ContactDepartment != null)
                result.Append(prefix + "ContactDepartment = " + this.ContactDepartment.ToString() + " \n");
            else
                result.Append(prefix + "ContactDepartment = null \n");

            if (this.ContactFullName != null)
                result.Append(prefix + "ContactFullName = " + this.ContactFullName.ToString() + " \n");
            else
                result.Append(prefix + "ContactFullName = null \n");

            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            result.Append(prefix + "EndDate = " + this.EndDate.ToString() + " \n");
            result.Append(prefix + "HasAlarm = " + this.HasAlarm.ToString() + " \n");
            result.Append(prefix + "IsAllDay = " + this.IsAllDay.ToString() + " \n");
            result.Append(prefix + "IsAssignment = " + this.IsAssignment.ToString() + " \n");
            result.Append(prefix + "IsBusy = " + this.IsBusy.ToString() + " \n");
            result.Append(prefix + "IsCompleted = " + this.IsCompleted.ToString() + " \n");
            result.Append(prefix + "IsInvitation = " + this.IsInvitation.ToString() + " \n");
            result.Append(prefix + "IsTentative = " + this.IsTentative.ToString() + " \n");
            if (this.Location != null)
                result.Append(prefix + "Location = " + this.Location.ToString() + " \n");
            else
                result.Append(prefix + "Location = null \n");

            // Worked example with prefix "\t" and one participant: the text is "\tParticipants
            // (Length = 1): ", then "\t  Participants[0]: ", then that participant dumped at
            // prefix "\t  \t".
            if (this.Participants != null)
            {
                result.Append(prefix + "Participants (Length = " + this.Participants.Length.ToString() + "): \n");
                for (int i = 0; i < this.Participants.Length; i++)
                {
                    result.Append(prefix + "  Participants[" + i.ToString() + "]: \n");
                    // A null entry keeps only its index line, so the printed indexes still match
                    // the array positions.
                    if (this.Participants[i] != null)
                        result.Append(this.Participants[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Participants = null \n");

            if (this.PersonFormalName != null)
                result.Append(prefix + "PersonFormalName = " + this.PersonFormalName.ToString() + " \n");
            else
                result.Append(prefix + "PersonFormalName = null \n");

            if (this.PersonFullName != null)
                result.Append(prefix + "PersonFullName = " + this.PersonFullName.ToString() + " \n");
            else
                result.Append(prefix + "PersonFullName = null \n");

            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            if (this.ProjectName != null)
                result.Append(prefix + "ProjectName = " + this.ProjectName.ToString() + " \n");
            else
                result.Append(prefix + "ProjectName = null \n");

            result.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
            if (this.SaleName != null)
                result.Append(prefix + "SaleName = " + this.SaleName.ToString() + " \n");
            else
                result.Append(prefix + "SaleName = null \n");

            result.Append(prefix + "StartDate = " + this.StartDate.ToString() + " \n");
            if (this.TaskName != null)
                result.Append(prefix + "TaskName = " + this.TaskName.ToString() + " \n");
            else
                result.Append(prefix + "TaskName = null \n");

            // Returns the collected text; nothing is trimmed, so value lines keep their trailing
            // space before the newline.
            return result.ToString();
        }
    }
}
