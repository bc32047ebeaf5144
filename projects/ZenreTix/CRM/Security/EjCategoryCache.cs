/*
 * Keeps an in-memory copy of every ej category and its member users, loaded from the category and
 * category membership tables. Flag, membership, master and reply template questions are answered
 * from that copy. OnLoadAsync first fills one dictionary keyed by category id and then adds
 * members to the entries it finds; every query method reads only that dictionary. A user counts as
 * master only through the CategoryMaster column and as member only through membership rows.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Security
{
    [CacheV2]
    public partial class EjCategoryCache : CacheBaseV2
    {
        /// <summary>
        /// The current instance, from the cache manager.
        /// </summary>
        public static EjCategoryCache GetCurrent()
        {
            return ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<EjCategoryCache>();
        }

        /// <summary>
        /// One loaded category; _members starts empty and is filled after construction from the
        /// membership rows.
        /// </summary>
        private class EjCategoryData
        {
            internal int _id;
            internal int _flags;
            internal int _categoryMaster;
            internal int _replyTemplateId;
            internal int _parentId;
            internal HashSet<int> _members;

            internal EjCategoryData(TargetedDataRecord<EjCategoryTableInfo> record)
            {
                _id = record.Table.EjCategoryId[record];
                _flags = (int)record.Table.Flags[record];
                _categoryMaster = record.Table.CategoryMaster[record];
                _members = new();
                _replyTemplateId = record.Table.ReplyTemplate[record];
                _parentId = record.Table.ParentId[record];
            }
        }

        /// <summary>
        /// Set by OnLoadAsync before the membership rows are read, because the membership loop
        /// looks categories up through this field.
        /// </summary>
        IReadOnlyDictionary<int, EjCategoryData> _ejCategoryData;

        enum EjCategoryFlags
        {
            /// <summary>
            /// Bit in the category flags that marks a category as open only to its members and
            /// master.
            /// </summary>
            MembersOnly = 128
        }

        /// <summary>
        /// Names the two tables whose rows this cache holds.
        /// </summary>
        protected internal override IEnumerable<string> TableNames => new string[] { EjCategoryTableInfo.DictionaryTableName, CategoryMembershipTableInfo.DictionaryTableName };

        public int GetFlags(int ejCategoryId)
        {
            // An unknown category id gives 0, as if no flag were set.
            if (!_ejCategoryData.TryGetValue(ejCategoryId, out EjCategoryData data))
                return 0;
            
            return data._flags;
        }

        public bool IsMemberOfCategory(int ejCategoryId, int ejUserId)
        {
            if (!_ejCategoryData.TryGetValue(ejCategoryId, out EjCategoryData data))
                return false;
            
            return data._members.Contains(ejUserId);
        }

        public bool IsMemberOrMasterOfCategory(int ejCategoryId, int ejUserId)
        {
            if (!_ejCategoryData.TryGetValue(ejCategoryId, out EjCategoryData data))
                return false;
            
            return data._categoryMaster == ejUserId || data._members.Contains(ejUserId);
        }

        public int[] GetOwnCategoriesFromEjUserId(int ejUserId)
        {
            return _ejCategoryData.Values.Where(d => d._members.Contains(ejUserId)).Select(v => v._id).ToArray();
        }

        public int[] GetCategoriesUserIsMasterOf(int ejUserId)
        {
            return _ejCategoryData.Values.Where(d => d._categoryMaster == ejUserId).Select(v => v._id).ToArray();
        }

        public int[] RestrictedCategories(int ejUserId)
        {
            // Example: a category with flags 130 has the 128 bit set, so it is listed for any user
            // who is neither its master nor in its member set.
            return _ejCategoryData.Values.Where(d => (d._flags & (int)EjCategoryFlags.MembersOnly) != 0 && !IsMemberOrMasterOfCategory(d._id, ejUserId)).Select(v => v._id).ToArray();
        }

        public int[] GetCategoriesUserIsMemberOrMasterOf(int ejUserId)
        {
            return _ejCategoryData.Keys.Where(categoryId => IsMemberOrMasterOfCategory(categoryId, ejUserId)).ToArray();
        }

        /// <summary>
        /// Returns -1 for an unknown category. A category with a positive template, or with no
        /// parent (parent id below 1), returns its own template, which may be 0 or less. Otherwise
        /// the ancestors are walked upward, and the first one with PropagateReplyTemplate set and a
        /// positive template wins. The walk returns -1 when it reaches an ancestor whose parent id
        /// is 0 or less, or a parent id missing from the cache.
        /// </summary>
        public int GetEffectiveReplyTemplateId(int ejCategoryId)
        {
            if (!_ejCategoryData.TryGetValue(ejCategoryId, out var data))
                return -1;
    
            if (data._parentId < 1 ||  data._replyTemplateId > 0 )
            {
                return data._replyTemplateId;
            }
            else
            {
                while (_ejCategoryData.TryGetValue(data._parentId, out data))
                {
                    // Example: category 5 has template 0 and parent 3, and category 3 has
                    // PropagateReplyTemplate and template 9, so the result is 9; without that flag
                    // on 3, the walk moves on to 3's parent.
                    if (((TicketCategoryFlags)data._flags).HasFlag(TicketCategoryFlags.PropagateReplyTemplate) && data._replyTemplateId > 0 )
                    {
                        return data._replyTemplateId;
                    }

                    if(data._parentId <= 0)
                    {
                        break;
                    }
                }

                return -1;
            }
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            // Selects only the five columns that EjCategoryData reads.
            var categoriesByEjCategoryId = await S.NewSelect<EjCategoryTableInfo>().RecordsAsync(t => new FieldInfo[] { t.EjCategoryId, t.Flags, t.CategoryMaster, t.ReplyTemplate, t.ParentId }, cancellationToken)
                .ToDictionaryAsync(r => r.Table.EjCategoryId[r], r => new EjCategoryData(r), cancellationToken);

            _ejCategoryData = categoriesByEjCategoryId;

            await foreach(TargetedDataRecord<CategoryMembershipTableInfo> r in S.NewSelect<CategoryMembershipTableInfo>().RecordsAsync(t => new FieldInfo[] { t.CategoryId, t.UserId }, cancellationToken))
            {
                // Membership rows whose category id was not loaded above are skipped, and the
                // HashSet absorbs repeated user ids.
                if (_ejCategoryData.TryGetValue(r.Table.CategoryId[r], out EjCategoryData data))
                {
                    data._members.Add(r.Table.UserId[r]);
                }
            };
        }
    }
}
