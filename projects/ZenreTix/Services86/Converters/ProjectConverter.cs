/*
 * Converts Project summaries in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type of the same name, one object or an array at a time. Fields are copied one to
 * one, with one exception: the DateTime fields Updated, PublishTo and PublishFrom have their Kind
 * reset to Unspecified in ToServices86 and are copied untouched in FromServices86. Each single
 * conversion ends with a CustomConverters call, and the array overloads convert element by
 * element, keeping nulls.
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
    public static class ProjectConverter
    {
        public static Project ToServices86(this ZenreTix.CRM.Services.Project source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // DateTime.SpecifyKind keeps the ticks and replaces only the Kind, so no time-zone
            // shift happens. A value of 14:00 marked Utc becomes 14:00 marked Unspecified, which
            // XmlSerializer then writes without a zone designator.
            Project result = new Project
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                Description = source.Description,
                URL = source.URL,
                Type = source.Type,
                AssociateId = source.AssociateId,
                AssociateFullName = source.AssociateFullName,
                TypeId = source.TypeId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                StatusId = source.StatusId,
                Status = source.Status,
                TextId = source.TextId,
                PublishTo = DateTime.SpecifyKind(source.PublishTo, DateTimeKind.Unspecified),
                PublishFrom = DateTime.SpecifyKind(source.PublishFrom, DateTimeKind.Unspecified),
                IsPublished = source.IsPublished,
                URLName = source.URLName,
                ProjectNumber = source.ProjectNumber,
                ActiveErpLinks = source.ActiveErpLinks
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.Project FromServices86(this Project source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // The reverse direction assigns Updated, PublishTo and PublishFrom as they come. After
            // a round trip from the CRM side, they therefore keep the Unspecified Kind set by
            // ToServices86.
            ZenreTix.CRM.Services.Project result = new ZenreTix.CRM.Services.Project
            {
                ProjectId = source.ProjectId,
                Name = source.Name,
                Description = source.Description,
                URL = source.URL,
                Type = source.Type,
                AssociateId = source.AssociateId,
                AssociateFullName = source.AssociateFullName,
                TypeId = source.TypeId,
                Updated = source.Updated,
                StatusId = source.StatusId,
                Status = source.Status,
                TextId = source.TextId,
                PublishTo = source.PublishTo,
                PublishFrom = source.PublishFrom,
                IsPublished = source.IsPublished,
                URLName = source.URLName,
                ProjectNumber = source.ProjectNumber,
                ActiveErpLinks = source.ActiveErpLinks
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static Project[] ToServices86(this ZenreTix.CRM.Services.Project[] source)
        {
            // Null stays null; a non-null array, even an empty one, yields a new array of equal
            // length.
            if (source == null)
                return null;

            Project[] result = new Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Conversion is per element, so an array of three projects whose second entry is
                // null returns three slots with null in the second.
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.Project[] FromServices86(this Project[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.Project[] result = new ZenreTix.CRM.Services.Project[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
