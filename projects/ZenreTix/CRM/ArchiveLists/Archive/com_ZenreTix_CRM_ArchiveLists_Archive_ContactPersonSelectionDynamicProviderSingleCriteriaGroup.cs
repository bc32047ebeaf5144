/*
 * Merges contact and person results for a dynamic selection with a single criteria group. The top
 * provider owns three sub-providers created through the factory: a contact channel that also
 * reports person mode, an orphan person channel, and a dummy contact channel used to inspect
 * restrictions. SetRestriction checks the selection id and adds a person restriction before
 * handing off to the base. PreGetRows prunes channels, and InnerPopulateRow sets row type and
 * navigation hints on each merged row. The sub-providers and their person extender are declared
 * here too.
 */
using ZenreTix.Collections;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    ///<summary>
    /// Contact/person data selection mixing provider for dynamic selections
    /// This provider passes queries and result sets to specialized providers
    /// remark: this provider uses HasRows archiving only
    /// </summary>
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ContactPersonSelectionDynamicProviderSingleCriteriaGroup : TypedMultiQueryProviderBase<ArchiveFindContactRow>, IArchiveCombinedContactPersonProvider
    {
        new public const string ProviderName = "ContactPersonDynamicSelectionSingleCriteriaGroup";

        /// <summary>
        /// Contact channel; its IsInPersonMode backs this provider's own flag, and its
        /// IsPersonQuery decides in PreGetRows whether it is dropped.
        /// </summary>
        private SubContactPersonSelectionDynamicProviderSingleCriteriaGroup _primaryChannel;
        /// <summary>
        /// Person channel; PreGetRows removes it when the dummy channel reports a query
        /// restriction.
        /// </summary>
        private SubPersonContactSelectionDynamicProviderSingleCriteriaGroup _orphanChannel;
        /// <summary>
        /// Probe channel whose IsQueryRestriction answer drives PreGetRows; it is removed there on
        /// every call.
        /// </summary>
        private DummySelectionContactProvider _dummyChannel;

        /// <summary>
        /// Raw selection id text paired with a tooltip hint built from its parsed integer, set in
        /// SetRestriction.
        /// </summary>
        private ArchiveColumnData _selectionId;
        /// <summary>
        /// Fixed column value "blank" shown with the dynamic-selection resource string.
        /// </summary>
        private ArchiveColumnData _rowKind;

        /// <summary>
        /// True when the restrictions hold only the selection id, or the selection id plus
        /// includePersonRestriction.
        /// </summary>
        private bool _emptyDynamicSelection;

        public bool IsInPersonMode
        {
            get { return _primaryChannel.IsInPersonMode; }
        }


        private ContactPersonSelectionDynamicProviderSingleCriteriaGroup()
        {
            // first, we want to get the contact part of the selection, 
            // second, the orphan persons,
            // along the way, we need to make sure that our restrictions climb along where used...

            OrderByRequiresAll = false;
            RestrictionRequiresAll = false;

            // Each sub-provider is created by name with the third argument true and cast to its
            // concrete type; the cast throws if the factory returns another type.
            _primaryChannel = AddSubProvider<SubContactPersonSelectionDynamicProviderSingleCriteriaGroup>((SubContactPersonSelectionDynamicProviderSingleCriteriaGroup)ArchiveProviderFactory.Create("SubContactPersonDynamicSelectionSingleCriteriaGroup", "", true));
            _orphanChannel = AddSubProvider<SubPersonContactSelectionDynamicProviderSingleCriteriaGroup>((SubPersonContactSelectionDynamicProviderSingleCriteriaGroup)ArchiveProviderFactory.Create("SubPersonContactDynamicSelectionSingleCriteriaGroup", "", true));
            _dummyChannel = AddSubProvider<DummySelectionContactProvider>((DummySelectionContactProvider)ArchiveProviderFactory.Create(DummySelectionContactProvider.ProviderName, "", true));
        }

        /// <summary>
        /// Runs after the base preparation and leaves only the channels that should query. A query
        /// restriction seen by the dummy channel drops the person channel. Otherwise, a person
        /// query on the contact channel drops the contact channel. Example: a pure person query
        /// with no query restriction keeps only the person channel.
        /// </summary>
        protected override void PreGetRows()
        {
            base.PreGetRows();

            if (_dummyChannel.IsQueryRestriction())
            {
                RemoveSubProvider(_orphanChannel);
            }
            else
            if (_primaryChannel.IsPersonQuery)
            {
                RemoveSubProvider(_primaryChannel);
            }
            // The dummy channel is removed whichever branch ran above.
            RemoveSubProvider(_dummyChannel);
        }



        /// <summary>
        /// Throws when no usable selectionId restriction exists. Otherwise it adds
        /// includePersonRestriction=1 when missing and records whether the selection has no real
        /// criteria. It then builds the selection id and row kind column values and returns what
        /// the base SetRestriction returns.
        /// </summary>
        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // check selection ID early -- if it is not OK, we don't have to go on
            SelectionRow row = SelectionRow.GetFromIdxSelectionId(ArchiveRestrictionInfo.GetUniqueIdRestriction("selectionId", restrictions, "The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator"));

            // add person restriction
            restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("includePersonRestriction", "=", "1"));

            // save relevant info
            ArchiveRestrictionInfo[] savedRestrictions = restrictions;

            // The id is read again from the enlarged array; a null result throws with the same
            // message as the check above.
            ArchiveRestrictionInfo the_sel_id = ArchiveRestrictionInfo.ExtractRestriction("selectionId", restrictions);
            if (the_sel_id == null)
                throw new SoIllegalOperationException("The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");

            bool includePersonatRestriction = (ArchiveRestrictionInfo.ExtractRestriction("includePersonRestriction", savedRestrictions) != null);

            // Example: [selectionId, includePersonRestriction] has length 2 with the person flag,
            // so it counts as empty; adding a name criterion makes length 3 and non-empty.
            _emptyDynamicSelection = savedRestrictions.Length == 1 || (savedRestrictions.Length == 2 && includePersonatRestriction);

            // The parsed integer is used only for the tooltip hint; the column keeps the original
            // text value.
            int id = CultureDataFormatter.ParseEncodedInt(the_sel_id.ScalarValue);
            _selectionId = new ArchiveColumnData(the_sel_id.ScalarValue, TooltipProvider.MakeTooltipHint("selection_id", id));

            _rowKind = new ArchiveColumnData("blank", "[SR_SELECTION_DYNAMIC]");


            // The base receives the array that includes the added person restriction.
            return base.SetRestriction(savedRestrictions);
        }

        /// <summary>
        /// Sets navigation and type from the link hint before the base populates the row. A nonzero
        /// person_id gives nav=person, plus type dynamicPerson when hasPersonCriteria is 1. Without
        /// a person id, the row becomes dynamicContact with nav=contact. Example: person_id=5 with
        /// hasPersonCriteria=0 gets nav=person and keeps its type.
        /// </summary>
        protected override void InnerPopulateRow(ArchiveRow row)
        {
            if (CollectionOps.GetNamedIntValue(row.LinkHint, "person_id", 0) != 0)
            {
                row.LinkHint = CollectionOps.ReplaceNamedValue(row.LinkHint, "nav", "person");
                if (CollectionOps.GetNamedIntValue(row.LinkHint, "hasPersonCriteria", 0) == 1)
                {
                    row.RowType = "dynamicPerson";
                }
            }
            else
            {
                row.RowType = "dynamicContact";
                row.LinkHint = CollectionOps.ReplaceNamedValue(row.LinkHint, "nav", "contact");
            }

            // Converts a person-id row that still has the plain "contact" type from the contact
            // channel's row type info into dynamicContact.
            if (row.RowType == "contact")
                row.RowType = "dynamicContact";

            base.InnerPopulateRow(row);
        }
    }

    /// <summary>
    /// normal part of a mixed provider
    /// </summary>
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class SubContactPersonSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, SelectionDynamicContactExtender, PersonTableInfo>, IArchiveCombinedContactPersonProvider
    {
        ///<summary>
        /// Full provider name
        ///</summary>
        new public const string ProviderName = "SubContactPersonDynamicSelectionSingleCriteriaGroup";

        /// <summary>
        /// Checks whether this query is a person query.
        /// </summary>
        public bool IsPersonQuery
        {
            get { return BaseExtender.IsPersonQuery; }
        }

        ///<summary>
        /// This provider can be created with these features.
        ///</summary>
        ///<remarks>This provider is used for Document selections, where access rights and 
        ///changeable rows are not relevant. This requires the feature XrightsNotRequired
        ///to be set in the features.</remarks>
        public SubContactPersonSelectionDynamicProviderSingleCriteriaGroup()
            : this(ContactExtenderBase.Features.FindOrSelection)
        {
        }

        /// <summary>Creates a selection to fetch matching personnames.</summary>
        public SubContactPersonSelectionDynamicProviderSingleCriteriaGroup(ContactExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("contact", "[SR_SINGULAR_COMPANY]", false), new SelectionDynamicContactExtender(features | ContactExtenderBase.Features.NoRightJoin))
        { }

        /// <summary>
        /// When the extender needs a complex key, distinct primary keys are switched off and
        /// AcceptRow filters repeats by the combined key instead.
        /// </summary>
        public override bool InhibitDistinctPrimaryKeys
        {
            get { return BaseExtender.NeedComplexPrimaryKey; }
        }
        /// <summary>
        /// Checks whether this query contains person criteria.
        /// </summary>
        public bool IsInPersonMode
        {
            get { return BaseExtender.PersonExtender.HasGenuinePersonRestrictions; }
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // Copied after base.PostProcessQuery, so the key the extender holds once the query is
            // built is the one used.
            PrimaryKey = BaseExtender.PrimaryKey;
        }

        /// <summary>
        /// Adds contact_id to every row, taken from the contact table's ContactId column. A row
        /// without a nav hint is marked nav=contact and keyed by that id. A row with nav=contact
        /// but RowKey 0 also gets the id. Example: contact id 42 and no nav hint give
        /// contact_id=42, nav=contact and RowKey 42.
        /// </summary>
        protected override void PostProcessRow(SoDataReader reader, ArchiveRow row)
        {
            base.PostProcessRow(reader, row);

            // Assumes the extended table is a ContactTableInfo; another table type makes the cast
            // throw.
            int rowKey = reader.GetInt32(((ContactTableInfo)BaseExtender.TableToExtend).ContactId);

            row.AddLinkHint("contact_id=" + rowKey);
            if (row.LinkHint.IndexOf("nav=") == -1)
            {
                row.AddLinkHint("nav=contact");
                row.RowKey = rowKey;
            }

            if (row.RowKey == 0 && rowKey > 0 && row.GetLinkHintValue("nav") == "contact")
            {
                row.RowKey = rowKey;
            }
        }

        /// <summary>
        /// Key cache that AcceptRow consults for combined keys.
        /// </summary>
        ThreadwiseKeyCache<long> _distinctRows = new ThreadwiseKeyCache<long>(500);

        protected override bool AcceptRow(SoDataReader reader)
        {
            if (!base.AcceptRow(reader))
                return false;

            // Rows without a complex key skip the cache and are accepted once the base accepts
            // them.
            if (!BaseExtender.NeedComplexPrimaryKey)
                return true;

            long combiKey = BaseExtender.GetComplexKey(reader);
            // The row passes only when Add returns false for its combined key.
            return !_distinctRows.Add(combiKey);
        }


        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // The flag is 1 if the person extender has genuine person restrictions or the hint
            // already said 1. InnerPopulateRow of the mixing provider reads it to choose
            // dynamicPerson.
            bool HasPersonCriteria = BaseExtender.PersonExtender.HasGenuinePersonRestrictions || (row.GetLinkHintValue("hasPersonCriteria") == "1");

            row.ReplaceLinkHint("hasPersonCriteria", HasPersonCriteria ? "1" : "0");
            // Tags the row with the channel that produced it.
            row.AddLinkHint("provider=SubContactPersonDynamicSelectionSingleCriteriaGroup");
        }
    }

    /// <summary>
    /// normal part of a mixed provider
    /// </summary>
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class SubPersonContactSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, SelectionCombinedPersonExtenderBase, PersonTableInfo>, IArchiveCombinedContactPersonProvider
    {
        ///<summary>
        /// Full provider name
        ///</summary>
        new public const string ProviderName = "SubPersonContactDynamicSelectionSingleCriteriaGroup";

        ///<summary>
        /// This provider can be created with these features.
        ///</summary>
        ///<remarks>This provider is used for Document selections, where access rights and 
        ///changeable rows are not relevant. This requires the feature XrightsNotRequired
        ///to be set in the features.</remarks>
        public SubPersonContactSelectionDynamicProviderSingleCriteriaGroup()
            : this(PersonExtenderBase.Features.SelectionStaticPerson)
        { }

        /// <summary>Creates a selection.</summary>
        public SubPersonContactSelectionDynamicProviderSingleCriteriaGroup(PersonExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("person", "[SR_SINGULAR_PERSON]", false), new SelectionCombinedPersonExtenderBase(features))
        { }

        /// <summary>
        /// Set only by SetRestriction, mirroring whether the base accepted the restrictions.
        /// </summary>
        public bool IsInPersonMode { get; private set; }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Every person-channel row is marked hasPersonCriteria=1, so the mixing provider types
            // it dynamicPerson when it carries a person_id.
            row.AddLinkHint("hasPersonCriteria=1");
            row.AddLinkHint("provider=SubPersonContactDynamicSelectionSingleCriteriaGroup");
        }

        /// <summary>
        /// Set the restriction; the provider is in person mode when the restriction was accepted.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Assigns and returns the base result in one expression.
            return (IsInPersonMode = base.SetRestriction(restrictions));
        }
    }


    /// <summary>
    /// normal part of a mixed provider
    /// </summary>
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class DummySelectionContactProvider : TypedQueryProviderBase<ArchiveRow, ContactContactExtender>
    {
        new public const string ProviderName = "DummySelectionContact";

        public DummySelectionContactProvider()
            : this(ContactExtenderBase.Features.FindOrSelection)
        {
        }

        /// <summary>
        /// Plain contact query provider that the mixing provider creates only to call
        /// IsQueryRestriction.
        /// </summary>
        public DummySelectionContactProvider(ContactExtenderBase.Features features)
            : base(new ArchiveRowTypeInfo("contact", "[SR_SINGULAR_PERSON]", false), new ContactContactExtender(features))
        {
        }
    }

    /// <summary>
    /// Person extender for the person channel that applies the retired restriction straight to the
    /// person table.
    /// </summary>
    public class SelectionCombinedPersonExtenderBase : CombinedPersonExtenderBase
    {
        /// <summary>
        /// Person table info fetched when the extender is created; TableToExtend returns it.
        /// </summary>
        PersonTableInfo _primaryTable = TablesInfo.GetPersonTableInfo();

        public SelectionCombinedPersonExtenderBase()
            : base(PersonExtenderBase.Features.SelectionPerson)
        {
        }

        public SelectionCombinedPersonExtenderBase(PersonExtenderBase.Features features)
            : base(features)
        {
        }

        /// <summary>
        /// A pending retired restriction is removed from the internal helper and ANDed onto the
        /// root query against the person table's Retired column. The person table is then returned
        /// as the join target.
        /// </summary>
        protected override PersonTableInfo SetJoin()
        {
            ArchiveRestrictionInfo retiredRst = InternalRestrictionHelper.GetAndDropRestriction(_colRetired.Name);
            if (retiredRst != null)
            {
                RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(retiredRst, _primaryTable.Retired));
            }

            return (PersonTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend
        {
            get { return _primaryTable; }
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            bool returnValue = base.SetRestriction(restrictions);
            // When the base accepts the restrictions and the caller gave no retired restriction,
            // retired "set" 0 is added, so SetJoin has a retired restriction to apply.
            if (returnValue && !InternalRestrictionHelper.HasRestriction(_colRetired.Name))
                InternalRestrictionHelper.AddUnconditionalRestriction(new ArchiveRestrictionInfo(_colRetired.Name, "set", "0"));

            return returnValue;
        }
    }
}
