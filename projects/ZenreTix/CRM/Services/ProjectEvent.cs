/*
 * Carries one project event with an associate's id, full name and IsSignedOn flag. It also holds
 * the event's name, description and date, the sign-on and sign-off texts, and their task and
 * person ids. SignOn, SignOff and their task-enable and triggers-assign settings are declared as
 * strings here, while the task and person ids are ints. ToString(prefix) writes one "Name = value"
 * line per property in declaration order, with "= null" for unset strings. There are no nested
 * objects, so the dump is always a flat list of 22 lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ProjectEvent; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ProjectEvent : Carrier
    {
        /// <summary>
        /// Leaves every string null, ids at 0, both flags false and EventDate at DateTime.MinValue.
        /// </summary>
        public ProjectEvent()
        {
        }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string EventName { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual bool IsSignedOn { get; set; }

        [DataMember]
        public virtual string SignOffConfirmationText { get; set; }

        [DataMember]
        public virtual string SignOffText { get; set; }

        [DataMember]
        public virtual string SignOnConfirmationText { get; set; }

        [DataMember]
        public virtual string SignOnText { get; set; }

        [DataMember]
        public virtual DateTime EventDate { get; set; }

        [DataMember]
        public virtual bool Enabled { get; set; }

        /// <summary>
        /// SignOff is a string in this type, so the dump prints its text or null rather than True
        /// or False; ProjectEventEntity declares the same name as a bool.
        /// </summary>
        [DataMember]
        public virtual string SignOff { get; set; }

        [DataMember]
        public virtual string SignOffTaskEnable { get; set; }

        [DataMember]
        public virtual string SignOnTaskEnable { get; set; }

        [DataMember]
        public virtual string SignOn { get; set; }

        /// <summary>
        /// Task ids are plain ints. Nothing here ties them to SignOffTaskEnable or
        /// SignOnTaskEnable, so a set id and a null enable string can exist together.
        /// </summary>
        [DataMember]
        public virtual int SignOffTaskId { get; set; }

        [DataMember]
        public virtual int SignOnTaskId { get; set; }

        [DataMember]
        public virtual string SignOffTriggersAssign { get; set; }

        [DataMember]
        public virtual string SignOnTriggersAssign { get; set; }

        [DataMember]
        public virtual int SignOnPersonId { get; set; }

        [DataMember]
        public virtual int SignOffPersonId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Example with a tab as prefix: ProjectId 7 and EventName "Kickoff" give a tab-led
        /// "ProjectId = 7 " line and then a tab-led "EventName = Kickoff " line.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Strings are checked for null before their ToString is called, so an unset value
            // prints as the word null instead of throwing NullReferenceException.
            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            // Ints and bools are written unconditionally. Fields are not grouped by type, so the
            // dump follows declaration order exactly.
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            if (this.EventName != null)
                result.Append(prefix + "EventName = " + this.EventName.ToString() + " \n");
            else
                result.Append(prefix + "EventName = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "IsSignedOn = " + this.IsSignedOn.ToString() + " \n");
            if (this.SignOffConfirmationText != null)
                result.Append(prefix + "SignOffConfirmationText = " + this.SignOffConfirmationText.ToString() + " \n");
            else
                result.Append(prefix + "SignOffConfirmationText = null \n");

            if (this.SignOffText != null)
                result.Append(prefix + "SignOffText = " + this.SignOffText.ToString() + " \n");
            else
                result.Append(prefix + "SignOffText = null \n");

            if (this.SignOnConfirmationText != null)
                result.Append(prefix + "SignOnConfirmationText = " + this.SignOnConfirmationText.ToString() + " \n");
            else
                result.Append(prefix + "SignOnConfirmationText = null \n");

            if (this.SignOnText != null)
                result.Append(prefix + "SignOnText = " + this.SignOnText.ToString() + " \n");
            else
                result.Append(prefix + "SignOnText = null \n");

            // EventDate uses culture-dependent DateTime formatting, and an unset date prints as
            // DateTime.MinValue.
            result.Append(prefix + "EventDate = " + this.EventDate.ToString() + " \n");
            result.Append(prefix + "Enabled = " + this.Enabled.ToString() + " \n");
            if (this.SignOff != null)
                result.Append(prefix + "SignOff = " + this.SignOff.ToString() + " \n");
            else
                result.Append(prefix + "SignOff = null \n");

            if (this.SignOffTaskEnable != null)
                result.Append(prefix + "SignOffTaskEnable = " + this.SignOffTaskEnable.ToString() + " \n");
            else
                result.Append(prefix + "SignOffTaskEnable = null \n");

            if (this.SignOnTaskEnable != null)
                result.Append(prefix + "SignOnTaskEnable = " + this.SignOnTaskEnable.ToString() + " \n");
            else
                result.Append(prefix + "SignOnTaskEnable = null \n");

            if (this.SignOn != null)
                result.Append(prefix + "SignOn = " + this.SignOn.ToString() + " \n");
            else
                result.Append(prefix + "SignOn = null \n");

            result.Append(prefix + "SignOffTaskId = " + this.SignOffTaskId.ToString() + " \n");
            result.Append(prefix + "SignOnTaskId = " + this.SignOnTaskId.ToString() + " \n");
            // The triggers-assign settings are printed as text, like the other sign-on and
            // sign-off settings in this type.
            if (this.SignOffTriggersAssign != null)
                result.Append(prefix + "SignOffTriggersAssign = " + this.SignOffTriggersAssign.ToString() + " \n");
            else
                result.Append(prefix + "SignOffTriggersAssign = null \n");

            if (this.SignOnTriggersAssign != null)
                result.Append(prefix + "SignOnTriggersAssign = " + this.SignOnTriggersAssign.ToString() + " \n");
            else
                result.Append(prefix + "SignOnTriggersAssign = null \n");

            // The two person ids end the dump; 0, the default, is printed like any other id.
            result.Append(prefix + "SignOnPersonId = " + this.SignOnPersonId.ToString() + " \n");
            result.Append(prefix + "SignOffPersonId = " + this.SignOffPersonId.ToString() + " \n");

            // The returned text always has one line per property, so its line count does not
            // depend on which fields are set.
            return result.ToString();
        }
    }
}
