/*
 * Converts ApproveRejectResponse objects in both directions between the ZenreTix.CRM.Services type
 * and the unqualified type of the same name, one object or an array at a time. Each single
 * conversion returns null for null and builds a new object field by field. The nested
 * PluginResponse is handed to PluginResponseConverter, and the method then passes source and
 * result to CustomConverters. The array methods call the single methods once per element, so
 * length, order and null entries are kept.
 */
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
    public static class ApproveRejectResponseConverter
    {
        /// <summary>
        /// As an extension method it can be called as response.ToServices86(), and a null receiver
        /// yields null rather than an exception.
        /// </summary>
        public static ApproveRejectResponse ToServices86(this ZenreTix.CRM.Services.ApproveRejectResponse source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // CreatedAppointmentId is copied as is, while PluginResponse goes through its own
            // converter. CustomConverters runs only after this initializer has finished, so
            // anything it assigns on result replaces these copies.
            ApproveRejectResponse result = new ApproveRejectResponse
            {
                PluginResponse = PluginResponseConverter.ToServices86(source.PluginResponse),
                CreatedAppointmentId = source.CreatedAppointmentId
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.ApproveRejectResponse FromServices86(this ApproveRejectResponse source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            ZenreTix.CRM.Services.ApproveRejectResponse result = new ZenreTix.CRM.Services.ApproveRejectResponse
            {
                PluginResponse = PluginResponseConverter.FromServices86(source.PluginResponse),
                CreatedAppointmentId = source.CreatedAppointmentId
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static ApproveRejectResponse[] ToServices86(this ZenreTix.CRM.Services.ApproveRejectResponse[] source)
        {
            if (source == null)
                return null;

            // A new array of the same length is allocated and the caller's array itself is never
            // written to; an empty input gives an empty array, not null.
            ApproveRejectResponse[] result = new ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ApproveRejectResponse[] FromServices86(this ApproveRejectResponse[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.ApproveRejectResponse[] result = new ZenreTix.CRM.Services.ApproveRejectResponse[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
