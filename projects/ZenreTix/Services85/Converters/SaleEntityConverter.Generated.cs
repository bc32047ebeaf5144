/*
 * Converts full sale entities between CRM.Services and Services85 in both directions, for single
 * objects and arrays. The entity holds many nested objects, such as the appointment, associates,
 * contact, project, person, currency, lookup values, links and stakeholders. Each of these goes to
 * its own converter in the same direction, so the whole graph ends up in the target namespace.
 * Plain values are copied by name, the DateTime properties get an Unspecified Kind toward
 * Services85, and the user-defined and extra fields go through CustomConverters overloads.
 * CustomConverters is called once more with the source and the finished target as the last step.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class SaleEntityConverter
    {
        /// <summary>
        /// Each call builds a new target object, and this method itself only reads source, never
        /// assigning to it.
        /// </summary>
        public static ZenreTix.Services85.SaleEntity ToServices85(this ZenreTix.CRM.Services.SaleEntity source)
        {
            if (source == null)
                return null;
            
            // Associate, UpdatedBy and CreatedBy each use AssociateConverter, so three separate
            // calls run even when the source refers to the same associate in all three. Saledate,
            // CreatedDate, UpdatedDate, NextDueDate and ReopenDate pass through
            // DateTime.SpecifyKind with Unspecified, which keeps the ticks and changes only the
            // Kind flag. UserDefinedFields and ExtraFields use CustomConverters.ToServices85
            // overloads that take the field values themselves, not the source and target pair used
            // after the initializer. PublishEventDate, PublishTo, PublishFrom and IsPublished are
            // assigned directly.
            var target = new ZenreTix.Services85.SaleEntity
                {
                    Appointment = AppointmentConverter.ToServices85(source.Appointment),
                    Associate = AssociateConverter.ToServices85(source.Associate),
                    UpdatedBy = AssociateConverter.ToServices85(source.UpdatedBy),
                    CreatedBy = AssociateConverter.ToServices85(source.CreatedBy),
                    Contact = ContactConverter.ToServices85(source.Contact),
                    Project = ProjectConverter.ToServices85(source.Project),
                    SaleText = source.SaleText,
                    Person = PersonConverter.ToServices85(source.Person),
                    Currency = CurrencyConverter.ToServices85(source.Currency),
                    Competitor = CompetitorConverter.ToServices85(source.Competitor),
                    Credited = CreditedConverter.ToServices85(source.Credited),
                    Rating = RatingConverter.ToServices85(source.Rating),
                    Reason = ReasonConverter.ToServices85(source.Reason),
                    Source = SourceConverter.ToServices85(source.Source),
                    Status = SaleStatusConverter.ToServices85(source.Status),
                    Saledate = DateTime.SpecifyKind(source.Saledate, DateTimeKind.Unspecified), // System.DateTimeKind
                    Amount = source.Amount,
                    SaleId = source.SaleId,
                    Earning = source.Earning,
                    EarningPercent = source.EarningPercent,
                    Heading = source.Heading,
                    Number = source.Number,
                    Probability = source.Probability,
                    CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified), // System.DateTimeKind
                    UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified), // System.DateTimeKind
                    Completed = ActivityStatusConverter.ToServices85(source.Completed),
                    ActiveLinks = source.ActiveLinks,
                    Links = LinkConverter.ToServices85(source.Links),
                    NextDueDate = DateTime.SpecifyKind(source.NextDueDate, DateTimeKind.Unspecified), // System.DateTimeKind
                    Postit = source.Postit,
                    SaleType = SaleTypeConverter.ToServices85(source.SaleType),
                    ReasonSold = ReasonSoldConverter.ToServices85(source.ReasonSold),
                    ReasonStalled = ReasonStalledConverter.ToServices85(source.ReasonStalled),
                    ReopenDate = DateTime.SpecifyKind(source.ReopenDate, DateTimeKind.Unspecified), // System.DateTimeKind
                    SaleStakeholders = SaleStakeholderConverter.ToServices85(source.SaleStakeholders),
                    ActiveErpLinks = source.ActiveErpLinks,
                    UserDefinedFields = CustomConverters.ToServices85(source.UserDefinedFields),
                    ExtraFields = CustomConverters.ToServices85(source.ExtraFields),
                    PublishEventDate = source.PublishEventDate,
                    PublishTo = source.PublishTo,
                    PublishFrom = source.PublishFrom,
                    IsPublished = source.IsPublished,
                    VisibleFor = VisibleForConverter.ToServices85(source.VisibleFor)
                };
            // Called after all nested conversions have finished, so the target it receives already
            // holds every converted child object; whatever it changes is what the caller gets.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        /// <summary>
        /// Turns a Services85 sale entity back into the CRM.Services type; null input returns null
        /// before any nested converter is called.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleEntity FromServices85(this ZenreTix.Services85.SaleEntity source)
        {
            if (source == null)
                return null;
            
            // Same property list in reverse: each nested object goes through the FromServices85
            // overload of its converter. The five timestamps are copied with their Kind unchanged,
            // so a round trip that starts from CRM.Services returns them as Unspecified.
            var target = new ZenreTix.CRM.Services.SaleEntity
                {
                    Appointment = AppointmentConverter.FromServices85(source.Appointment),
                    Associate = AssociateConverter.FromServices85(source.Associate),
                    UpdatedBy = AssociateConverter.FromServices85(source.UpdatedBy),
                    CreatedBy = AssociateConverter.FromServices85(source.CreatedBy),
                    Contact = ContactConverter.FromServices85(source.Contact),
                    Project = ProjectConverter.FromServices85(source.Project),
                    SaleText = source.SaleText,
                    Person = PersonConverter.FromServices85(source.Person),
                    Currency = CurrencyConverter.FromServices85(source.Currency),
                    Competitor = CompetitorConverter.FromServices85(source.Competitor),
                    Credited = CreditedConverter.FromServices85(source.Credited),
                    Rating = RatingConverter.FromServices85(source.Rating),
                    Reason = ReasonConverter.FromServices85(source.Reason),
                    Source = SourceConverter.FromServices85(source.Source),
                    Status = SaleStatusConverter.FromServices85(source.Status),
                    Saledate = source.Saledate, // System.DateTimeKind
                    Amount = source.Amount,
                    SaleId = source.SaleId,
                    Earning = source.Earning,
                    EarningPercent = source.EarningPercent,
                    Heading = source.Heading,
                    Number = source.Number,
                    Probability = source.Probability,
                    CreatedDate = source.CreatedDate, // System.DateTimeKind
                    UpdatedDate = source.UpdatedDate, // System.DateTimeKind
                    Completed = ActivityStatusConverter.FromServices85(source.Completed),
                    ActiveLinks = source.ActiveLinks,
                    Links = LinkConverter.FromServices85(source.Links),
                    NextDueDate = source.NextDueDate, // System.DateTimeKind
                    Postit = source.Postit,
                    SaleType = SaleTypeConverter.FromServices85(source.SaleType),
                    ReasonSold = ReasonSoldConverter.FromServices85(source.ReasonSold),
                    ReasonStalled = ReasonStalledConverter.FromServices85(source.ReasonStalled),
                    ReopenDate = source.ReopenDate, // System.DateTimeKind
                    SaleStakeholders = SaleStakeholderConverter.FromServices85(source.SaleStakeholders),
                    ActiveErpLinks = source.ActiveErpLinks,
                    UserDefinedFields = CustomConverters.FromServices85(source.UserDefinedFields),
                    ExtraFields = CustomConverters.FromServices85(source.ExtraFields),
                    PublishEventDate = source.PublishEventDate,
                    PublishTo = source.PublishTo,
                    PublishFrom = source.PublishFrom,
                    IsPublished = source.IsPublished,
                    VisibleFor = VisibleForConverter.FromServices85(source.VisibleFor)
                };
            // Runs last, after the nested objects have been mapped back, so it works on a fully
            // populated CRM.Services entity.
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// For an array of N entities this runs the full single-entity conversion N times, nested
        /// converters included. Null input returns null, and null elements become null entries at
        /// the same index.
        /// </summary>
        public static ZenreTix.Services85.SaleEntity[] ToServices85(this ZenreTix.CRM.Services.SaleEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.SaleEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        /// <summary>
        /// Reverse of the array method above, calling FromServices85 for each element and keeping
        /// length and order.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleEntity[] FromServices85(this ZenreTix.Services85.SaleEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.SaleEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
