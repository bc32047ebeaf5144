/*
 * Copies PreferenceDescription records between the ZenreTix.CRM.Services type and the unqualified
 * type of the same name, in both directions, one at a time or as arrays. Plain values such as the
 * id, section, key, name, description and table name are assigned straight across. The value type,
 * the two level fields and the access flags go through their own converters. After the
 * initializer, CustomConverters gets source and result, and the array overloads reuse the
 * single-object methods, keeping length and null entries.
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
    public static class PreferenceDescriptionConverter
    {
        public static PreferenceDescription ToServices86(this ZenreTix.CRM.Services.PreferenceDescription source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // MaxLevel and SysMaxLevel both pass through PreferenceLevelConverter, each in its own
            // call, and AccessFlags passes through PrefDescAccessFlagsConverter. A change to one
            // of these helpers affects every field routed through it, in this direction and in
            // FromServices86.
            PreferenceDescription result = new PreferenceDescription
            {
                PrefDescId = source.PrefDescId,
                Section = source.Section,
                Key = source.Key,
                Name = source.Name,
                ValueType = PrefDescValueTypeConverter.ToServices86(source.ValueType),
                MaxLevel = PreferenceLevelConverter.ToServices86(source.MaxLevel),
                SysMaxLevel = PreferenceLevelConverter.ToServices86(source.SysMaxLevel),
                AccessFlags = PrefDescAccessFlagsConverter.ToServices86(source.AccessFlags),
                Description = source.Description,
                IsBuiltin = source.IsBuiltin,
                TableName = source.TableName,
                UserDefinedListId = source.UserDefinedListId
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.PreferenceDescription FromServices86(this PreferenceDescription source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // Mirrors the ToServices86 initializer field for field, using the FromServices86 side
            // of each helper converter. A field added to one direction has to be added to the
            // other as well, or it is not carried across a round trip.
            ZenreTix.CRM.Services.PreferenceDescription result = new ZenreTix.CRM.Services.PreferenceDescription
            {
                PrefDescId = source.PrefDescId,
                Section = source.Section,
                Key = source.Key,
                Name = source.Name,
                ValueType = PrefDescValueTypeConverter.FromServices86(source.ValueType),
                MaxLevel = PreferenceLevelConverter.FromServices86(source.MaxLevel),
                SysMaxLevel = PreferenceLevelConverter.FromServices86(source.SysMaxLevel),
                AccessFlags = PrefDescAccessFlagsConverter.FromServices86(source.AccessFlags),
                Description = source.Description,
                IsBuiltin = source.IsBuiltin,
                TableName = source.TableName,
                UserDefinedListId = source.UserDefinedListId
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static PreferenceDescription[] ToServices86(this ZenreTix.CRM.Services.PreferenceDescription[] source)
        {
            // Null in, null out; an empty array converts to a new empty array.
            if (source == null)
                return null;

            PreferenceDescription[] result = new PreferenceDescription[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Each element is converted on its own, so one null entry produces one null entry
                // at the same index and the loop carries on.
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.PreferenceDescription[] FromServices86(this PreferenceDescription[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.PreferenceDescription[] result = new ZenreTix.CRM.Services.PreferenceDescription[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
