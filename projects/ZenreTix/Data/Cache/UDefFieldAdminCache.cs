/*
 * Specializes the user-defined field cache for the admin side: each override forwards to the
 * IUdefHelper passed to the base constructor, reading admin versions, the revision check,
 * unpublished page-one state and admin line numbers, while GetCurrent returns the instance held by
 * the cache manager.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.Data.Cache
{
    [CacheV2(0)]
    public class UDefFieldAdminCache : UDefFieldCacheBase
    {
        public UDefFieldAdminCache() : base(Factory.ClassFactory.CreateRequired<IUdefHelper>()) { }

        public static UDefFieldAdminCache GetCurrent() => Factory.ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UDefFieldAdminCache>();

        protected override async Task<Dictionary<UDefType, int>> GetVersionsAsync()
        {
            return await _udefHelper.GetAdminVersionsAsync();
        }

        
        protected override async Task CheckRevisionAsync()
        {
            await _udefHelper.CheckRevisionAsync();
        }

        protected override async Task<bool> IsPageOneMDOAsync(UDefType udefType, CancellationToken cancellationToken = default)
        {
            // Queries the unpublished page-one state for this field type.
            return await _udefHelper.IsUnpublishedPageOneMDOAsync(udefType, cancellationToken);
        }

        protected override int GetLineNo(int lineNo)
        {
            // Each line number is converted from the admin numbering by the helper.
            return _udefHelper.ConvertFromAdminLineNo(lineNo);
        }
    }
}
