/*
 * Converts ERP sync field values between the ZenreTix.CRM.Services and Services88 types; each
 * value holds a display name, a CRM field key, a value, a display value and two sync-direction
 * flags. All six members are copied by plain assignment in both directions. Source and target then
 * go to a two-argument overload. The array methods map each element through the single-object
 * methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ErpSyncFieldValueConverter
    {
        #region Converters

        public static ErpSyncFieldValue ToServices88(this ZenreTix.CRM.Services.ErpSyncFieldValue source)
        {
            if (source == null) return null;
            // No member needs a nested converter, so every member must already be assignable from
            // one side to the other; SyncToCrm and SyncToErp pass through unchanged.
            ErpSyncFieldValue target = new ErpSyncFieldValue
            {
                DisplayName = source.DisplayName,
                CrmFieldKey = source.CrmFieldKey,
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp
            };
            // This call runs after the six assignments, so it can override any of them.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ErpSyncFieldValue FromServices88(this ErpSyncFieldValue source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpSyncFieldValue target = new ZenreTix.CRM.Services.ErpSyncFieldValue
            {
                DisplayName = source.DisplayName,
                CrmFieldKey = source.CrmFieldKey,
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                SyncToCrm = source.SyncToCrm,
                SyncToErp = source.SyncToErp
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Returns null for null; otherwise it returns one converted element per input element, in
        /// order, with null entries kept as null.
        /// </summary>
        public static ErpSyncFieldValue[] ToServices88(this ZenreTix.CRM.Services.ErpSyncFieldValue[] source)
        {
            if (source == null) return null;
            ErpSyncFieldValue[] target = new ErpSyncFieldValue[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Runs the same loop for the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncFieldValue[] FromServices88(this ErpSyncFieldValue[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpSyncFieldValue[] target = new ZenreTix.CRM.Services.ErpSyncFieldValue[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
