/*
 * Converts PreferenceSpec, a pair of Section and Key, in both directions between the
 * ZenreTix.CRM.Services type and the unqualified type of the same name, singly or as arrays. The
 * single methods map null to null, copy the two fields and then call CustomConverters with source
 * and result. The array methods loop over the single methods.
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
    public static class PreferenceSpecConverter
    {
        public static PreferenceSpec ToServices86(this ZenreTix.CRM.Services.PreferenceSpec source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // Section and Key are assigned unchanged, with no trimming or case folding, so a
            // lookup keyed on them sees the same text on both sides.
            PreferenceSpec result = new PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.PreferenceSpec FromServices86(this PreferenceSpec source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            ZenreTix.CRM.Services.PreferenceSpec result = new ZenreTix.CRM.Services.PreferenceSpec
            {
                Section = source.Section,
                Key = source.Key
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static PreferenceSpec[] ToServices86(this ZenreTix.CRM.Services.PreferenceSpec[] source)
        {
            // A null array gives null and an empty array gives a new empty one; null entries
            // inside it stay null.
            if (source == null)
                return null;

            PreferenceSpec[] result = new PreferenceSpec[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.PreferenceSpec[] FromServices86(this PreferenceSpec[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.PreferenceSpec[] result = new ZenreTix.CRM.Services.PreferenceSpec[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
