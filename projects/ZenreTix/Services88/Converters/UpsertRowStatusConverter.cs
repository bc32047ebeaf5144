/*
 * Converts an upsert row status between the ZenreTix.CRM.Services and Services88 types, singly or
 * as arrays. PrimaryKey and RowKeys are assigned directly, and Action goes through its enum
 * converter. CustomConverters then runs on the finished pair.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class UpsertRowStatusConverter
    {
        public static UpsertRowStatus ToServices88(this ZenreTix.CRM.Services.UpsertRowStatus source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new UpsertRowStatus
            {
                PrimaryKey = source.PrimaryKey,
                Action = source.Action.ToServices88(),
                RowKeys = source.RowKeys,
            };

            // This call runs after the three fields are set, with both objects passed typed as
            // Carrier. An explicit cast throws InvalidCastException at runtime if either is not
            // one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
            return target;
        }

        /// <summary>
        /// Reverse of ToServices88 with the same three fields, then CustomConverters with the
        /// Services88 object as the source.
        /// </summary>
        public static ZenreTix.CRM.Services.UpsertRowStatus FromServices88(this UpsertRowStatus source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.UpsertRowStatus
            {
                PrimaryKey = source.PrimaryKey,
                Action = source.Action.FromServices88(),
                RowKeys = source.RowKeys,
            };

            CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
            return target;
        }

        public static UpsertRowStatus[] ToServices88(this ZenreTix.CRM.Services.UpsertRowStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Each row status is converted at its own index; a null input returns null and a null
            // entry stays null.
            var target = new UpsertRowStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.UpsertRowStatus[] FromServices88(this UpsertRowStatus[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.UpsertRowStatus[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
