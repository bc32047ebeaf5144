/*
 * Blocking wrappers that run each async INestedPersist callback and wait for it with
 * GetAwaiter().GetResult(). The calling thread is held until the task finishes, and a failure is
 * thrown as the task's own exception, not wrapped in an AggregateException.
 */
using System.Threading.Tasks;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data
{
    /// <summary>
    /// Sync forms of the INestedPersist calls, for owners that save synchronously (see NestedPersist.Save).
    /// </summary>
    public static class NestedPersistExtensions
    {
        /// <summary>
        /// Each wrapper only forwards and blocks, adding no state, so the order of these calls is
        /// set entirely by the caller.
        /// </summary>
        public static void Save(this INestedPersist persist) => persist.SaveAsync().GetAwaiter().GetResult();
        public static void OnPreIdUpdate(this INestedPersist persist) => persist.OnPreIdUpdateAsync().GetAwaiter().GetResult();
        public static void OnPrimaryKeyRequest(this INestedPersist persist, PKContainer pkContainer) => persist.OnPrimaryKeyRequestAsync(pkContainer).GetAwaiter().GetResult();
        public static void OnPrimaryKeyUpdate(this INestedPersist persist, PKContainer pkContainer) => persist.OnPrimaryKeyUpdateAsync(pkContainer).GetAwaiter().GetResult();
        public static void OnIdUpdate(this INestedPersist persist) => persist.OnIdUpdateAsync().GetAwaiter().GetResult();
        /// <summary>
        /// batchSave, like pkContainer above, is passed through as given and is not checked for
        /// null here.
        /// </summary>
        public static void OnSave(this INestedPersist persist, BatchSave batchSave) => persist.OnSaveAsync(batchSave).GetAwaiter().GetResult();
        public static void OnSaved(this INestedPersist persist, bool bSucceeded) => persist.OnSavedAsync(bSucceeded).GetAwaiter().GetResult();
    }
}
