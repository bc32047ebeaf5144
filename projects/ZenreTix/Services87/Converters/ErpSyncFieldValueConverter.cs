/*
 * Maps ErpSyncFieldValue between the CRM.Services and Services87 types in both directions, for
 * single values and for arrays. Every property, including the SyncToCrm and SyncToErp flags, is
 * assigned straight across without conversion. CustomConverters then receives the source and the
 * filled result. The array overloads loop over the single-object overloads, so the property list
 * lives in one place per direction.
 */
namespace ZenreTix.Services87.Converters
{
    public static class ErpSyncFieldValueConverter
    {
        public static ZenreTix.Services87.ErpSyncFieldValue ToServices87(this ZenreTix.CRM.Services.ErpSyncFieldValue source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.ErpSyncFieldValue
            {
                DisplayName = source.DisplayName,
                CrmFieldKey = source.CrmFieldKey,
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
            };
            // Called once the initializer is done, so values CustomConverters writes to result
            // replace the copied ones.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.ErpSyncFieldValue FromServices87(this ZenreTix.Services87.ErpSyncFieldValue source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.ErpSyncFieldValue
            {
                DisplayName = source.DisplayName,
                CrmFieldKey = source.CrmFieldKey,
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// A null input gives null and an empty input gives an empty array. Otherwise each index is
        /// converted by the single-object method, which turns a null entry into a null entry at the
        /// same position.
        /// </summary>
        public static ZenreTix.Services87.ErpSyncFieldValue[] ToServices87(this ZenreTix.CRM.Services.ErpSyncFieldValue[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.ErpSyncFieldValue[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ErpSyncFieldValue[] FromServices87(this ZenreTix.Services87.ErpSyncFieldValue[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ErpSyncFieldValue[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
