/*
 * Publishes one dropdown list per extra field flagged as a dropdown and fills it from that field's
 * definition. SupportedLists names each list EFD_ followed by the extra field id. Construct parses
 * the id back out of the list name, reads the options from the definition parameters, and adds the
 * ones matching the search as root items. History and headings stay empty, and the async members
 * call the synchronous ones.
 */
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.Factory;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZenreTix.CRM.Lists
{
    [DynamicMDOProviderPlugin("ExtraFieldsDropdown")]
    public class ExtraFieldsDropdownProvider : IDynamicMDOProvider
    {
        /// <summary>
        /// Builds the list name that Construct parses back; extra field 12 gives EFD_12.
        /// </summary>
        public static string GetListName(int extraFieldId)
        {
            return string.Format("EFD_{0}", extraFieldId);
        }

        public HistoryInfo[] SupportedLists
        {
            get
            {
                // Only extra fields whose flags include the drop-down bit get a dropdown list.
                return ExtraFieldsCache.GetCurrent().ExtraFields
                    .Where(e => (e.Flags & (int)ZenreTix.Data.ExtraFieldFlags.DropDown) != 0)
                    .Select(e => new HistoryInfo(GetListName(e.ExtraFieldsId), "extra_field", 0))
                    .ToArray();
            }
        }
        public HistoryInfo HistoryInfo
        {
            get { return null; }
        }

        public List<ISoListItem> HistoryItems { get; } = new List<ISoListItem>();
        public List<ISoListItem> RootItems { get; } = new List<ISoListItem>();
        public List<ISoListHeading> HeadingItems { get; } = new List<ISoListHeading>();

        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // Takes the text after the first underscore as the id, so EFD_12 yields 12. A name
            // without an underscore, or with a non-numeric id, throws.
            int extraFieldId = int.Parse(listName.Split(new[] { '_' })[1]);

            var definition = ExtraFieldsCache.GetCurrent().GetExtraFieldsDefinition(extraFieldId);
            // Each match is the rest of the line after option=, because . does not cross a
            // newline. A definition with lines option=Red and option=Blue yields Red and Blue.
            var options = Regex.Matches(definition.Params, @"(?<=option=)(.+)").Cast<Match>().Select(e => e.Value);

            int rank = 0;
            // Options are kept when the search is empty or when they start with it, ignoring case.
            // The rank counter runs inside Select after Where, so only kept options are numbered
            // 1, 2, 3; searching bl over Red and Blue gives Blue with id 1. The option text fills
            // all three text arguments.
            RootItems.AddRange(options
                .Where(o => string.IsNullOrEmpty(searchValue) || o.StartsWith(searchValue, System.StringComparison.OrdinalIgnoreCase))
                .Select(o => new SoListItem(++rank, o, o, o)));
        }

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Runs Construct synchronously and ignores the cancellation token; repeated calls keep
        /// appending to the same RootItems list.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
