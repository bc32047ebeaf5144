/*
 * Converts full appointment entities between the CRM.Services AppointmentEntity type and this
 * namespace's AppointmentEntity type, singly or as arrays. Unlike the flat appointment record,
 * most members here are nested objects such as Associate, Contact, Person, Project, Sale, Task,
 * Links, Recurrence, Participants and VisibleFor. Each of these is converted by its own extension
 * method, so one call walks the whole object graph. UserDefinedFields and ExtraFields go through
 * static CustomConverters overloads instead. Five DateTime fields get Kind Unspecified toward
 * Services85, and CustomConverters then receives both objects for a final pass.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converter for AppointmentEntity versions
    /// </summary>
    public static class AppointmentEntityConverter
    {
        /// <summary>
        /// Converts version AppointmentEntity to version AppointmentEntity85
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static AppointmentEntity ToServices85(this ZenreTix.CRM.Services.AppointmentEntity source)
        {
            // A null entity gives null, which the array converters rely on for null elements.
            if (source == null)
            {
                return null;
            }
            // Properties are assigned in the listed order. If any nested converter throws, the
            // whole initializer fails and no partly built entity is returned. CreatedDate,
            // StartDate, EndDate, UpdatedDate and ActiveDate are the only members wrapped in
            // SpecifyKind. PublishEventDate, PublishTo and PublishFrom are copied as they stand.
            // ActiveLinks is assigned directly, while Links goes through a converter.
            AppointmentEntity retval = new AppointmentEntity
            {
                Associate = source.Associate.ToServices85(),
                Contact = source.Contact.ToServices85(),
                CreatedBy = source.CreatedBy.ToServices85(),
                UpdatedBy = source.UpdatedBy.ToServices85(),
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
                AppointmentId = source.AppointmentId,
                Description = source.Description,
                StartDate = System.DateTime.SpecifyKind(source.StartDate, System.DateTimeKind.Unspecified),
                EndDate = System.DateTime.SpecifyKind(source.EndDate, System.DateTimeKind.Unspecified),
                InvitedPerson = source.InvitedPerson.ToServices85(),
                Person = source.Person.ToServices85(),
                MotherId = source.MotherId,
                Priority = source.Priority.ToServices85(),
                Private = source.Private.ToServices85(),
                Project = source.Project.ToServices85(),
                Type = source.Type.ToServices85(),
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
                Completed = source.Completed.ToServices85(),
                ActiveLinks = source.ActiveLinks,
                Links = source.Links.ToServices85(),
                AlarmLeadTime = source.AlarmLeadTime,
                HasAlarm = source.HasAlarm,
                ColorIndex = source.ColorIndex,
                IsFree = source.IsFree,
                IsAlldayEvent = source.IsAlldayEvent,
                LagTime = source.LagTime,
                LeadTime = source.LeadTime,
                Location = source.Location,
                RejectCounter = source.RejectCounter,
                RejectReason = source.RejectReason,
                Recurrence = source.Recurrence.ToServices85(),
                Participants = source.Participants.ToServices85(),
                AssignmentStatus = source.AssignmentStatus.ToServices85(),
                InvitationStatus = source.InvitationStatus.ToServices85(),
                BookingType = source.BookingType.ToServices85(),
                ActiveDate = System.DateTime.SpecifyKind(source.ActiveDate, System.DateTimeKind.Unspecified),
                HasConflict = source.HasConflict,
                AssignedBy = source.AssignedBy.ToServices85(),
                MotherAssociate = source.MotherAssociate.ToServices85(),
                Task = source.Task.ToServices85(),
                PreferredTZLocation = source.PreferredTZLocation,
                Sale = source.Sale.ToServices85(),
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                IsMileStone = source.IsMileStone,
                UserDefinedFields = CustomConverters.ToServices85(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices85(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.ToServices85()
            };
            // The hook is called after the full graph above has been converted, so it can read or
            // overwrite any member of the finished target.
            CustomConverters.ToServices85(source, retval);
            return retval;
        }
        
        /// <summary>
        /// Converts version AppointmentEntity85 to version AppointmentEntity
        /// </summary>
        /// <param name="source">Object to convert</param>
        /// <returns>Converted object</returns>
        public static ZenreTix.CRM.Services.AppointmentEntity FromServices85(this AppointmentEntity source)
        {
            // Reverse conversion. Each nested member goes through its FromServices85 extension,
            // and the five date fields are copied without touching their Kind.
            if (source == null)
            {
                return null;
            }
            // UserDefinedFields and ExtraFields again use the static CustomConverters overloads,
            // mirroring the forward direction. Every other typed member is converted by its own
            // extension method.
            ZenreTix.CRM.Services.AppointmentEntity retval = new ZenreTix.CRM.Services.AppointmentEntity
            {
                Associate = source.Associate.FromServices85(),
                Contact = source.Contact.FromServices85(),
                CreatedBy = source.CreatedBy.FromServices85(),
                UpdatedBy = source.UpdatedBy.FromServices85(),
                CreatedDate = source.CreatedDate,
                AppointmentId = source.AppointmentId,
                Description = source.Description,
                StartDate = source.StartDate,
                EndDate = source.EndDate,
                InvitedPerson = source.InvitedPerson.FromServices85(),
                Person = source.Person.FromServices85(),
                MotherId = source.MotherId,
                Priority = source.Priority.FromServices85(),
                Private = source.Private.FromServices85(),
                Project = source.Project.FromServices85(),
                Type = source.Type.FromServices85(),
                UpdatedDate = source.UpdatedDate,
                Completed = source.Completed.FromServices85(),
                ActiveLinks = source.ActiveLinks,
                Links = source.Links.FromServices85(),
                AlarmLeadTime = source.AlarmLeadTime,
                HasAlarm = source.HasAlarm,
                ColorIndex = source.ColorIndex,
                IsFree = source.IsFree,
                IsAlldayEvent = source.IsAlldayEvent,
                LagTime = source.LagTime,
                LeadTime = source.LeadTime,
                Location = source.Location,
                RejectCounter = source.RejectCounter,
                RejectReason = source.RejectReason,
                Recurrence = source.Recurrence.FromServices85(),
                Participants = source.Participants.FromServices85(),
                AssignmentStatus = source.AssignmentStatus.FromServices85(),
                InvitationStatus = source.InvitationStatus.FromServices85(),
                BookingType = source.BookingType.FromServices85(),
                ActiveDate = source.ActiveDate,
                HasConflict = source.HasConflict,
                AssignedBy = source.AssignedBy.FromServices85(),
                MotherAssociate = source.MotherAssociate.FromServices85(),
                Task = source.Task.FromServices85(),
                PreferredTZLocation = source.PreferredTZLocation,
                Sale = source.Sale.FromServices85(),
                SuggestedAppointmentId = source.SuggestedAppointmentId,
                IsMileStone = source.IsMileStone,
                UserDefinedFields = CustomConverters.FromServices85(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices85(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.FromServices85()
            };
            // This is the post-copy hook for the reverse direction, and it runs after every member
            // above is set.
            CustomConverters.FromServices85(source, retval);
            return retval;
        }

        /// <summary>
        /// Converts version AppointmentEntity to version AppointmentEntity85
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static AppointmentEntity[] ToServices85(this ZenreTix.CRM.Services.AppointmentEntity[] source)   
        {
            // Null input returns null, and an empty array returns a new empty array.
            if (source == null)
            {
                return null;
            }
            // Output length and order follow the input exactly. Each entity is converted
            // independently, and a null entry stays null.
            AppointmentEntity[] retval = new AppointmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].ToServices85();
            }
            return retval;
        }
        
        /// <summary>
        /// Converts version AppointmentEntity85 to version AppointmentEntity
        /// </summary>
        /// <param name="source">Object array to convert</param>
        /// <returns>Converted object array</returns>
        public static ZenreTix.CRM.Services.AppointmentEntity[] FromServices85(this AppointmentEntity[] source)
        {
            // Mirror of the array method above, calling FromServices85 for each element.
            if (source == null)
            {
                return null;
            }
            // The new array is sized to the source, so indexes line up one to one.
            ZenreTix.CRM.Services.AppointmentEntity[] retval = new ZenreTix.CRM.Services.AppointmentEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = source[i].FromServices85();
            }
            return retval;
        }
    }
}
