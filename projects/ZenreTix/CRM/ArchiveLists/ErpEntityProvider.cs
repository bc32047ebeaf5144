/*
 * Supplies archive-list rows for ERP actors of one connection and actor type, both read from the
 * context string. Construction opens the ERP connection and registers a column for every
 * searchable or show-in-search ERP field. SetRestriction then records the restrictions, the search
 * text and the connection filters. GetResultData runs the search and turns each actor into a row
 * with a navigation link, fixed columns and ERP field columns, then stores the rows in the session
 * search cache. A cached result is returned instead only when the useErpEntityCache restriction is
 * true, and the base class pages and sorts whichever list comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.ErpSync;
using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Cache;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, (1 << 30) - 1)]
    public class ErpEntityProvider : InMemoryProviderBase<ArchiveRow>
    {
        public const string ProviderName = "ErpEntity";
        public const string RowTypeErpEntity = "ErpEntity";

        /// <summary>
        /// When the first value of this restriction is true, GetResultData tries the session search
        /// cache before searching the ERP.
        /// </summary>
        public const string UseErpEntityCacheRestrictionName = "useErpEntityCache";

        public const string ColumnName = "name";
        public const string ColumnClassName = "className";
        public const string ColumnAssemblyName = "assemblyName";
        public const string ColumnLocation = "location";
        protected int ConnectionId;
        protected ErpActorType ActorType;
        protected bool RetrieveOnlyConnectedParent;
        protected ErpActorType[] ErpActorTypes;
        protected ErpConnectionHandlerFacade hConnection = null;
        protected ArchiveRestrictionInfo[] Restrictions = null;
        protected string SearchString = String.Empty;
        protected bool RetrieveConnected = true;
        /// <summary>
        /// Holds field metadata for the actor type: every searchable field, followed by the
        /// show-in-search fields not already present. It is filled in Init and used later to pick
        /// the requested fields and to interpret returned values.
        /// </summary>
        protected List<FieldMetadataInfo> ErpFields = new List<FieldMetadataInfo>();

        protected ArchiveColumnInfo _colConnectionId = new ArchiveColumnInfo("ConnectionId", "[SR_CONNECTION_ID]", "[SR_CONNECTION_ID]", "int", true, false, "8c");
        protected ArchiveColumnInfo _colSearchText = new ArchiveColumnInfo("SearchText", "[SR_EIS_ERP_SEARCH_TEXT]", "[SR_EIS_ERP_SEARCH_TEXT]", "string", true, false, "10%");
        protected ArchiveColumnInfo _colErpActorType = new ArchiveColumnInfo("ErpActorType", "[SR_EIS_ERP_ACTOR_TYPE]", "[SR_EIS_ERP_ACTOR_TYPE]", "int", true, false, "8c");
        protected ArchiveColumnInfo _colConnected = new ArchiveColumnInfo("Connected", "[SR_EIS_CONNECTED]", "[SR_EIS_CONNECTED]", "bool", true, false, "4c");
        protected ArchiveColumnInfo _colOnlyParentConnected = new ArchiveColumnInfo("OnlyParentConnected", "OnlyParentConnected", "OnlyParentConnected", "bool", true, false, "4c");
        protected ArchiveColumnInfo _colErpKey = new ArchiveColumnInfo("ErpKey", "ErpKey", "ErpKey", "string", true, false, "10%");


        internal ErpEntityProvider()
        {
            Init(String.Empty);
        }

        internal ErpEntityProvider(string context)
        {
            Init(context);
        }

        private void Init(string context)
        {
            try
            {
                // Both values come from the context string. If either read throws, the exception
                // is ignored, so ConnectionId keeps whatever was already assigned and ActorType
                // stays at its default. That default disables the connection setup below.
                this.ConnectionId = CollectionOps.GetNamedIntValue(context, "connectionid", 0);
                this.ActorType = (ErpActorType)Enum.Parse(typeof(ErpActorType), CollectionOps.GetNamedValue(context, "erpactortype"), true);
            }
            catch (Exception)
            {
            }

            // The row type is registered before any connection check, so it exists even when no
            // ERP connection is opened.
            EntityHelper.AddAvailableEntities(
                new ArchiveRowTypeInfo(RowTypeErpEntity, "[SR_CONNECTION_ERP_ENTITY]", false));

            {
                // Without a positive connection id and a non-default actor type no connection is
                // opened and hConnection stays null, so a later search returns no rows.
                if (this.ConnectionId > 0 && this.ActorType != default(ErpActorType))
                {
                    // The handle is kept for the search in GetResultData. Init runs once per
                    // instance, so one connection is opened per provider.
                    hConnection = ErpConnectionHandlerFacade.OpenConnection(this.ConnectionId);

                    List<FieldMetadataInfo> allErpFields = hConnection.GetSearchableFields(this.ActorType);
                    List<FieldMetadataInfo> showInSearchErpFields = hConnection.GetSupportedShowInSearchFields(this.ActorType);
                    // ToDictionary throws on a repeated or null FieldKey, and these lines sit
                    // outside the try above, so such metadata makes construction fail.
                    Dictionary<string, FieldMetadataInfo> allErpFieldDictionary = allErpFields.ToDictionary(fm => fm.FieldKey);
                    Dictionary<string, FieldMetadataInfo> showInSearchFieldDictionary = showInSearchErpFields.ToDictionary(fm => fm.FieldKey);

                    this.ErpFields.Clear();

                    this.ErpFields.AddRange(allErpFields);
                    foreach (FieldMetadataInfo fm in showInSearchErpFields)
                    {
                        // Only keys not yet present are added, and the dictionary above already
                        // rejects repeated searchable keys. ErpFields keys therefore stay unique,
                        // which the SingleOrDefault lookup in GetResultData relies on.
                        int index = this.ErpFields.FindIndex(f2 => f2.FieldKey == fm.FieldKey);
                        if (index < 0)
                        {
                            this.ErpFields.Add(fm);
                        }
                    }

                    foreach (FieldMetadataInfo fm in this.ErpFields)
                    {
                        // Fields lacking a key or display text get no column, but they stay in
                        // ErpFields.
                        if (fm == null || String.IsNullOrEmpty(fm.FieldKey) || fm.DisplayName == null || fm.DisplayDescription == null) continue;

                        // Searchable fields get a restriction type and a list name.
                        // Show-in-search-only fields are added without either, and both kinds take
                        // their show-in-search flag from the second dictionary.
                        if (allErpFieldDictionary.ContainsKey(fm.FieldKey))
                        {
                            string restrictionsType = FieldHelper.ToRestrictionType(fm.FieldType);
                            // For example, ConnectionId 12 and ListName Country give
                            // ERPSYNC_12_Country, while a blank ListName gives an empty string.
                            // The invariant culture keeps the number free of culture-specific
                            // formatting.
                            string listname = (String.IsNullOrWhiteSpace(fm.ListName)) ? "" : "ERPSYNC_" + ConnectionId.ToString(System.Globalization.CultureInfo.InvariantCulture) + "_" + fm.ListName;

                            ColumnHelper.AddAvailableColumns(
                                new ArchiveColumnInfo(fm.FieldKey, fm.DisplayName, fm.DisplayDescription, FieldHelper.ToDisplayType(fm.FieldType),
                                    true, showInSearchFieldDictionary.ContainsKey(fm.FieldKey), FieldHelper.ToDefaultWidth(fm.FieldType), restrictionsType, listname));
                        }
                        else
                        {
                            ColumnHelper.AddAvailableColumns(
                                new ArchiveColumnInfo(fm.FieldKey, fm.DisplayName,
                                fm.DisplayDescription, FieldHelper.ToDisplayType(fm.FieldType),
                                true, showInSearchFieldDictionary.ContainsKey(fm.FieldKey),
                                FieldHelper.ToDefaultWidth(fm.FieldType)));

                        }
                    }

                }
            }

        }

        /// <summary>
        /// HandleRestrictions
        /// </summary>
        /// <param name="restrictions"></param>
        /// <returns></returns>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Ordering by "name differs from SearchText" puts false first, so a SearchText
            // restriction leads. The others keep their relative order because OrderBy is stable.
            // This reordered array is what the search and the cache key use.
            this.Restrictions = restrictions.OrderBy(i => i.Name != this._colSearchText.Name)
                .ToArray();

            foreach (ArchiveRestrictionInfo restriction in restrictions)
            {
                if (restriction.Name == this._colSearchText.Name)
                {
                    // Only the first value is kept, and it is copied into the SearchText column of
                    // every row.
                    this.SearchString = restriction.Values[0];
                }
                else if (restriction.Name == this._colConnected.Name)
                {
                    // The flag is true only for Connected = true; any other operator or a false
                    // value turns it off, and GetResultData then skips actors already linked to a
                    // CRM record. Flags set by earlier calls persist unless a later call names the
                    // same restriction.
                    this.RetrieveConnected = Convert.ToBoolean(restriction.Values[0]) && restriction.Operator == "=";
                }
                else if (restriction.Name == this._colOnlyParentConnected.Name)
                {
                    // OnlyParentConnected = true keeps only actors whose parent has a positive CRM
                    // record id.
                    this.RetrieveOnlyConnectedParent = Convert.ToBoolean(restriction.Values[0]) && restriction.Operator == "=";
                }
            }
            return true;
        }

        protected override List<ArchiveRow> GetResultData()
        {
            List<ArchiveRow> rows = new List<ArchiveRow>(10);

            int rowId = 0;
            // These are the keys of the ERP fields the caller asked for, in ErpFields order. They
            // are passed to the search and form part of the cache key.
            string[] fieldKeys = this.ErpFields.Where(i => Array.IndexOf<string>(this.ColumnHelper.DesiredColumns, i.FieldKey) >= 0).Select(f=>f.FieldKey).ToArray();

            bool useErpCache = false;
            // Restrictions is passed by ref, so this call can replace the array. The cache lookup,
            // the ERP search and the cache store all see the array as this call leaves it.
            ArchiveRestrictionInfo useErpCacheInfo = ArchiveRestrictionInfo.ExtractAndDropRestriction(UseErpEntityCacheRestrictionName, ref this.Restrictions);
            if (useErpCacheInfo != null && useErpCacheInfo.GetBoolValue(0))
            {
                useErpCache = true;
            }

            // The cache is read only on request, yet every fresh search result is stored at the
            // end regardless. A hit returns the very list that was stored earlier.
            List<ArchiveRow> archiveRows = useErpCache ? ErpSearchResultCache.GetCurrent().GetSearchResult(
                this.ConnectionId,
                this.ActorType,
                this.Restrictions,
                fieldKeys) : null;

            if (archiveRows != null)
            {
                return archiveRows;
            }

            // No connection was opened in Init, so an empty list is returned and nothing is
            // cached.
            if (this.hConnection == null)
            {
                return rows;
            }

            var actors = this.hConnection.SearchActors(this.ActorType, this.Restrictions, fieldKeys);
            foreach (var res in actors)
            {
                // A positive CrmRecordId means the actor is already linked to a CRM record; zero
                // or less counts as not connected.
                bool connected = res.CrmRecordId > 0;
                if (!this.RetrieveConnected && connected)
                {
                    continue;
                }

                bool parentConnected = res.ParentCrmRecordId > 0;
                if (this.RetrieveOnlyConnectedParent && !parentConnected)
                {
                    continue;
                }

                // Row ids count only the rows kept after the filters, starting at 1.
                ArchiveRow row = new ArchiveRow(ProviderName + this.ActorType.ToString(), ++rowId);

                ErpActorType erpActorTypeParent;
                // If the parent type does not parse, the out value is the enum default, and the
                // link carries that default.
                Enum.TryParse<ErpActorType>(res.OriginErpActor.ParentActorType, out erpActorTypeParent);

                // The link carries the actor's and the parent's type, ERP key and CRM ids, so that
                // navigation can open this ERP entity together with its parent.
                string link = "nav=erpentity&erpactortype=" + this.ActorType.ToString() + "&erpkey=" + res.OriginErpActor.ErpKey + "&erpactortypeparent=" + erpActorTypeParent + "&erpkeyparent=" + res.OriginErpActor.ParentErpKey + "&crmtableidparent=" + res.ParentCrmTableId + "&crmrecordidparent=" + res.ParentCrmRecordId;
                row.AddLinkHint(link);

                string empty = String.Empty;
                // The fixed columns repeat provider-level values on every row. SearchText gets
                // display text only, with no raw value.
                row.AddOverlappingColumn(this._colConnected.Name, connected.ToString(), empty)
                    .SetRawValue(connected);
                row.AddOverlappingColumn(this._colConnectionId.Name, this.ConnectionId.ToString(), empty)
                    .SetRawValue(this.ConnectionId);
                row.AddOverlappingColumn(this._colErpActorType.Name, this.ActorType.ToString(), empty)
                    .SetRawValue(this.ActorType);
                row.AddOverlappingColumn(this._colSearchText.Name, this.SearchString, empty);
                row.AddOverlappingColumn(this._colErpKey.Name, res.OriginErpActor.ErpKey, empty)
                    .SetRawValue(CultureDataFormatter.ParseEncoded(res.OriginErpActor.ErpKey));

                foreach (KeyValuePair<string, string> fieldValue in res.OriginErpActor.FieldValues)
                {
                    string name = fieldValue.Value;

                    // Is it a list
                    FieldMetadataInfo fieldInfo = this.ErpFields.SingleOrDefault(f=> f.FieldKey == fieldValue.Key);
                    if (fieldInfo != null && fieldInfo.FieldType == FieldMetadataTypeInfo.List)
                    {
                        // List fields show the display text of the list item instead of the stored
                        // code, and that text also feeds the raw value below.
                        name = ErpConnectionHandlerFacade.GetListItemDisplayValue(this.ConnectionId, fieldInfo.ListName, fieldValue.Value);
                    }

                    // ParseEncoded may yield a non-bool for a Bool field. Convert.ToBoolean then
                    // coerces it and throws when the value cannot be converted, such as an
                    // arbitrary word.
                    object value = CultureDataFormatter.ParseEncoded(name);
                    // If the field is boolean and not bool -> convert to bool
                    if (fieldInfo != null && fieldInfo.FieldType == FieldMetadataTypeInfo.Bool && !(value is bool))
                    {
                        value = Convert.ToBoolean(value);
                    }

                    row.AddOverlappingColumn(fieldValue.Key, name, empty)
                        .SetRawValue(value);
                }

                rows.Add(row);
            }

            // The rows are stored under a key built from connection, actor type, restrictions and
            // requested fields. A later call with useErpEntityCache true and the same inputs gets
            // this list back.
            ErpSearchResultCache.GetCurrent().SetSearchResult(
                   this.ConnectionId,
                   this.ActorType,
                   this.Restrictions,
                   fieldKeys,
                   rows);
            return rows;
        }

        /// <summary>
        /// The base class is told not to filter the columns or entities of the rows built here.
        /// </summary>
        protected override bool BaseClassShouldFilterColumns
        {
            get
            {
                return false;
            }
        }

        protected override bool BaseClassShouldFilterEntities
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The base class applies paging and sorting to the full list that GetResultData returns,
        /// whether cached or fresh.
        /// </summary>
        protected override bool BaseClassShouldPage
        {
             get
            {
                return true;
             }
        }

        protected override bool BaseClassShouldSort
        {
            get
            {
                return true;
            }
        }
    }
}
