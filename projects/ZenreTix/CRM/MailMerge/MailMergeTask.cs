/*
 * Holds the settings for a task created during a mail merge and turns them into CRM rows: an
 * appointment, an optional text row for the description, and a visibility row. The three
 * conversion methods only read the properties, so they can be called in any order. ToTextRow
 * returns null when there is no description. Visibility and VisibilityId together decide both the
 * visibility row's target and the appointment's privacy.
 */
using System;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.MailMerge
{
	[Serializable]
	public class MailMergeTask
	{
		public MailMergeTask()
		{
		}


        private int _ProjectId;

        public int ProjectId
        {
            get { return _ProjectId; }
            set { _ProjectId = value; }
        }

        private int _TypeId;

        public int TypeId
        {
            get { return _TypeId; }
            set { _TypeId = value; }
        }

        private DateTime _StartDate;

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// Counted in seconds, because ToAppointmentRow adds it to the start day with AddSeconds.
        /// </summary>
        private int _Duration;

        public int Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private int _PriorityId;

        public int PriorityId
        {
            get { return _PriorityId; }
            set { _PriorityId = value; }
        }

        /// <summary>
        /// Defaults to All, so a task whose visibility is never set gets ForAll = 1 and a public
        /// appointment.
        /// </summary>
        private ZenreTix.Data.Visibility _Visibility = ZenreTix.Data.Visibility.All;

        public ZenreTix.Data.Visibility Visibility
        {
            get { return _Visibility; }
            set { _Visibility = value; }
        }

        /// <summary>
        /// Read only when Visibility is Associate or Group, where it is used as the associate id or
        /// the group id.
        /// </summary>
        private int _VisibilityId = 0;

        public int VisibilityId
        {
            get { return _VisibilityId; }
            set { _VisibilityId = value; }
        }

        private ZenreTix.Data.ActivityStatus _Completed;

        public ZenreTix.Data.ActivityStatus Completed
        {
            get { return _Completed; }
            set { _Completed = value; }
        }

        private int _OwnerAssociateId;

        public int OwnerAssociateId
        {
            get { return _OwnerAssociateId; }
            set { _OwnerAssociateId = value; }
        }

        private bool _SingleEntryOnEachCompany = false;

        public bool SingleEntryOnEachCompany
        {
            get { return _SingleEntryOnEachCompany; }
            set { _SingleEntryOnEachCompany = value; }
        }

        public TextRow ToTextRow()
        {
            TextRow row = null;
            // A null or empty description gives a null row, so callers must check before storing
            // it.
            if (!String.IsNullOrEmpty(this.Description))
            {
                row = TextRow.CreateNew();

                row.Type = ZenreTix.Data.TextType.AppointmentText;
                row.Text = this.Description;
            }

            return row;
        }

        public VisibleForRow ToVisibleForRow()
        {
            VisibleForRow visibility = VisibleForRow.CreateNew();

            // Takes the table number of "appointment" from the dictionary, so the visibility entry
            // applies to appointment records.
            visibility.TableId = (short)ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber;

            // For any other Visibility value, the row keeps only TableId and the defaults from
            // CreateNew.
            switch (Visibility)
            {
                case (ZenreTix.Data.Visibility.All):
                    visibility.ForAll = 1;
                    break;
                case (ZenreTix.Data.Visibility.Associate):
                    visibility.ForAssocId = VisibilityId;
                    break;
                case (ZenreTix.Data.Visibility.Group):
                    visibility.ForGroupId = VisibilityId;
                    break;
            }

            return visibility;
        }

        public AppointmentRow ToAppointmentRow()
        {
            AppointmentRow appointment = AppointmentRow.CreateNew();
            appointment.ProjectId = this.ProjectId;
            appointment.AssociateId = this.OwnerAssociateId;
            // An owner id of zero skips both cache lookups, so GroupIdx and InvitedPersonId keep
            // whatever CreateNew set.
            if (appointment.AssociateId != 0)
            {
                appointment.GroupIdx = ZenreTix.CRM.Security.UserGroupCache.GetCurrent().GetDefaultUserGroup(appointment.AssociateId);
                appointment.InvitedPersonId = ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetAssociatePersonId(appointment.AssociateId);
            }
            // Drops the time of day from StartDate. For example, a 14:30 start becomes midnight of
            // that day, and with Duration 3600 the EndDate is 01:00 on that day.
            appointment.DoBy = this.StartDate.Subtract(this.StartDate.TimeOfDay);
            appointment.EndDate = appointment.DoBy.AddSeconds(this.Duration);

            appointment.TaskIdx = this.TypeId;
            appointment.PriorityIdx = this.PriorityId;
            appointment.Type = ZenreTix.Data.AppointmentType.inDiary;;

            // A completed task gets Done and ActiveDate set to the current time. Otherwise Done is
            // MinValue and ActiveDate follows the due date.
            if (this.Completed == ZenreTix.Data.ActivityStatus.Completed)
            {
                appointment.Status = ZenreTix.Data.AppointmentStatus.Completed;
                appointment.Done = DateTime.Now;
                appointment.ActiveDate = appointment.Done;
            }
            else
            {
                appointment.Status = ZenreTix.Data.AppointmentStatus.NotStarted;
                appointment.Done = DateTime.MinValue;
                appointment.ActiveDate = appointment.DoBy;
            }

            // Mirrors the switch in ToVisibleForRow, so the two must stay in step when Visibility
            // values are added. Unmatched values leave Private as CreateNew set it.
            switch (this.Visibility)
            {
                case (ZenreTix.Data.Visibility.All):
                    appointment.Private = ZenreTix.Data.AppointmentPrivate.Public;
                    break;
                case (ZenreTix.Data.Visibility.Associate):
                    appointment.Private = ZenreTix.Data.AppointmentPrivate.PrivateUser;
                    break;
                case (ZenreTix.Data.Visibility.Group):
                    appointment.Private = ZenreTix.Data.AppointmentPrivate.PrivateGroup;
                    break;
            }

            return appointment;
        }
    }
}
