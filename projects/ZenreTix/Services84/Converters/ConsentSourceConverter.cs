/*
 * Converts ConsentSource records between the CRM service type and the Services84 type. Each
 * direction assigns the id, name, tooltip, rank, key, mail template id and deleted flag
 * one-to-one, with no nested converters. It then calls CustomConverters with both objects. The
 * array overloads reuse the single-object methods for each element.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.ConsentSource.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.ConsentSource 
    /// to the versioned type ConsentSource, and FromServices84 to convert it back.
    /// </summary>
    public static class ConsentSourceConverter
    {
        #region ConsentSource
        public static ConsentSource ToServices84(this ZenreTix.CRM.Services.ConsentSource source)
        {
            // Null input returns null, and no target or hook call is made.
            if (source == null)
                return (null);

            var target = new ConsentSource
            {
                ConsentSourceId = source.ConsentSourceId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                MailTemplateId = source.MailTemplateId,
                Deleted = source.Deleted
            };

            // Invoked only after every property is set, so whatever it writes to target replaces
            // the plain copies.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ConsentSource FromServices84(this ConsentSource source)
        {
            if (source == null)
                return (null);

            var target = new ZenreTix.CRM.Services.ConsentSource
            {
                ConsentSourceId = source.ConsentSourceId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Key = source.Key,
                MailTemplateId = source.MailTemplateId,
                Deleted = source.Deleted
            };

            // The reverse hook gets the versioned source and the new CRM target, in that order.
            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static ConsentSource[] ToServices84(this ZenreTix.CRM.Services.ConsentSource[] source)
        {
            if (source == null)
                return (null);

            var array = new ConsentSource[source.Length];
            
            // A two-element input such as {a, null} becomes {converted a, null}: lengths match and
            // nulls pass through unchanged.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.ConsentSource[] FromServices84(this ConsentSource[] source)
        {
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.ConsentSource[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
