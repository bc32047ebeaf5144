/*
 * Converts PreferenceDescriptionLine values in both directions between the ZenreTix.CRM.Services
 * type and the unqualified type of the same name. Every field is a direct copy: the two ids, the
 * stored and shown values, the description and the built-in flag. Single-object methods turn null
 * into null and finish with a CustomConverters call; the array methods apply them per element.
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
    public static class PreferenceDescriptionLineConverter
    {
        public static PreferenceDescriptionLine ToServices86(this ZenreTix.CRM.Services.PreferenceDescriptionLine source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // PrefValue and PrefShowValue are copied separately, and nothing here derives one from
            // the other, so each keeps exactly what source holds, including null.
            PreferenceDescriptionLine result = new PreferenceDescriptionLine
            {
                PrefDescLineId = source.PrefDescLineId,
                PrefDescId = source.PrefDescId,
                PrefValue = source.PrefValue,
                PrefShowValue = source.PrefShowValue,
                Description = source.Description,
                IsBuiltin = source.IsBuiltin
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.PreferenceDescriptionLine FromServices86(this PreferenceDescriptionLine source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            ZenreTix.CRM.Services.PreferenceDescriptionLine result = new ZenreTix.CRM.Services.PreferenceDescriptionLine
            {
                PrefDescLineId = source.PrefDescLineId,
                PrefDescId = source.PrefDescId,
                PrefValue = source.PrefValue,
                PrefShowValue = source.PrefShowValue,
                Description = source.Description,
                IsBuiltin = source.IsBuiltin
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static PreferenceDescriptionLine[] ToServices86(this ZenreTix.CRM.Services.PreferenceDescriptionLine[] source)
        {
            // Returns null for a null array. For an array of length n it allocates exactly n slots
            // and fills them index by index, so the order of lines is kept.
            if (source == null)
                return null;

            PreferenceDescriptionLine[] result = new PreferenceDescriptionLine[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.PreferenceDescriptionLine[] FromServices86(this PreferenceDescriptionLine[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.PreferenceDescriptionLine[] result = new ZenreTix.CRM.Services.PreferenceDescriptionLine[source.Length];
            // Each slot gets FromServices86 of the matching source slot, so an input of two lines
            // yields a new two-element array, never the input array itself.
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
