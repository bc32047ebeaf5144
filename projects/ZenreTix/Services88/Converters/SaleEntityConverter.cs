/*
 * Converts full sale entities between the CRM service model and the Services88 model, including
 * their linked records and field collections. The To direction sends each nested value through its
 * own ToServices88 call: appointment, associate, contact, project, person, currency, status,
 * links, stakeholders, user-defined, extra and custom fields, visibility and others. It copies
 * plain values and resets the Kind of the sale, created, updated, next-due and reopen timestamps
 * to Unspecified. The From direction mirrors this with FromServices88 calls and copies timestamps
 * unchanged. Each single-object method then hands the new entity to the overload that takes a
 * target, and the array methods map element by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class SaleEntityConverter
    {
        public static SaleEntity? ToServices88(this ZenreTix.CRM.Services.SaleEntity? source)
        {
            if (source == null) return null;

            // Five timestamps are re-tagged: Saledate, CreatedDate, UpdatedDate, NextDueDate and
            // ReopenDate. Their clock reading is kept and only the Kind becomes Unspecified, so a
            // former Utc value later passed to ToUniversalTime is shifted as if it were local
            // time. PublishEventDate, PublishTo and PublishFrom get no SpecifyKind call and are
            // assigned as they are. The initializer runs left to right, so a failure in any nested
            // conversion propagates out and no partly built entity is returned.
            var result = new ZenreTix.Services88.SaleEntity()
            {
                Appointment = source.Appointment.ToServices88(),
                Associate = source.Associate.ToServices88(),
                UpdatedBy = source.UpdatedBy.ToServices88(),
                CreatedBy = source.CreatedBy.ToServices88(),
                Contact = source.Contact.ToServices88(),
                Project = source.Project.ToServices88(),
                SaleText = source.SaleText,
                Person = source.Person.ToServices88(),
                Currency = source.Currency.ToServices88(),
                Competitor = source.Competitor.ToServices88(),
                Credited = source.Credited.ToServices88(),
                Rating = source.Rating.ToServices88(),
                Reason = source.Reason.ToServices88(),
                Source = source.Source.ToServices88(),
                Status = source.Status.ToServices88(),
                Saledate = DateTime.SpecifyKind(source.Saledate, DateTimeKind.Unspecified),
                Amount = source.Amount,
                SaleId = source.SaleId,
                Earning = source.Earning,
                EarningPercent = source.EarningPercent,
                Heading = source.Heading,
                Number = source.Number,
                Probability = source.Probability,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Completed = source.Completed.ToServices88(),
                ActiveLinks = source.ActiveLinks,
                Links = source.Links.ToServices88(),
                NextDueDate = DateTime.SpecifyKind(source.NextDueDate, DateTimeKind.Unspecified),
                Postit = source.Postit,
                SaleType = source.SaleType.ToServices88(),
                ReasonSold = source.ReasonSold.ToServices88(),
                ReasonStalled = source.ReasonStalled.ToServices88(),
                ReopenDate = DateTime.SpecifyKind(source.ReopenDate, DateTimeKind.Unspecified),
                SaleStakeholders = source.SaleStakeholders.ToServices88(),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = source.UserDefinedFields.ToServices88(),
                ExtraFields = source.ExtraFields.ToServices88(),
                CustomFields = source.CustomFields.ToServices88(),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.ToServices88(),
            };

            // This runs after every nested conversion has finished, so the overload gets a
            // complete entity, and what it writes overrides the copied values.
            source.ToServices88(result);

            return result;
        }
        public static ZenreTix.CRM.Services.SaleEntity? FromServices88(this SaleEntity? source)
        {
            if (source == null) return null;

            // Timestamps come back exactly as held in Services88. A value that went out as Utc
            // returns as Unspecified, because the To direction dropped its Kind.
            var result = new ZenreTix.CRM.Services.SaleEntity()
            {
                Appointment = source.Appointment.FromServices88(),
                Associate = source.Associate.FromServices88(),
                UpdatedBy = source.UpdatedBy.FromServices88(),
                CreatedBy = source.CreatedBy.FromServices88(),
                Contact = source.Contact.FromServices88(),
                Project = source.Project.FromServices88(),
                SaleText = source.SaleText,
                Person = source.Person.FromServices88(),
                Currency = source.Currency.FromServices88(),
                Competitor = source.Competitor.FromServices88(),
                Credited = source.Credited.FromServices88(),
                Rating = source.Rating.FromServices88(),
                Reason = source.Reason.FromServices88(),
                Source = source.Source.FromServices88(),
                Status = source.Status.FromServices88(),
                Saledate = source.Saledate,
                Amount = source.Amount,
                SaleId = source.SaleId,
                Earning = source.Earning,
                EarningPercent = source.EarningPercent,
                Heading = source.Heading,
                Number = source.Number,
                Probability = source.Probability,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                Completed = source.Completed.FromServices88(),
                ActiveLinks = source.ActiveLinks,
                Links = source.Links.FromServices88(),
                NextDueDate = source.NextDueDate,
                Postit = source.Postit,
                SaleType = source.SaleType.FromServices88(),
                ReasonSold = source.ReasonSold.FromServices88(),
                ReasonStalled = source.ReasonStalled.FromServices88(),
                ReopenDate = source.ReopenDate,
                SaleStakeholders = source.SaleStakeholders.FromServices88(),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = source.UserDefinedFields.FromServices88(),
                ExtraFields = source.ExtraFields.FromServices88(),
                CustomFields = source.CustomFields.FromServices88(),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.FromServices88(),
            };

            // As in the To direction, the overload receives the finished CRM entity last.
            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// A null array gives null and an empty one gives an empty array. Each slot is converted on
        /// its own and keeps its index, so a null slot stays null.
        /// </summary>
        public static SaleEntity[]? ToServices88(this ZenreTix.CRM.Services.SaleEntity[]? source)
        {
            if (source == null) return null;

            SaleEntity[] result = new SaleEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        /// <summary>
        /// Uses the same element-by-element mapping in the Services88-to-CRM direction, with each
        /// entity getting its own new CRM object.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleEntity[]? FromServices88(this SaleEntity[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.SaleEntity[]? result = new ZenreTix.CRM.Services.SaleEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
