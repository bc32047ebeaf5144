/*
 * Maps records carrying Key, Value, RecordId, TableName and created/updated audit fields between
 * CRM and Services84 types. Outbound, both audit dates are re-tagged as DateTimeKind.Unspecified,
 * while inbound they are copied untouched. Each single-object method ends by calling the matching
 * CustomConverters hook, and the array methods map element by element.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ForeignKeyConverter
    {
        public static ForeignKey ToServices84(this ZenreTix.CRM.Services.ForeignKey source)
        {
            if(source == null)
            {
                return null;
            }

            // CreatedDate and UpdatedDate pass through SpecifyKind, which changes only the Kind
            // flag and never the hour. A Local value and a Utc value with the same clock reading
            // therefore leave as the same Unspecified value.
            var retval = new ForeignKey{
                Key = source.Key,
                Value = source.Value,
                RecordId = source.RecordId,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                UpdatedBy = source.UpdatedBy,
                CreatedBy = source.CreatedBy,
                TableName = source.TableName,
            };
            // Runs after every property, including the re-tagged dates, has been set, so the hook
            // sees the finished copy.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// No Kind change on the way back: the dates arrive with whatever Kind the Services84
        /// object carries.
        /// </summary>
        public static ZenreTix.CRM.Services.ForeignKey FromServices84(this ForeignKey source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ForeignKey{
                Key = source.Key,
                Value = source.Value,
                RecordId = source.RecordId,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                UpdatedBy = source.UpdatedBy,
                CreatedBy = source.CreatedBy,
                TableName = source.TableName,
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// A null array gives null, an empty one gives empty, and null entries remain null at the
        /// same index.
        /// </summary>
        public static ForeignKey[] ToServices84(this ZenreTix.CRM.Services.ForeignKey[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ForeignKey[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ForeignKeyConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same rule for the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ForeignKey[] FromServices84(this ForeignKey[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ForeignKey[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ForeignKeyConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
