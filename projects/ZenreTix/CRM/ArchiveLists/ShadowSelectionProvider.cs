/*
 * Wraps the archive provider that serves a selection's target table and reduces its rows to
 * distinct person and contact ids. Callers first set restrictions, columns, entities and paging,
 * which are only stored. GetRows then reads the selectionId restriction and loads the selection.
 * It picks an inner provider, the id column paths and the entity names by target table, configures
 * that provider with the stored settings and streams its rows. Each inner row becomes a person row
 * when it has a usable person id, otherwise a contact row, and ids of 0 or already seen in the run
 * are skipped. GetResultInformation and Close act on the inner provider made by the latest GetRows
 * run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Qualifiers;
using ZenreTix.Threading;
using ZenreTix.CRM.Neptun;
using ZenreTix.Marketing.Campaigns;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Data.Model.Contact.Channels;
using ZenreTix.CRM.Security._Common;
using ZenreTix.CRM.Security.Resources;
using ZenreTix.CRM.Neptun.Components;
using ZenreTix.CRM.Services.SyncContacts;
using ZenreTix.CRM.DataLayer.Panels;
using ZenreTix.CRM.Components;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Sales;
using ZenreTix.CRM.Activities;
using ZenreTix.CRM.CampaignEngine;
using ZenreTix.CRM.CampaignEngine.Data;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.CampaignEngine.CampaignManager;
using ZenreTix.CRM.Data.Campaigns;
using ZenreTix.CRM.Dependencies;
using ZenreTix.CRM.Services.Projects;
using ZenreTix.CRM.Services.Update;
using g = ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services.Quotes;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Security._Common.Results;
using ZenreTix.CRM.Security.ResourceTypes;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Marketing.AffiliateWeb;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Shadow provider for all selections
    /// </summary>
    /// <remarks>
    /// Mapps personId and contactId in the most suitable way, for every target table 
    /// Guarantees distinct person and contact, as shall a selection member list
    /// </remarks>
    [ArchiveProvider(ProviderName)]
    public class ShadowSelectionProvider : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns,
        IArchiveProviderHasEntities
    {
        /// <summary>
        /// Name under which the ArchiveProvider attribute registers this provider.
        /// </summary>
        public const string ProviderName = "ShadowSelection";

        // tables
        #region tables
        private ContactTableInfo _contInfo = TablesInfo.GetContactTableInfo();
        /// <summary>
        /// Used only to compare the selection's TargetTableNumber, to choose project or quote line
        /// handling.
        /// </summary>
        private ProjectTableInfo _projInfo = TablesInfo.GetProjectTableInfo();
        private QuoteLineTableInfo _quoteLineInfo = TablesInfo.GetQuoteLineTableInfo();
        #endregion

        // Private fields
        #region fields
        private IArchiveProvider _innerProvider;

        /// <summary>
        /// Holds the caller's desired columns; GetRows asks it whether contactId or personId was
        /// requested.
        /// </summary>
        private ColumnHelper _columnHelper;
        /// <summary>
        /// Answers entity queries for callers; the inner provider is given the entity list chosen
        /// in GetRows instead.
        /// </summary>
        private EntityHelper _entityHelper;

        /// <summary>
        /// Paging is forwarded to the inner provider, so it counts inner rows before duplicates are
        /// dropped, and a page may yield fewer rows than its size.
        /// </summary>
        private int _pageSize;
        private int _pageNumber;

        private ArchiveOrderByInfo[] _orderByInfo;
        /// <summary>
        /// Kept exactly as given and passed unchanged to the inner provider, selectionId included.
        /// </summary>
        private ArchiveRestrictionInfo[] _restrictions;
        #endregion

        #region columns
        /// <summary>
        /// Output column filled from the inner contact id column, or with 0 when that column is
        /// missing.
        /// </summary>
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo(
            "contactId",
            "Contact ID",
            "Contact (company) ID",
            Constants.DisplayTypes.Int, false, true, "8c");

        /// <summary>
        /// Output column filled from the inner person id column, or with 0 when that column is
        /// missing.
        /// </summary>
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo(
            "personId",
            "Person ID",
            "Person ID",
            Constants.DisplayTypes.Int, false, true, "8c");

        /// <summary>
        /// The only restriction GetRows requires; it names the selection to resolve.
        /// </summary>
        protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo(
            "selectionId",
            "Selection ID",
            "Selection ID",
            Constants.DisplayTypes.Int, false, true, "8c", Constants.RestrictionTypes.Int);
        #endregion

        #region constructors
        /// <summary>
        /// Sets up the helpers; the two advertised entities match the "contact" and "person"
        /// RowType values that GetRows produces.
        /// </summary>
        private ShadowSelectionProvider()
        {
            // The helper is given this instance.
            _columnHelper = new ColumnHelper(this);
            _entityHelper = new EntityHelper();

            _entityHelper.AddAvailableEntities(
                new ArchiveRowTypeInfo("contact", "Contact", true),
                new ArchiveRowTypeInfo("person", "Person", true));
        }
        #endregion

        /// <summary>
        /// Gets options that are supported by the GetRows method of this provider.
        /// </summary>
        public string[] GetSupportedOptions()
        {
            // No options are recognised; the options string passed to GetRows goes to the inner
            // provider unchanged.
            return new string[0];
        }

        /// <summary>
        /// Always returns a ProviderToReaderWrapper; a dummy datareader that calls this provider's GetRows method.
        /// </summary>
        public virtual IDataReader GetReader(string options)
        {
            // The wrapper pulls rows through this provider's GetRows.
            return new ProviderToReaderWrapper(this, options);
        }

        /// <summary>
        /// Implements IArchiveProvider.GetRows
        /// </summary>
        public IEnumerable<ArchiveRow> GetRows(string options)
        {
            // GetRows is an iterator, so this check and the exceptions below happen on the first
            // MoveNext, not when GetRows is called.
            ArchiveRestrictionInfo restr = ArchiveRestrictionInfo.ExtractRestriction(_colSelectionId.Name, _restrictions);
            if (restr == null)
                throw new SoIllegalOperationException("ShadowSelection accepts only selectionId as its restriction");

            // The first value of the selectionId restriction identifies the selection.
            SelectionRow row = SelectionRow.GetFromIdxSelectionId(restr.GetIntValue(0));
            // IsNew means no stored selection exists for that id.
            if (row.IsNew)
                throw new SoIllegalOperationException(
                    string.Format(
                        "ShadowSelection must be called with a valid, existing selectionId, selection {0} not found",
                        restr.GetIntValue(0)));

            // Its ShadowProvider names the inner provider for every target except company.
            SelectionTypeInfo seltype = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(row.TargetTableNumber);

            string provname;
            string personIdColumn;
            string contactIdColumn;
            string[] entities;

            // meta knowledge about how we handle table shadow provider name, entity names and facts
            if (row.TargetTableNumber == _contInfo.Definition.TableNumber) // company
            {
                // Company targets pick the provider by the selection type (static, dynamic or
                // combined); the ids are top-level columns.
                provname = SelectionTypeManager.GetProviderNameByType(row.Seltype, seltype);
                personIdColumn = "personId";
                contactIdColumn = "contactId";
                entities = new[] { "staticContact", "staticPerson", "dynamicContact", "dynamicPerson" };
            }
            else if (row.TargetTableNumber == _projInfo.Definition.TableNumber) // project
            {
                // Project targets reach the ids through the projectMember relation.
                provname = seltype.ShadowProvider;
                personIdColumn = "projectMember/personId";
                contactIdColumn = "projectMember/contactId";
                entities = new[] { "project" };
            }
            else if (row.TargetTableNumber == _quoteLineInfo.Definition.TableNumber) // quoteline
            {
                // Quote line targets reach person and contact through the sale that owns the
                // quote.
                provname = seltype.ShadowProvider;
                personIdColumn = "alternative/version/quote/sale/person/personId";
                contactIdColumn = "alternative/version/quote/sale/contact/contactId";
                entities = new[] { "quoteLine" };
            }
            else //try 'anything else'
            {
                // Any other target is looked up in the data dictionary; an unknown table number
                // gives null and an error.
                SoTable table = QuadaDor.GetCurrent().Dictionary[row.TargetTableNumber];
                if (table == null)
                    throw new SoIllegalOperationException(string.Format("Table {0} in selection {1} is not a valid target table", row.TargetTableNumber, row.SelectionId));

                provname = seltype.ShadowProvider;
                personIdColumn = "person/personId";
                contactIdColumn = "contact/contactId";
                // The entity is the table's conceptual name, and ids come from its person and
                // contact relations.
                entities = new[] { table._conceptualName };
            }

            // figuring out what to ask for
            bool wantPerson = false;
            // Only the id columns the caller asked for are requested; if neither is wanted, every
            // row is keyed by the inner RowKey.
            bool wantContact = false;
            List<String> desiredColumns = new List<string>();

            if (_columnHelper.WantAnyColumn(_colContactId.Name))
            {
                desiredColumns.Add(contactIdColumn);
                wantContact = true;
            }

            if (_columnHelper.WantAnyColumn(_colPersonId.Name))
            {
                desiredColumns.Add(personIdColumn);
                wantPerson = true;
            }

            // create iterator for distinct result
            _innerProvider = ArchiveProviderFactory.Create(provname, string.Empty, true);
            // The inner provider gets the stored restrictions and paging together with the columns
            // and entities chosen above.
            _innerProvider.SetDesiredColumns(desiredColumns.ToArray());
            _innerProvider.SetRestriction(_restrictions);
            _innerProvider.SetDesiredEntities(entities);
            _innerProvider.SetPagingInfo(_pageSize, _pageNumber);

            // The caches are created for each run, so duplicates are only detected within one
            // enumeration; persons and contacts are tracked apart, so person 5 and contact 5 can
            // both appear.
            ThreadwiseKeyCache<int> uniquePersonIds = new ThreadwiseKeyCache<int>(1000);
            ThreadwiseKeyCache<int> uniqueContactIds = new ThreadwiseKeyCache<int>(1000);
            // On company selections a person id of 0 means the row has no person, so it falls back
            // to the contact.
            bool isContactSelection = row.TargetTableNumber == _contInfo.Definition.TableNumber;

            // iterate inner provider and output distinct rows
            foreach (ArchiveRow innerRow in _innerProvider.GetRows(options))
            {
                // Column lookups happen only for wanted columns; otherwise the value stays null.
                ArchiveColumnData personIdValue = wantPerson ? innerRow.ColumnData[personIdColumn] : null;
                ArchiveColumnData contactIdValue = wantContact ? innerRow.ColumnData[contactIdColumn] : null;

                // figure out if current row is person or contact
                int chosenEntityId = innerRow.RowKey;
                // If no id column qualifies, the inner RowKey is used, and the row counts as a
                // contact.
                bool isPerson = false;
                // Contact selections will not return a valid person id on sales or forms
                if (wantPerson && personIdValue != null && personIdValue.RawValue != null && (!isContactSelection || (int)personIdValue.RawValue > 0))
                {
                    // RawValue is unboxed as int. Example: a contact selection row with personId 0
                    // and contactId 17 skips this branch and becomes contact 17.
                    chosenEntityId = (int)personIdValue.RawValue;
                    isPerson = true;
                }
                else if (wantContact && contactIdValue != null && contactIdValue.RawValue != null)
                {
                    // Used when no person qualified. On non-company selections a non-null person
                    // id of 0 is still taken as a person and then skipped as id 0.
                    chosenEntityId = (int)contactIdValue.RawValue;
                }

                // prevent accidental return of id 0
                if (chosenEntityId == 0)
                    continue;

                // detect duplicates here
                if (isPerson)
                {
                    // A person already yielded in this run is dropped.
                    if (uniquePersonIds.ContainsKey(chosenEntityId))
                        continue;
                    uniquePersonIds.Add(chosenEntityId);
                }
                else
                {
                    // A contact already yielded in this run is dropped.
                    if (uniqueContactIds.ContainsKey(chosenEntityId))
                        continue;
                    uniqueContactIds.Add(chosenEntityId);
                }

                // overwrite inner columns with our own
                ArchiveRow rowOutput = new ArchiveRow();

                // Link, rights, parent and style hints are copied from the inner row; its columns
                // are not.
                rowOutput.LinkHint = innerRow.LinkHint;
                rowOutput.RowRight = innerRow.RowRight;

                // The chosen id becomes the row key, so output keys stay distinct within each
                // RowType.
                rowOutput.RowKey = chosenEntityId;
                rowOutput.RowType = isPerson ? "person" : "contact";

                rowOutput.Parents = innerRow.Parents;
                rowOutput.StyleHint = innerRow.StyleHint;

                // A wanted column is always present, filled with encoded 0 and raw 0 when the
                // inner row lacks it.
                if (wantContact)
                {
                    if (contactIdValue != null)
                        rowOutput.AddOverlappingColumn(_colContactId.Name, contactIdValue);
                    else
                        rowOutput.AddOverlappingColumn(_colContactId.Name, g.CultureDataFormatter.EncodeInt(0)).SetRawValue(0);
                }

                // Same fallback as for contactId.
                if (wantPerson)
                {
                    if (personIdValue != null)
                        rowOutput.AddOverlappingColumn(_colPersonId.Name, personIdValue);
                    else
                        rowOutput.AddOverlappingColumn(_colPersonId.Name, g.CultureDataFormatter.EncodeInt(0)).SetRawValue(0);
                }
                
                // and off we go
                yield return rowOutput;
            }
        }

        /// <summary>
        /// Implements IArchiveProvider.GetResultInformation()
        /// </summary>
        public ArchiveResultInformation GetResultInformation()
        {
            // Needs a GetRows enumeration to have started, since that is where the inner provider
            // is created.
            return _innerProvider.GetResultInformation();
        }

        /// <summary>
        /// Implements IArchiveProvider.Close()
        /// </summary>
        public void Close()
        {
            // Close may come before any enumeration, when no inner provider exists yet.
            if (_innerProvider != null)
                _innerProvider.Close();
        }

        /// <summary>
        /// Implements IArchiveProvider.SetPagingInfo(...)
        /// </summary>
        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            // Stored only; applied when GetRows configures the inner provider.
            _pageNumber = pageNumber;
            _pageSize = pageSize;
        }

        /// <summary>
        /// Implements IArchiveProvider.GetAvailableColumns()
        /// </summary>
        public List<ArchiveColumnInfo> GetAvailableColumns()
        {
            // The column list comes from the helper.
            return _columnHelper.AvailableColumns;
        }

        /// <summary>
        /// Implements IArchiveProvider.SetDesiredColumns(...)
        /// </summary>
        public void SetDesiredColumns(params string[] columnIds)
        {
            // Read back by GetRows through WantAnyColumn.
            _columnHelper.SetDesiredColumns(columnIds);
        }

        /// <summary>
        /// Implements IArchiveProvider.SetOrderBy(...)
        /// </summary>
        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            _orderByInfo = orderBy;
        }

        /// <summary>
        /// Implements IArchiveProvider.SetRestriction(...)
        /// </summary>
        public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Stored as given and checked again in GetRows.
            _restrictions = restrictions;

            // True only when a selectionId restriction is present.
            return ArchiveRestrictionInfo.ExtractRestriction(_colSelectionId.Name, restrictions) != null;
        }

        /// <summary>
        /// Implements IArchiveProvider.GetAvailableEntities()
        /// </summary>
        public List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            return _entityHelper.GetAvailableEntities();
        }

        /// <summary>
        /// Implements IArchiveProvider.SetDesiredEntities(...)
        /// </summary>
        public void SetDesiredEntities(params string[] entities)
        {
            // Stored in the entity helper.
            _entityHelper.SetDesiredEntities(entities);
        }
    }
}
