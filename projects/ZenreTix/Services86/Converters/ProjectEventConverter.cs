/*
 * Converts ProjectEvent records, which hold the sign-on and sign-off settings of a project event,
 * in both directions between the ZenreTix.CRM.Services type and the unqualified type of the same
 * name. All fields are copied directly except EventDate, whose Kind is reset to Unspecified in
 * ToServices86 and left untouched in FromServices86. The single-object methods map null to null
 * and end with a CustomConverters call; the array methods run them per element.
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
    public static class ProjectEventConverter
    {
        public static ProjectEvent ToServices86(this ZenreTix.CRM.Services.ProjectEvent source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // The sign-on and sign-off groups are copied field by field with no check that they
            // agree; for example, SignOnTaskEnable false with a SignOnTaskId set passes through
            // unchanged. EventDate is the only value rewritten: SpecifyKind keeps its ticks, so
            // 09:30 Local becomes 09:30 Unspecified, not a UTC-adjusted time.
            ProjectEvent result = new ProjectEvent
            {
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                ProjectId = source.ProjectId,
                EventName = source.EventName,
                AssociateId = source.AssociateId,
                IsSignedOn = source.IsSignedOn,
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = DateTime.SpecifyKind(source.EventDate, DateTimeKind.Unspecified),
                Enabled = source.Enabled,
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOn = source.SignOn,
                SignOffTaskId = source.SignOffTaskId,
                SignOnTaskId = source.SignOnTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                SignOnPersonId = source.SignOnPersonId,
                SignOffPersonId = source.SignOffPersonId
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        /// <summary>
        /// As an extension method it can be called on a null reference and returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEvent FromServices86(this ProjectEvent source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // The reverse mapping copies EventDate without SpecifyKind; every other field matches
            // the ToServices86 initializer one to one.
            ZenreTix.CRM.Services.ProjectEvent result = new ZenreTix.CRM.Services.ProjectEvent
            {
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                ProjectId = source.ProjectId,
                EventName = source.EventName,
                AssociateId = source.AssociateId,
                IsSignedOn = source.IsSignedOn,
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = source.EventDate,
                Enabled = source.Enabled,
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOn = source.SignOn,
                SignOffTaskId = source.SignOffTaskId,
                SignOnTaskId = source.SignOnTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                SignOnPersonId = source.SignOnPersonId,
                SignOffPersonId = source.SignOffPersonId
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static ProjectEvent[] ToServices86(this ZenreTix.CRM.Services.ProjectEvent[] source)
        {
            // Null stays null, and an empty array becomes a new empty array.
            if (source == null)
                return null;

            ProjectEvent[] result = new ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Entries are converted in index order, and a null event yields a null slot at the
                // same index.
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ProjectEvent[] FromServices86(this ProjectEvent[] source)
        {
            // Same shape as the forward array overload: a new array of the same length, with null
            // entries preserved.
            if (source == null)
                return null;

            ZenreTix.CRM.Services.ProjectEvent[] result = new ZenreTix.CRM.Services.ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
