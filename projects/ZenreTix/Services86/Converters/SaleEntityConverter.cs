/*
 * Converts sale records between the CRM service model and the Services86 model in both directions,
 * with array forms as well. Each single-object conversion returns null for null and builds a new
 * target whose nested members are converted by their own extension methods. User-defined and extra
 * fields pass through CustomConverters overloads, and CustomConverters also gets the finished pair
 * for a last pass. Most date members are relabelled as Unspecified on the way to Services86 and
 * are copied unchanged on the way back.
 */
#pragma warning disable 1591

namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;
    using Service = ZenreTix.CRM.Services;

    public static class SaleEntityConverter
    {
        #region From Service to Services

        /// <summary>
        /// Builds the Services86 sale from the CRM sale and only reads the source.
        /// </summary>
        public static Services86.SaleEntity ToServices86(this Service.SaleEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // Saledate, CreatedDate, UpdatedDate, NextDueDate and ReopenDate go through
            // SpecifyKind, which sets Kind to Unspecified and leaves the ticks, so a Utc value
            // keeps its clock reading but loses its zone label. PublishEventDate, PublishTo and
            // PublishFrom are assigned without SpecifyKind. UserDefinedFields and ExtraFields are
            // the only members converted by CustomConverters overloads rather than by extension
            // methods.
            var target = new Services86.SaleEntity
            {
                Appointment = source.Appointment.ToServices86(),
                Associate = source.Associate.ToServices86(),
                UpdatedBy = source.UpdatedBy.ToServices86(),
                CreatedBy = source.CreatedBy.ToServices86(),
                Contact = source.Contact.ToServices86(),
                Project = source.Project.ToServices86(),
                SaleText = source.SaleText,
                Person = source.Person.ToServices86(),
                Currency = source.Currency.ToServices86(),
                Competitor = source.Competitor.ToServices86(),
                Credited = source.Credited.ToServices86(),
                Rating = source.Rating.ToServices86(),
                Reason = source.Reason.ToServices86(),
                Source = source.Source.ToServices86(),
                Status = source.Status.ToServices86(),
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
                Completed = source.Completed.ToServices86(),
                ActiveLinks = source.ActiveLinks,
                Links = source.Links.ToServices86(),
                NextDueDate = DateTime.SpecifyKind(source.NextDueDate, DateTimeKind.Unspecified),
                Postit = source.Postit,
                SaleType = source.SaleType.ToServices86(),
                ReasonSold = source.ReasonSold.ToServices86(),
                ReasonStalled = source.ReasonStalled.ToServices86(),
                ReopenDate = DateTime.SpecifyKind(source.ReopenDate, DateTimeKind.Unspecified),
                SaleStakeholders = source.SaleStakeholders.ToServices86(),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.ToServices86(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices86(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.ToServices86(),
            };

            // Runs after every member is set, so it sees the fully built target, and anything it
            // assigns overrides the initializer.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        #endregion From Service to Services

        #region From Services to Service

        /// <summary>
        /// Reverse conversion. Nested members go back through FromServices86, and the two field
        /// collections go through the matching CustomConverters overloads.
        /// </summary>
        public static Service.SaleEntity FromServices86(this Services86.SaleEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // Dates are assigned as they arrive, with no SpecifyKind. A sale taken to Services86
            // and back therefore returns with Unspecified Kind on every date that was relabelled
            // on the way out.
            var target = new Service.SaleEntity
            {
                Appointment = source.Appointment.FromServices86(),
                Associate = source.Associate.FromServices86(),
                UpdatedBy = source.UpdatedBy.FromServices86(),
                CreatedBy = source.CreatedBy.FromServices86(),
                Contact = source.Contact.FromServices86(),
                Project = source.Project.FromServices86(),
                SaleText = source.SaleText,
                Person = source.Person.FromServices86(),
                Currency = source.Currency.FromServices86(),
                Competitor = source.Competitor.FromServices86(),
                Credited = source.Credited.FromServices86(),
                Rating = source.Rating.FromServices86(),
                Reason = source.Reason.FromServices86(),
                Source = source.Source.FromServices86(),
                Status = source.Status.FromServices86(),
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
                Completed = source.Completed.FromServices86(),
                ActiveLinks = source.ActiveLinks,
                Links = source.Links.FromServices86(),
                NextDueDate = source.NextDueDate,
                Postit = source.Postit,
                SaleType = source.SaleType.FromServices86(),
                ReasonSold = source.ReasonSold.FromServices86(),
                ReasonStalled = source.ReasonStalled.FromServices86(),
                ReopenDate = source.ReopenDate,
                SaleStakeholders = source.SaleStakeholders.FromServices86(),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.FromServices86(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices86(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                VisibleFor = source.VisibleFor.FromServices86(),
            };

            // Final override pass, as in ToServices86.
            CustomConverters.FromServices86(source, target);
            return target;
        }

        #endregion From Services to Service

        #region Array

        /// <summary>
        /// SaleEntity
        /// </summary>
        /// <param name="source">SaleEntity</param>
        /// <returns>Services.SaleEntity</returns>
        public static Services86.SaleEntity[] ToServices86(this Service.SaleEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the source's length and order. A null slot stays null through the
            // element converter's null check, and an empty input yields an empty array.
            var target = new Services86.SaleEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// SaleEntity
        /// </summary>
        /// <param name="source">SaleEntity</param>
        /// <returns>SaleEntity</returns>
        public static Service.SaleEntity[] FromServices86(this Services86.SaleEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Element-wise FromServices86, with the same null and empty behaviour as the array
            // ToServices86.
            var target = new Service.SaleEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion Array
    }
}
