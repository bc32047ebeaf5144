/*
 * Maps ChangedData between the ZenreTix.CRM.Services type and the unqualified type of the same
 * name, for single objects and arrays. ChangedData carries no scalar fields here: each of its
 * three record sets (added, updated and deleted) is converted by ChangedDataItemConverter.
 * CustomConverters then receives the source and the built result. Null input gives null at every
 * level, and the array overloads delegate element by element.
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
    public static class ChangedDataConverter
    {
        public static ChangedData ToServices86(this ZenreTix.CRM.Services.ChangedData source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // The three sets are converted by separate calls in the order added, updated, deleted.
            // Result holds whatever ChangedDataItemConverter returns for each one, and no field of
            // source is assigned to result directly.
            ChangedData result = new ChangedData
            {
                AddedRecords = ChangedDataItemConverter.ToServices86(source.AddedRecords),
                UpdatedRecords = ChangedDataItemConverter.ToServices86(source.UpdatedRecords),
                DeletedRecords = ChangedDataItemConverter.ToServices86(source.DeletedRecords)
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.ChangedData FromServices86(this ChangedData source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            ZenreTix.CRM.Services.ChangedData result = new ZenreTix.CRM.Services.ChangedData
            {
                AddedRecords = ChangedDataItemConverter.FromServices86(source.AddedRecords),
                UpdatedRecords = ChangedDataItemConverter.FromServices86(source.UpdatedRecords),
                DeletedRecords = ChangedDataItemConverter.FromServices86(source.DeletedRecords)
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static ChangedData[] ToServices86(this ZenreTix.CRM.Services.ChangedData[] source)
        {
            // A null array maps to null rather than to an empty array, so callers can still tell
            // the two apart after conversion.
            if (source == null)
                return null;

            ChangedData[] result = new ChangedData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // A null element comes back as null from the single-object overload, so a
                // three-slot input with a null in the middle yields three slots with a null in the
                // middle.
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ChangedData[] FromServices86(this ChangedData[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.ChangedData[] result = new ZenreTix.CRM.Services.ChangedData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
