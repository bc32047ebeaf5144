/*
 * Carries a project event record: sign-on and sign-off texts and settings, event and audit dates,
 * and the creating and updating associates. It also holds the ids, the publishing window and type,
 * and the category and person-interest lists it is visible for. Unlike ProjectEvent, the sign-on
 * and sign-off settings are bools here. ToString(prefix) writes the fields in declaration order.
 * Plain values take one line each, the two associates get a header plus an indented dump, and the
 * two MDOListItem arrays get a length header and one indexed block per element.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ProjectEventEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ProjectEventEntity : Carrier
    {
        /// <summary>
        /// Sets nothing, so both arrays and both associates start null and every flag starts false,
        /// including IsPublished and the three visibility flags.
        /// </summary>
        public ProjectEventEntity()
        {
        }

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

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual bool SignOff { get; set; }

        [DataMember]
        public virtual bool SignOffTaskEnable { get; set; }

        [DataMember]
        public virtual int SignOffTaskId { get; set; }

        [DataMember]
        public virtual bool SignOffTriggersAssign { get; set; }

        [DataMember]
        public virtual bool SignOn { get; set; }

        [DataMember]
        public virtual bool SignOnTaskEnable { get; set; }

        [DataMember]
        public virtual int SignOnTaskId { get; set; }

        [DataMember]
        public virtual bool SignOnTriggersAssign { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        [DataMember]
        public virtual Associate CreatedBy { get; set; }

        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        /// <summary>
        /// Id, ProjectEventId and ProjectId are three separate ints; the class keeps none of them
        /// equal to another.
        /// </summary>
        [DataMember]
        public virtual int Id { get; set; }

        [DataMember]
        public virtual DateTime PublishFrom { get; set; }

        /// <summary>
        /// PublishType is written without a null check, so it is a value type and always appears in
        /// the dump.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.PublishType PublishType { get; set; }

        [DataMember]
        public virtual DateTime PublishTo { get; set; }

        /// <summary>
        /// Both visibility lists are independent of the IsVisibleForCategories and
        /// IsVisibleForPersonInterests flags; nothing here clears a list when its flag is false.
        /// </summary>
        [DataMember]
        public virtual MDOListItem[] VisibleForCategories { get; set; }

        [DataMember]
        public virtual MDOListItem[] VisibleForPersonInterests { get; set; }

        [DataMember]
        public virtual bool IsPublished { get; set; }

        [DataMember]
        public virtual bool IsVisibleForMembers { get; set; }

        [DataMember]
        public virtual bool IsVisibleForCategories { get; set; }

        [DataMember]
        public virtual bool IsVisibleForPersonInterests { get; set; }

        [DataMember]
        public virtual int ProjectEventId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Example with an empty prefix: CreatedBy null and one VisibleForCategories item give
        /// "CreatedBy = null ". Later come "VisibleForCategories (Length = 1): ", then "
        /// VisibleForCategories[0]: ", then the item's dump indented by two spaces and a tab.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Only the four text fields need null checks; the sign-on and sign-off settings that
            // follow are bools and print True or False.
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

            // These dates and flags are written as they stand; an unset EventDate or CreatedDate
            // prints as DateTime.MinValue in the current culture's format.
            result.Append(prefix + "EventDate = " + this.EventDate.ToString() + " \n");
            result.Append(prefix + "Enabled = " + this.Enabled.ToString() + " \n");
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            result.Append(prefix + "SignOff = " + this.SignOff.ToString() + " \n");
            result.Append(prefix + "SignOffTaskEnable = " + this.SignOffTaskEnable.ToString() + " \n");
            result.Append(prefix + "SignOffTaskId = " + this.SignOffTaskId.ToString() + " \n");
            result.Append(prefix + "SignOffTriggersAssign = " + this.SignOffTriggersAssign.ToString() + " \n");
            result.Append(prefix + "SignOn = " + this.SignOn.ToString() + " \n");
            result.Append(prefix + "SignOnTaskEnable = " + this.SignOnTaskEnable.ToString() + " \n");
            result.Append(prefix + "SignOnTaskId = " + this.SignOnTaskId.ToString() + " \n");
            result.Append(prefix + "SignOnTriggersAssign = " + this.SignOnTriggersAssign.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            // Each associate is printed through its ToString(string) with one more tab, so an
            // associate's own nested objects land one level deeper still.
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

            // ProjectId and Id follow the associates, while ProjectEventId is written last, so the
            // ids are not together in the dump.
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            result.Append(prefix + "PublishFrom = " + this.PublishFrom.ToString() + " \n");
            result.Append(prefix + "PublishType = " + this.PublishType.ToString() + " \n");
            result.Append(prefix + "PublishTo = " + this.PublishTo.ToString() + " \n");
            // Items are printed with the prefix plus two spaces and a tab. A null item leaves its
            // index line with nothing beneath, so there is still one index line per slot.
            if (this.VisibleForCategories != null)
            {
                result.Append(prefix + "VisibleForCategories (Length = " + this.VisibleForCategories.Length.ToString() + "): \n");
                for (int i = 0; i < this.VisibleForCategories.Length; i++)
                {
                    result.Append(prefix + "  VisibleForCategories[" + i.ToString() + "]: \n");
                    if (this.VisibleForCategories[i] != null)
                        result.Append(this.VisibleForCategories[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "VisibleForCategories = null \n");

            // An empty array gives just the header with Length = 0, while a null array gives
            // "VisibleForPersonInterests = null", so the two cases can be told apart in the dump.
            if (this.VisibleForPersonInterests != null)
            {
                result.Append(prefix + "VisibleForPersonInterests (Length = " + this.VisibleForPersonInterests.Length.ToString() + "): \n");
                for (int i = 0; i < this.VisibleForPersonInterests.Length; i++)
                {
                    result.Append(prefix + "  VisibleForPersonInterests[" + i.ToString() + "]: \n");
                    if (this.VisibleForPersonInterests[i] != null)
                        result.Append(this.VisibleForPersonInterests[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "VisibleForPersonInterests = null \n");

            // The visibility and publish flags are printed as stored, not recomputed from the
            // lists or from the PublishFrom and PublishTo dates.
            result.Append(prefix + "IsPublished = " + this.IsPublished.ToString() + " \n");
            result.Append(prefix + "IsVisibleForMembers = " + this.IsVisibleForMembers.ToString() + " \n");
            result.Append(prefix + "IsVisibleForCategories = " + this.IsVisibleForCategories.ToString() + " \n");
            result.Append(prefix + "IsVisibleForPersonInterests = " + this.IsVisibleForPersonInterests.ToString() + " \n");
            result.Append(prefix + "ProjectEventId = " + this.ProjectEventId.ToString() + " \n");

            return result.ToString();
        }
    }
}
