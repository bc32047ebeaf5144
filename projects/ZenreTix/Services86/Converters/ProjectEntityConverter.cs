/*
 * Converts the full ProjectEntity record in both directions between the ZenreTix.CRM.Services type
 * and the unqualified type of the same name. Unlike the summary project, this record carries
 * nested data. Members, URLs, associates, status, type and links are delegated to their own
 * converters, and the user-defined and extra field collections go through CustomConverters
 * overloads. ToServices86 resets the Kind of CreatedDate, UpdatedDate, NextMilestoneDate and
 * EndDate to Unspecified, while FromServices86 copies every date as is. Both single methods finish
 * by passing source and result to CustomConverters, and the array methods apply them per element.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Security;
using System.Timers;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.CDF;
using ZenreTix.Data;
using ZenreTix.DCF;
using ZenreTix.Globalization;
using ZenreTix.Net;
using ZenreTix.Security;
using ZenreTix.Util;
using ZenreTix.Logging;
using ZenreTix.Threading;
using ZenreTix.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ZenreTix.CRM.Messaging;
using ZenreTix.Messaging;
using ZenreTix.CRM.Services;
using ZenreTix.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ProjectEntityConverter
    {
        /// <summary>
        /// A null source returns null before any helper converter runs, so none of the nested
        /// conversions is attempted.
        /// </summary>
        public static ProjectEntity ToServices86(this ZenreTix.CRM.Services.ProjectEntity source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // SpecifyKind is applied to CreatedDate, UpdatedDate, NextMilestoneDate and EndDate
            // only; PublishEventDate, PublishTo and PublishFrom are assigned directly.
            // UserDefinedFields and ExtraFields use the one-argument CustomConverters overloads,
            // separate from the two-argument call made after the initializer. CreatedBy, UpdatedBy
            // and Associate each get their own AssociateConverter call.
            ProjectEntity result = new ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.ToServices86(source.ProjectMembers),
                Urls = EntityElementConverter.ToServices86(source.Urls),
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.ToServices86(source.CreatedBy),
                UpdatedBy = AssociateConverter.ToServices86(source.UpdatedBy),
                Associate = AssociateConverter.ToServices86(source.Associate),
                ProjectStatus = ProjectStatusConverter.ToServices86(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.ToServices86(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.ToServices86(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = DateTime.SpecifyKind(source.NextMilestoneDate, DateTimeKind.Unspecified),
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.ToServices86(source.UserDefinedFields),
                ExtraFields = CustomConverters.ToServices86(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            // The nested conversions ran in the initializer's textual order, and the two-argument
            // CustomConverters call ran last, after result was fully built.
            return result;
        }
        

        /// <summary>
        /// Accepts a null receiver and returns null for it.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEntity FromServices86(this ProjectEntity source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // Every nested field uses the FromServices86 side of the same helper used in
            // ToServices86. Every date is assigned without SpecifyKind, so each keeps the Kind it
            // has on the source object.
            ZenreTix.CRM.Services.ProjectEntity result = new ZenreTix.CRM.Services.ProjectEntity
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                ProjectNumber = source.ProjectNumber,
                ProjectMembers = ProjectMemberConverter.FromServices86(source.ProjectMembers),
                Urls = EntityElementConverter.FromServices86(source.Urls),
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                Description = source.Description,
                Postit = source.Postit,
                CreatedBy = AssociateConverter.FromServices86(source.CreatedBy),
                UpdatedBy = AssociateConverter.FromServices86(source.UpdatedBy),
                Associate = AssociateConverter.FromServices86(source.Associate),
                ProjectStatus = ProjectStatusConverter.FromServices86(source.ProjectStatus),
                ProjectType = ProjectTypeConverter.FromServices86(source.ProjectType),
                HasImage = source.HasImage,
                ImageDescription = source.ImageDescription,
                ActiveStatusMonitorId = source.ActiveStatusMonitorId,
                Links = LinkConverter.FromServices86(source.Links),
                ActiveLinks = source.ActiveLinks,
                Completed = source.Completed,
                NextMilestoneDate = source.NextMilestoneDate,
                NmdAppointmentId = source.NmdAppointmentId,
                EndDate = source.EndDate,
                ActiveErpLinks = source.ActiveErpLinks,
                UserDefinedFields = CustomConverters.FromServices86(source.UserDefinedFields),
                ExtraFields = CustomConverters.FromServices86(source.ExtraFields),
                PublishEventDate = source.PublishEventDate,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static ProjectEntity[] ToServices86(this ZenreTix.CRM.Services.ProjectEntity[] source)
        {
            // Null maps to null, and an empty array to a new empty array.
            if (source == null)
                return null;

            ProjectEntity[] result = new ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Each entity is converted together with all its nested members, so the work grows
                // with the total size of the nested collections, not just with the array length.
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ProjectEntity[] FromServices86(this ProjectEntity[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.ProjectEntity[] result = new ZenreTix.CRM.Services.ProjectEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
