/*
 * Converts the full appointment entity between the CRM.Services and Services84 models in both
 * directions, either for single objects or for arrays. Each single-object method first builds the
 * target in one object initializer, handing nested people, companies, projects, sales, links,
 * recurrence, participants and status values to their own converter classes. It then passes both
 * objects, cast to their Carrier types, to CustomConverters. The array methods only call the
 * single-object methods element by element, so null and empty handling is decided in one place.
 */
namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// The members mapped here are much wider than in the appointment converter: audit fields,
    /// links, participants, publishing and user-defined data all travel with the entity.
    /// </summary>
    public static class AppointmentEntityConverter
    {
        public static ZenreTix.Services84.AppointmentEntity ToServices84(this ZenreTix.CRM.Services.AppointmentEntity source)
        {
            // A null source returns null, which also lets the array methods pass null elements
            // through.
            if (source == null) return null;
            // AssociateConverter serves Associate, CreatedBy, UpdatedBy, AssignedBy and
            // MotherAssociate, and PersonConverter serves both Person and InvitedPerson.
            // UserDefinedFields and ExtraFields go through CustomConverters. SpecifyKind with
            // Unspecified is applied to CreatedDate, StartDate, EndDate, UpdatedDate and
            // ActiveDate, which keeps their ticks and drops the Kind label. PublishEventDate,
            // PublishTo and PublishFrom are assigned as they are. ActiveLinks is copied directly,
            // while Links is converted.
            var result = new ZenreTix.Services84.AppointmentEntity { Associate = ZenreTix.Services84.Converters.AssociateConverter.ToServices84(source.Associate), Contact = ZenreTix.Services84.Converters.ContactConverter.ToServices84(source.Contact), CreatedBy = ZenreTix.Services84.Converters.AssociateConverter.ToServices84(source.CreatedBy), UpdatedBy = ZenreTix.Services84.Converters.AssociateConverter.ToServices84(source.UpdatedBy), CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified), AppointmentId = source.AppointmentId, Description = source.Description, StartDate = System.DateTime.SpecifyKind(source.StartDate, System.DateTimeKind.Unspecified), EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified), InvitedPerson = ZenreTix.Services84.Converters.PersonConverter.ToServices84(source.InvitedPerson), Person = ZenreTix.Services84.Converters.PersonConverter.ToServices84(source.Person), MotherId = source.MotherId, Priority = ZenreTix.Services84.Converters.PriorityConverter.ToServices84(source.Priority), Private = ZenreTix.Services84.Converters.AppointmentPrivateConverter.ToServices84(source.Private), Project = ZenreTix.Services84.Converters.ProjectConverter.ToServices84(source.Project), Type = ZenreTix.Services84.Converters.AppointmentTypeConverter.ToServices84(source.Type), UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified), Completed = ZenreTix.Services84.Converters.ActivityStatusConverter.ToServices84(source.Completed), ActiveLinks = source.ActiveLinks, Links = ZenreTix.Services84.Converters.LinkConverter.ToServices84(source.Links), AlarmLeadTime = source.AlarmLeadTime, HasAlarm = source.HasAlarm, ColorIndex = source.ColorIndex, IsFree = source.IsFree, IsAlldayEvent = source.IsAlldayEvent, LagTime = source.LagTime, LeadTime = source.LeadTime, Location = source.Location, RejectCounter = source.RejectCounter, RejectReason = source.RejectReason, Recurrence = ZenreTix.Services84.Converters.RecurrenceInfoConverter.ToServices84(source.Recurrence), Participants = ZenreTix.Services84.Converters.ParticipantInfoConverter.ToServices84(source.Participants), AssignmentStatus = ZenreTix.Services84.Converters.AssignmentStatusConverter.ToServices84(source.AssignmentStatus), InvitationStatus = ZenreTix.Services84.Converters.InvitationStatusConverter.ToServices84(source.InvitationStatus), BookingType = ZenreTix.Services84.Converters.BookingTypeConverter.ToServices84(source.BookingType), ActiveDate = System.DateTime.SpecifyKind(source.ActiveDate, System.DateTimeKind.Unspecified), HasConflict = source.HasConflict, AssignedBy = ZenreTix.Services84.Converters.AssociateConverter.ToServices84(source.AssignedBy), MotherAssociate = ZenreTix.Services84.Converters.AssociateConverter.ToServices84(source.MotherAssociate), Task = ZenreTix.Services84.Converters.TaskListItemConverter.ToServices84(source.Task), PreferredTZLocation = source.PreferredTZLocation, Sale = ZenreTix.Services84.Converters.SaleConverter.ToServices84(source.Sale), SuggestedAppointmentId = source.SuggestedAppointmentId, IsMileStone = source.IsMileStone, UserDefinedFields = ZenreTix.Services84.Converters.CustomConverters.ToServices84(source.UserDefinedFields), ExtraFields = ZenreTix.Services84.Converters.CustomConverters.ToServices84(source.ExtraFields), PublishEventDate = source.PublishEventDate, PublishTo = source.PublishTo, PublishFrom = source.PublishFrom, IsPublished = source.IsPublished, VisibleFor = ZenreTix.Services84.Converters.VisibleForConverter.ToServices84(source.VisibleFor) };
            // This runs after every member above is set, so any value it writes into result wins
            // over the initializer. The casts select the overload that takes the Carrier types.
            ZenreTix.Services84.Converters.CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)result);
            return result;
        }
        /// <summary>
        /// Mirrors ToServices84 member for member, using each converter's FromServices84 form.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentEntity FromServices84(this ZenreTix.Services84.AppointmentEntity source)
        {
            if (source == null) return null;
            // Here no date goes through SpecifyKind, so CreatedDate, StartDate, EndDate,
            // UpdatedDate and ActiveDate keep whatever Kind they had on the Services84 side.
            var result = new ZenreTix.CRM.Services.AppointmentEntity { Associate = ZenreTix.Services84.Converters.AssociateConverter.FromServices84(source.Associate), Contact = ZenreTix.Services84.Converters.ContactConverter.FromServices84(source.Contact), CreatedBy = ZenreTix.Services84.Converters.AssociateConverter.FromServices84(source.CreatedBy), UpdatedBy = ZenreTix.Services84.Converters.AssociateConverter.FromServices84(source.UpdatedBy), CreatedDate = source.CreatedDate, AppointmentId = source.AppointmentId, Description = source.Description, StartDate = source.StartDate, EndDate = source.EndDate, InvitedPerson = ZenreTix.Services84.Converters.PersonConverter.FromServices84(source.InvitedPerson), Person = ZenreTix.Services84.Converters.PersonConverter.FromServices84(source.Person), MotherId = source.MotherId, Priority = ZenreTix.Services84.Converters.PriorityConverter.FromServices84(source.Priority), Private = ZenreTix.Services84.Converters.AppointmentPrivateConverter.FromServices84(source.Private), Project = ZenreTix.Services84.Converters.ProjectConverter.FromServices84(source.Project), Type = ZenreTix.Services84.Converters.AppointmentTypeConverter.FromServices84(source.Type), UpdatedDate = source.UpdatedDate, Completed = ZenreTix.Services84.Converters.ActivityStatusConverter.FromServices84(source.Completed), ActiveLinks = source.ActiveLinks, Links = ZenreTix.Services84.Converters.LinkConverter.FromServices84(source.Links), AlarmLeadTime = source.AlarmLeadTime, HasAlarm = source.HasAlarm, ColorIndex = source.ColorIndex, IsFree = source.IsFree, IsAlldayEvent = source.IsAlldayEvent, LagTime = source.LagTime, LeadTime = source.LeadTime, Location = source.Location, RejectCounter = source.RejectCounter, RejectReason = source.RejectReason, Recurrence = ZenreTix.Services84.Converters.RecurrenceInfoConverter.FromServices84(source.Recurrence), Participants = ZenreTix.Services84.Converters.ParticipantInfoConverter.FromServices84(source.Participants), AssignmentStatus = ZenreTix.Services84.Converters.AssignmentStatusConverter.FromServices84(source.AssignmentStatus), InvitationStatus = ZenreTix.Services84.Converters.InvitationStatusConverter.FromServices84(source.InvitationStatus), BookingType = ZenreTix.Services84.Converters.BookingTypeConverter.FromServices84(source.BookingType), ActiveDate = source.ActiveDate, HasConflict = source.HasConflict, AssignedBy = ZenreTix.Services84.Converters.AssociateConverter.FromServices84(source.AssignedBy), MotherAssociate = ZenreTix.Services84.Converters.AssociateConverter.FromServices84(source.MotherAssociate), Task = ZenreTix.Services84.Converters.TaskListItemConverter.FromServices84(source.Task), PreferredTZLocation = source.PreferredTZLocation, Sale = ZenreTix.Services84.Converters.SaleConverter.FromServices84(source.Sale), SuggestedAppointmentId = source.SuggestedAppointmentId, IsMileStone = source.IsMileStone, UserDefinedFields = ZenreTix.Services84.Converters.CustomConverters.FromServices84(source.UserDefinedFields), ExtraFields = ZenreTix.Services84.Converters.CustomConverters.FromServices84(source.ExtraFields), PublishEventDate = source.PublishEventDate, PublishTo = source.PublishTo, PublishFrom = source.PublishFrom, IsPublished = source.IsPublished, VisibleFor = ZenreTix.Services84.Converters.VisibleForConverter.FromServices84(source.VisibleFor) };
            // The Carrier step comes last, as in the forward direction.
            ZenreTix.Services84.Converters.CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }
        /// <summary>
        /// Returns a new array of the same length with each element converted at the same index. An
        /// empty input gives an empty array.
        /// </summary>
        public static ZenreTix.Services84.AppointmentEntity[] ToServices84(this ZenreTix.CRM.Services.AppointmentEntity[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services84.AppointmentEntity[source.Length];
            // A null element stays null, because the extension call on a null reference reaches
            // the null check instead of throwing.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices84();
            return result;
        }
        /// <summary>
        /// The reverse loop follows the same rules: the same length and order, with null elements
        /// kept as null.
        /// </summary>
        public static ZenreTix.CRM.Services.AppointmentEntity[] FromServices84(this ZenreTix.Services84.AppointmentEntity[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.AppointmentEntity[source.Length];
            // The same pattern applies, so a two-element input of an entity and null yields a
            // converted entity followed by null.
            for (var i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices84();
            return result;
        }
    }
}
