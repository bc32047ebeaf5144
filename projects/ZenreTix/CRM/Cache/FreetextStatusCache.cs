/*
 * Builds a snapshot of the database's freetext settings and index sizes, and reuses it for up to
 * five minutes. GetInstanceAsync gets the instance from ClassFactory. If that instance has passed
 * its expiry, it calls Refresh so that ClassFactory forgets it, then creates a new one. The first
 * GetFreetextStatusAsync call on an instance fills _status, and later calls on that instance
 * return it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// This cache holds information about the current state of Freetext on the database.
    /// </summary>
    [SoInject("Database")]
    public class FreetextStatusCache
    {
        /// <summary>
        /// Null until the first GetFreetextStatusAsync call on this instance, then returned
        /// unchanged for as long as the instance is in use.
        /// </summary>
        private FreetextStatus _status;
        private readonly DateTime expiry;

        [SoInjectConstructor]
        private FreetextStatusCache()
        {
            // Set five minutes ahead in UTC when the instance is built; GetInstanceAsync compares
            // it with UtcNow to decide when to replace the instance.
            expiry = DateTime.UtcNow.AddMinutes(5);
        }

        public static async Task<FreetextStatus> GetInstanceAsync(CancellationToken cancellationToken = default)
        {
            var cache = ClassFactory.Create<FreetextStatusCache>();

            if (DateTime.UtcNow > cache.expiry)
            {
                // Refresh has to come before the second Create, so that the new instance starts
                // with its own expiry and an empty snapshot.
                Refresh();
                cache = ClassFactory.Create<FreetextStatusCache>();
            }
            return await cache.GetFreetextStatusAsync(cancellationToken);
        }

        /// <summary>
        /// The synchronous form of GetInstanceAsync, for callers that are not async.
        /// </summary>
        public static FreetextStatus GetInstance()
        {
            // Blocks the calling thread until the async path finishes, and passes the default
            // token, so the call cannot be cancelled.
            return GetInstanceAsync().GetAwaiter().GetResult();
        }

        public static void Refresh()
        {
            ClassFactory.ForgetInstance<FreetextStatusCache>();
        }

        private async Task<FreetextStatus> GetFreetextStatusAsync(CancellationToken cancellationToken = default)
        {
            if (_status != null)
                return _status;

            var status = new FreetextStatus();

            var lastIndexed = DateTime.Now;
            var tmpstr = await SoPreference.GetPreferenceAsync("Freetext", "LastGenerated", 0, PreferenceLevel.SystemWide, true, cancellationToken);
            // When parsing fails, TryParse sets lastIndexed to DateTime.MinValue (year 1), which
            // the next check turns into today's date, so the DateTime.Now start value is never
            // kept.
            DateTime.TryParse(tmpstr, out lastIndexed);
            if (lastIndexed.Year < 1990)
                lastIndexed = DateTime.Today;

            status.LastGenerated = lastIndexed;

            tmpstr = await SoPreference.GetPreferenceAsync("Freetext", "Enabled", 0, PreferenceLevel.SystemWide, true, cancellationToken);
            // Only the exact string "1" enables freetext; "0", "true" or an empty value all give
            // false.
            status.FreeTextEnabled = tmpstr == "1";

            int intvalue;
            status.SingleWordOperator = FreeTextOperator.StartsWith;
            tmpstr = await SoPreference.GetPreferenceAsync("Freetext", "SingleWordFTOperator", 0, PreferenceLevel.SystemWide, true, cancellationToken);
            // A value that parses, such as "2", is cast to FreeTextOperator as it is; a value that
            // does not parse leaves StartsWith in place.
            if (int.TryParse(tmpstr, out intvalue))
                status.SingleWordOperator = ((FreeTextOperator)intvalue);

            status.MultiWordOperator = FreeTextOperator.StartsWith;
            tmpstr = await SoPreference.GetPreferenceAsync("Freetext", "MultiWordFTOperator", 0, PreferenceLevel.SystemWide, true, cancellationToken);
            if (int.TryParse(tmpstr, out intvalue))
                status.MultiWordOperator = ((FreeTextOperator)intvalue);

            tmpstr = await SoPreference.GetPreferenceAsync("Freetext", "AutoEnableTravel", 0, PreferenceLevel.SystemWide, true, cancellationToken);
            status.AutoEnableTravelAreas = tmpstr == "1";

            var dbo = ClassFactory.CreateRequired<IDatabaseOperations>();
            var words = TablesInfo.GetFreeTextWordsTableInfo();

            status.CountWords = await dbo.GetRowCountAsync(words.Definition, cancellationToken);

            var occurr = TablesInfo.GetFreeTextIndexTableInfo();
            status.Occurrences = await dbo.GetRowCountAsync(occurr.Definition, cancellationToken);

            status.IsIndexerRunning = SystemEventHelper.IsFreetextRebuildEventActive();

            _status = status;

            return status;
        }
    }
}
