/*
 * Defines two archive providers: one lists web form submissions through a typed query, the other
 * counts freetext search matches per entity in memory. FormSubmissionProvider takes an
 * ActivityArchiveKind when it is built. For raw and person archives it only joins in when chat is
 * requested, and it limits the query to new submissions with the standard associate and date
 * filter. Diary lists get only submissions from today onward. FreetextCountProvider collects
 * search words and entity names in SetRestriction, and GetResultData turns the grouped matches
 * into one row per entity with its count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName)]
    public class FormSubmissionProvider : TypedQueryProviderBase<ArchiveRow, FormSubmissionFormSubmissionExtender>
    {
        public const string ProviderName           = "FormSubmission";
        public const string RowTypeFormSubmission  = "formSubmission";

        /// <summary>
        /// Set once by Initialize. It decides how SetDesiredEntities treats the requested entities
        /// and which restrictions PostProcessQuery adds.
        /// </summary>
        private ActivityArchiveKind _kind;
        /// <summary>
        /// Assigned only in PostProcessQuery, and both ApplyStandardFilter and the diary
        /// restriction read it, so they must run after that assignment.
        /// </summary>
        private FormSubmissionTableInfo _ourFormSubmissionTable;

        private void Initialize(ActivityArchiveKind kind)
        {
            _kind = kind;
            // Registers the formSubmission row type with its list and tooltip resources, and uses
            // Webform as the icon hint.
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeFormSubmission, "[SR_LIST_FORMSUBMISSIONS]", "[SR_LIST_FORMSUBMISSIONS_TOOLTIP]", false, false));
            SetIconHint("Webform");
        }

        public FormSubmissionProvider(ActivityArchiveKind kind)
        {
            Initialize(kind);
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            var newEntities = entities.ToList();
            // For raw and person archives, form submissions follow chat. A request containing chat
            // gets formSubmission appended, so chat becomes chat plus formSubmission, while any
            // request without chat is cleared to an empty list. Other kinds pass the entities on
            // unchanged.
            if (_kind == ActivityArchiveKind.Raw || _kind == ActivityArchiveKind.PersonArchive)
            {
                if (entities.Contains("chat"))
                {
                    newEntities.Add(RowTypeFormSubmission);
                }
                else
                    newEntities.Clear();
            }
            base.SetDesiredEntities(newEntities.ToArray());
        }

        /// <summary>
        /// The protected constructor falls back to the raw kind.
        /// </summary>
        protected FormSubmissionProvider()
        {
            Initialize(ActivityArchiveKind.Raw);
        }

        public override void PostProcessQuery()
        {

            _ourFormSubmissionTable = BaseExtender.TableToExtend as FormSubmissionTableInfo;

            // Raw and person archive lists show only submissions with InProgress (new) status; the associate
            // and date filters are then added by ApplyStandardFilter.
            if (_kind == ActivityArchiveKind.Raw || _kind == ActivityArchiveKind.PersonArchive)
            {
                RootQuery.Query.RestrictionAnd(_ourFormSubmissionTable.Status.In(S.Parameter(FormSubmissionStatus.InProgress)));
            }
            ApplyStandardFilter();

            // DateTime.Now.Date is midnight of the current local day, so diary lists only show
            // submissions made today or later.
            if (_kind == ActivityArchiveKind.DiaryActivity)
            {
                RootQuery.Query.RestrictionAnd(_ourFormSubmissionTable.WhenSubmitted.GreaterThanOrEqual(DateTime.Now.Date));
            }
            // Base processing runs only after all the restrictions above have been added.
            base.PostProcessQuery();
        }

        private void ApplyStandardFilter()
        {
            if (_kind == ActivityArchiveKind.Raw ||
                _kind == ActivityArchiveKind.PersonArchive)
            {
                // The associate id field comes from the extender, and the submission time serves
                // as the date field for the filter dialog's restrictions.
                FilterDialogDataHandler.AddFilterRestrictions(RootQuery.Query, BaseExtender.GetAssociateIdField(),
                                                      _ourFormSubmissionTable.WhenSubmitted);
            }
        }
    }

    [ArchiveProvider(ProviderName)]
    public class FreetextCountProvider : InMemoryProviderBase<ArchiveFreetextCountRow>
    {
        public const string ProviderName = "FreetextCount";
        public const string EntityName = "freetextcount";

        /// <summary>
        /// Stays null until a searchwords restriction arrives; GetResultData refuses to run while
        /// it is null or empty.
        /// </summary>
        private List<string> _searchWords;
        private List<string> _searchEntities;
        /// <summary>
        /// True when the first collected word starts with % or *, which switches matching from full
        /// text to Like.
        /// </summary>
        private bool _containsSearch;

        /// <summary>
        /// The owner entity column; SetRestriction accepts its values either as entity names or as
        /// numeric keys.
        /// </summary>
        protected ArchiveColumnInfo _colEntityName = new ArchiveColumnInfo(
            "ownerEntityName",
            "[SR_FT_OWNERENTITY]",
            "[SR_FT_OWNERENTITY_TOOLTIP]",
            "string",
            true,
            true,
            "10%",
            "listAny",
            "FreetextSearchEntity");

        protected ArchiveColumnInfo _colCount = new ArchiveColumnInfo("count", "[SR_FT_OWNERCOUNT]", "[SR_FT_OWNERCOUNT_TOOLTIP]", "int", true, true, "8c");
        protected ArchiveColumnInfo _colEntityLocalizedName = new ArchiveColumnInfo("entityLocalizedName", "[SR_FT_OWNERLOCALIZEDENTITY]", "[SR_FT_OWNERLOCALIZEDENTITY_TOOLTIP]", "string", true, true, "10%");
        protected ArchiveColumnInfo _colWords = new ArchiveColumnInfo("searchwords", "[SR_FT_SEARCHWORD]", "[SR_FT_SEARCHWORD_TOOLTIP]", "string", false, false, "10%", "string");

        public FreetextCountProvider()
        {
            EntityHelper.AddAvailableEntities(new ArchiveRowTypeInfo(EntityName, "[SR_FT_COUNTENTITY]", false));
        }

        /// <summary>
        /// Returns true if either a searchwords or an ownerEntityName restriction was found. Other
        /// restrictions are ignored, and a call that carries only those returns false.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            var result = false;

            var wordsRestriction = ArchiveRestrictionInfo.ExtractRestriction(_colWords.Name, restrictions);
            if (wordsRestriction != null)
            {
                if (_searchWords == null)
                    _searchWords = new List<string>(wordsRestriction.Values.Length);

                _searchWords.AddRange(wordsRestriction.Values);

                // The appended space gives a character even when there are no words or the first
                // word is empty, and then the search stays full text. %lamp yields %, so Like is
                // used. The value is recomputed from the first word of the whole list on each
                // call.
                var firstChar = (_searchWords.FirstOrDefault() + " ")[0];
                _containsSearch = firstChar == '%' || firstChar == '*';

                result = true;
            }

            var entityRestriction = ArchiveRestrictionInfo.ExtractRestriction(_colEntityName.Name, restrictions);
            if (entityRestriction != null)
            {
                if (_searchEntities == null)
                    _searchEntities = new List<string>(entityRestriction.Values.Length);

                foreach (var e in entityRestriction.Values)
                {
                    // Numeric values are keys into QuadaDor.GetCurrent().Dictionary and are
                    // replaced by that entry's Name; any other value is kept as a name.
                    var val = 0;
                    if (int.TryParse(e, out val))
                        _searchEntities.Add(QuadaDor.GetCurrent().Dictionary[val].Name);
                    else
                        _searchEntities.Add(e);
                }

                result = true;
            }

            return result;
        }

        protected override List<ArchiveFreetextCountRow> GetResultData()
        {
            // At least one search word is required, whatever entities are given.
            if (_searchWords.IsNullOrEmpty())
                throw new ZenreTix.Exceptions.SoIllegalOperationException("You need to specify at least one search word for counting freetext matches");

            var searchType = _containsSearch
                                 ? FreetextMatchCalculator.SearchType.Like
                                 : FreetextMatchCalculator.SearchType.FullText;

            // With no entity restriction, null is passed as the entity list. Each grouped result
            // pairs a key with its match count, and that key is used both for the entity name and
            // for the localized table name.
            var results = FreetextMatchCalculator.GroupMatches(
                FreetextMatchCalculator.CalculateMatches(
                    _searchWords.ToArray(),
                    (_searchEntities != null ?  _searchEntities.ToArray() : null), (int)searchType));

            var rows = new List<ArchiveFreetextCountRow>(results.Count);

            foreach (var keyValuePair in results)
            {
                var row = new ArchiveFreetextCountRow();
                // The overlapping columns are used for display in the UI
                row.AddOverlappingColumn(_colEntityName.Name, QuadaDor.GetCurrent().Dictionary[keyValuePair.Key].Name);
                // The count is shown formatted for the culture, while the integer itself is kept
                // as the raw value.
                row.AddOverlappingColumn(_colCount.Name, Globalization.CultureDataFormatter.EncodeInt(keyValuePair.Value)).SetRawValue(keyValuePair.Value);
                row.AddOverlappingColumn(_colEntityLocalizedName.Name, FreetextMatchCalculator.TableNumberToLocalizedName(keyValuePair.Key));
                // Fill out the keys, since they are used for the drilldown view
                row.RowKey = keyValuePair.Key;
                row.RowType = EntityName;

                rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// Paging, sorting and column and entity filtering are left to the base class, which works
        /// over the counted rows.
        /// </summary>
        protected override bool BaseClassShouldFilterColumns { get { return true; } }
        protected override bool BaseClassShouldFilterEntities { get { return true; } }
        protected override bool BaseClassShouldPage { get { return true; } }
        protected override bool BaseClassShouldSort { get { return true; } }
    }
}
