/*
 * Converts TabOrder entries, which pair a tab name with its position and an associate, in both
 * directions between the ZenreTix.CRM.Services type and the unqualified type of the same name. The
 * four fields are copied unchanged, and then CustomConverters receives source and result. The
 * array overloads convert element by element.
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
    public static class TabOrderConverter
    {
        public static TabOrder ToServices86(this ZenreTix.CRM.Services.TabOrder source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            // Order is copied as is; nothing here sorts entries or checks that values are unique,
            // so two tabs with the same Order both pass through.
            TabOrder result = new TabOrder
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId
            };
            // Frapperad copy from parent
            CustomConverters.ToServices86(source, result);
            return result;
        }
        

        public static ZenreTix.CRM.Services.TabOrder FromServices86(this TabOrder source)
        {
            // If source is null, then destination = null.
            if (source == null) return null;
            ZenreTix.CRM.Services.TabOrder result = new ZenreTix.CRM.Services.TabOrder
            {
                TabOrderId = source.TabOrderId,
                TabName = source.TabName,
                Order = source.Order,
                AssociateId = source.AssociateId
            };
            // Frapperad copy from parent
            CustomConverters.FromServices86(source, result);
            return result;
        }
        

        public static TabOrder[] ToServices86(this ZenreTix.CRM.Services.TabOrder[] source)
        {
            // Array position is kept regardless of the Order values, so an input sorted by tab
            // name stays sorted by tab name.
            if (source == null)
                return null;

            TabOrder[] result = new TabOrder[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = ToServices86(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.TabOrder[] FromServices86(this TabOrder[] source)
        {
            // Null returns null; otherwise a new array of equal length is filled from the
            // single-object FromServices86.
            if (source == null)
                return null;

            ZenreTix.CRM.Services.TabOrder[] result = new ZenreTix.CRM.Services.TabOrder[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = FromServices86(source[i]);
            }

            return result;
        }
    }
}
