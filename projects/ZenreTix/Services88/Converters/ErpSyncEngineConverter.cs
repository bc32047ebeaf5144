/*
 * Converts ERP sync engine objects between the ZenreTix.CRM.Services and Services88 types. No
 * member is copied in an initializer: each single-object method creates a default instance and
 * lets the two-argument overload fill it. The array methods apply that conversion to each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ErpSyncEngineConverter
    {
        #region Converters

        public static ErpSyncEngine ToServices88(this ZenreTix.CRM.Services.ErpSyncEngine source)
        {
            if (source == null) return null;
            // Target starts with whatever the parameterless constructor sets, and any member the
            // next call does not set keeps that default.
            ErpSyncEngine target = new ErpSyncEngine();
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ErpSyncEngine FromServices88(this ErpSyncEngine source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpSyncEngine target = new ZenreTix.CRM.Services.ErpSyncEngine();
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null gives null; a non-null array keeps its length, order and null slots.
        /// </summary>
        public static ErpSyncEngine[] ToServices88(this ZenreTix.CRM.Services.ErpSyncEngine[] source)
        {
            if (source == null) return null;
            ErpSyncEngine[] target = new ErpSyncEngine[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Mirrors the array conversion above.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpSyncEngine[] FromServices88(this ErpSyncEngine[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpSyncEngine[] target = new ZenreTix.CRM.Services.ErpSyncEngine[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
