using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.Data.Cache
{
    /// <summary>
    /// The user-defined field definitions of the version in force for each owner type, looked up by
    /// id, prog id, label, column and identity, with the page-one lines per user group.
    /// Subclasses choose the versions (current or admin), the revision check and the line numbering.
    /// </summary>
    public abstract class UDefFieldCacheBase : CacheBaseV2
    {
        /// <summary>
        /// A page-one line of a user group.
        /// </summary>
        public class PageOneFieldInfo : ZenreTix.Data.PageOneFieldInfo
        {
            public PageOneFieldInfo(UDefFieldRow fieldRow, int lineNumber) : base(fieldRow, lineNumber) { }
        }

        protected readonly IUdefHelper _udefHelper;
        private Dictionary<UDefType, UDefFieldRows> _byType = new Dictionary<UDefType, UDefFieldRows>();
        private Dictionary<UDefType, List<KeyValuePair<int, PageOneFieldInfo>>> _pageOne = new Dictionary<UDefType, List<KeyValuePair<int, PageOneFieldInfo>>>();
        private Dictionary<UDefType, bool> _pageOneMdo = new Dictionary<UDefType, bool>();

        protected UDefFieldCacheBase(IUdefHelper udefHelper)
        {
            _udefHelper = udefHelper;
        }

        protected internal override IEnumerable<string> TableNames => new[] { "UDefField", "UDefFieldGL", "UserPreference" };

        protected virtual async Task<Dictionary<UDefType, int>> GetVersionsAsync()
        {
            return await _udefHelper.GetCurrentVersionsAsync();
        }

        protected virtual Task CheckRevisionAsync()
        {
            return Task.CompletedTask;
        }

        protected virtual async Task<bool> IsPageOneMDOAsync(UDefType udefType, CancellationToken cancellationToken = default)
        {
            return await _udefHelper.IsPageOneMDOAsync(udefType, cancellationToken);
        }

        protected virtual int GetLineNo(int lineNo)
        {
            return lineNo;
        }

        protected override void OnLoad()
        {
            SafeBlockingTasks.SafeBlock(() => OnLoadAsync(CancellationToken.None));
        }

        protected override async Task OnLoadAsync(CancellationToken cancellationToken)
        {
            await CheckRevisionAsync();
            var byType = new Dictionary<UDefType, UDefFieldRows>();
            var pageOne = new Dictionary<UDefType, List<KeyValuePair<int, PageOneFieldInfo>>>();
            var pageOneMdo = new Dictionary<UDefType, bool>();
            foreach (var version in await GetVersionsAsync())
            {
                var rows = UDefFieldRows.CreateNew();
                var lines = new List<KeyValuePair<int, PageOneFieldInfo>>();
                foreach (UDefFieldRow row in await UDefFieldRows.GetFromIdxOwnerTableIdAsync((short)version.Key, cancellationToken))
                {
                    if (row.Version != version.Value)
                        continue;
                    rows.Add(row);
                    // Live and admin lines share the group-link table; GetLineNo maps this cache's
                    // numbering to 1..AdminPage1LineNo and the other one out of that range.
                    foreach (UDefFieldGLRow link in await UDefFieldGLRows.GetFromIdxUDefFieldIdAsync(row.UDefFieldId, cancellationToken))
                    {
                        int lineNo = GetLineNo(link.FieldLineNo);
                        if (lineNo > 0 && lineNo <= UdefHelper.AdminPage1LineNo)
                            lines.Add(new KeyValuePair<int, PageOneFieldInfo>(link.GroupId, new PageOneFieldInfo(row, lineNo)));
                    }
                }
                byType[version.Key] = rows;
                pageOne[version.Key] = lines;
                pageOneMdo[version.Key] = await IsPageOneMDOAsync(version.Key, cancellationToken);
            }
            _byType = byType;
            _pageOne = pageOne;
            _pageOneMdo = pageOneMdo;
        }

        /// <summary>
        /// Reloads the definitions, e.g. after a publish or an admin change.
        /// </summary>
        public void Refresh()
        {
            ClassFactory.CreateRequired<ICacheManager>().Flush(this);
        }

        private IEnumerable<UDefFieldRow> AllRows => _byType.Values.SelectMany(rows => rows.Cast<UDefFieldRow>());

        /// <summary>
        /// Never null: an unknown type gives an empty collection.
        /// </summary>
        public UDefFieldRows GetFromType(UDefType type)
        {
            return _byType.TryGetValue(type, out var rows) ? rows : UDefFieldRows.CreateNew();
        }

        public UDefFieldRow GetFromId(int udefFieldId)
        {
            return AllRows.FirstOrDefault(r => r.UDefFieldId == udefFieldId);
        }

        public UDefFieldRow GetFromProgId(string progId, UDefType type)
        {
            return GetFromType(type).Cast<UDefFieldRow>().FirstOrDefault(r => string.Equals(r.ProgId, progId, StringComparison.OrdinalIgnoreCase));
        }

        public UDefFieldRow GetFromFieldLabel(string fieldLabel, UDefType type)
        {
            return GetFromType(type).Cast<UDefFieldRow>().FirstOrDefault(r => string.Equals(r.FieldLabel, fieldLabel, StringComparison.OrdinalIgnoreCase));
        }

        public UDefFieldRow GetFromUdefIdentity(int udefIdentity, UDefType type)
        {
            return GetFromType(type).Cast<UDefFieldRow>().FirstOrDefault(r => r.UdefIdentity == udefIdentity);
        }

        /// <summary>
        /// The definition bound to the given udef column, or null when the column is free.
        /// </summary>
        public UDefFieldRow GetFromField(FieldInfo field)
        {
            int columnId = field.Definition.FieldNumber;
            return AllRows.FirstOrDefault(r => r.ColumnId == columnId);
        }

        public IEnumerable<UDefFieldRow> GetFromUDListDefinitionId(int udListDefinitionId)
        {
            return AllRows.Where(r => r.UDListDefinitionId == udListDefinitionId).ToList();
        }

        /// <summary>
        /// Page-one lines by user group id.
        /// </summary>
        public Dictionary<int, List<PageOneFieldInfo>> GetAllPageOneFieldsFromType(UDefType type)
        {
            return _pageOne.TryGetValue(type, out var lines)
                ? lines.GroupBy(l => l.Key).ToDictionary(g => g.Key, g => g.Select(l => l.Value).ToList())
                : new Dictionary<int, List<PageOneFieldInfo>>();
        }

        /// <summary>
        /// Page-one lines of every user group.
        /// </summary>
        public List<PageOneFieldInfo> GetPageOneFieldsFromType(UDefType type)
        {
            return _pageOne.TryGetValue(type, out var lines) ? lines.Select(l => l.Value).ToList() : new List<PageOneFieldInfo>();
        }

        /// <summary>
        /// The page-one lines of a user group; when page one is not in MDO mode, one common set
        /// (group 0) serves every group.
        /// </summary>
        public List<PageOneFieldInfo> GetPageOneFieldsFromType(UDefType type, int userGroupId)
        {
            if (!_pageOne.TryGetValue(type, out var lines))
                return new List<PageOneFieldInfo>();
            int groupId = _pageOneMdo.TryGetValue(type, out var mdo) && mdo ? userGroupId : 0;
            return lines.Where(l => l.Key == groupId).Select(l => l.Value).ToList();
        }

        public static string GetListName(UDefFieldRow definition)
        {
            return ClassFactory.CreateRequired<IUdefHelper>().GetListName(definition);
        }

        public static object GetDefaultValue(UDefFieldRow definition)
        {
            return ClassFactory.CreateRequired<IUdefHelper>().GetDefaultValue(definition);
        }
    }
}
