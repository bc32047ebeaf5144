/*
 * Exposes three kinds of archive lists: quote-attachment documents, the loaded quote connector
 * plugins, and relations between persons and contacts. The attachment provider adds the document
 * id to the query in PostProcessQuery, and InnerPopulateRowFromReader reads that id for every row,
 * so the first must run before the second. The connector provider builds its rows in memory by
 * reflecting over each plugin and creating it to check licensing. RelationProvider and
 * PersonRelation each combine several relation sub-providers, and each sub-provider is built
 * twice, once with the reversed flag and once without. Each RelationQueryProviderBase joins
 * relations to their definitions and attaches a source and a target extender, swapping the two
 * when reversed, and those extenders inner-join the person or contact table to the matching side
 * of the relation.
 */
namespace ZenreTix.CRM.ArchiveLists;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.QueryLanguage;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.TypedTables;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Localization;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.ArchiveAPI;
using ZenreTix.Connect;
using ZenreTix.CRM.Security;

#region Saletype quote attachments

[ArchiveProvider(ProviderName, SecurityToken.Administrator)]
public class SaleTypeQuoteAttachmentProvider : TypedQueryProviderBase<ArchiveRow, SaleTypeQuoteAttachmentSaleTypeQuoteAttachmentExtender>
{
    /// <summary>
    /// Name under which the ArchiveProvider attribute registers this provider.
    /// </summary>
    public const string ProviderName = "SaleTypeQuoteAttachment";
    /// <summary>
    /// Returned by GetEntityName for every row, whatever the reader holds.
    /// </summary>
    public const string EntityName = "saleTypeQuoteAttachment";

    /// <summary>
    /// Stays null until PostProcessQuery assigns it, and InnerPopulateRowFromReader dereferences
    /// it, so rows can only be populated after PostProcessQuery. The as-cast also yields null if
    /// PrimaryTable is of another type.
    /// </summary>
    SaleTypeQuoteAttachmentTableInfo _ourSaleTypeQuoteAttachment;

    public SaleTypeQuoteAttachmentProvider()
        : base(new ArchiveRowTypeInfo("saleTypeQuoteAttachment", "[SR_AA_DOCUMENTS]", false), new SaleTypeQuoteAttachmentSaleTypeQuoteAttachmentExtender())
    { }

    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
        // Builds the navigation target from the document id, for example
        // "nav=document&document_id=17". The column is read from the reader only because
        // PostProcessQuery added it to the return fields.
        row.AddLinkHint("nav=document&document_id=" + reader.GetInt32(_ourSaleTypeQuoteAttachment.DocumentId));
        // Registers the attachment row's own id as parent, keyed by the attachment table's
        // definition name.
        row.AddParent(_ourSaleTypeQuoteAttachment.Definition.Name, reader.GetInt32(_ourSaleTypeQuoteAttachment.SaleTypeQuoteAttachmentId));
    }

    public override void PostProcessQuery()
    {
        // The primary table is cached here so InnerPopulateRowFromReader can reach its typed
        // fields.
        _ourSaleTypeQuoteAttachment = PrimaryTable as SaleTypeQuoteAttachmentTableInfo;
        // The document id is requested explicitly so every row can build its link hint, whichever
        // columns were asked for.
        Query.Query.ReturnFields.Add(_ourSaleTypeQuoteAttachment.DocumentId);
    }

    protected override string GetEntityName(SoDataReader reader)
    {
        return EntityName;
    }
}
#endregion

#region QuoteConnector

[ArchiveProvider(ProviderName, SecurityToken.Administrator)]
public class QuoteConnectorProvider : InMemoryProviderBase<ArchiveRow>
{
    public const string ProviderName = "QuoteConnector";
    public const string RowTypeName = "connector";
    public const string ColumnName = "name";
    public const string ColumnClassName = "className";
    public const string ColumnAssemblyName = "assemblyName";
    public const string ColumnLocation = "location";
    public const string ColumnFilename = "filename";
    public const string ColumnVersion = "version";
    public const string ColumnLicensed = "licensed";

    /// <summary>
    /// Column widths are percentages of the list, and 81 uses a fixed width. Each column key comes
    /// from the constants above, and GetResultData fills the columns under those keys.
    /// </summary>
    protected ArchiveColumnInfo _colName = new ArchiveColumnInfo(ColumnName, "[SR_CONNECTOR_NAME]", "[SR_CONNECTOR_NAME_TOOLTIP]", "string", true, true, "20%");
    protected ArchiveColumnInfo _colClassName = new ArchiveColumnInfo(ColumnClassName, "[SR_CLASS_NAME]", "[SR_CLASS_NAME_TOOLTIP]", "string", true, true, "35%");
    protected ArchiveColumnInfo _colAssemblyName = new ArchiveColumnInfo(ColumnAssemblyName, "[SR_ASSEMBLY_NAME]", "[SR_ASSEMBLY_NAME_TOOLTIP]", "string", true, true, "35%");
    protected ArchiveColumnInfo _colLocation = new ArchiveColumnInfo(ColumnLocation, "[SR_CONNECTOR_LOCATION]", "[SR_CONNECTOR_LOCATION_TOOLTIP]", "string", true, true, "50%");
    protected ArchiveColumnInfo _colFilename = new ArchiveColumnInfo(ColumnFilename, "[SR_SINGULAR_FILENAME]", "", "string", true, true, "35%");
    protected ArchiveColumnInfo _colVersion = new ArchiveColumnInfo(ColumnVersion, "[SR_TRAYAPP_ABOUT_VERSION]", "[SR_TRAYAPP_ABOUT_VERSION_TOOLTIP]", "string", true, true, "10%");
    protected ArchiveColumnInfo _colLicensed = ArchiveColumnInfo.CheckBoxColumn(ColumnLicensed, "[SR_QUOTE_HASERPLICENSE]", "4c");

    /// <summary>
    /// The constructor registers a single row type, "connector", which every row produced by
    /// GetResultData uses.
    /// </summary>
    internal QuoteConnectorProvider()
    {
        EntityHelper.AddAvailableEntities(new ArchiveRowTypeInfo(RowTypeName, "??Connector", false));
    }

    /// <summary>
    /// Accepts only an empty restriction set or exactly one restriction named "getAllRows". For
    /// example, [] and ["getAllRows"] return true, while ["name"] or two "getAllRows" entries
    /// throw.
    /// </summary>
    public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
    {
        if (restrictions.Length == 0 || (restrictions.Length == 1 && restrictions[0].Name == "getAllRows"))
            return true;

        throw new SoIllegalOperationException("QuoteConnectorProvider does not support any restrictions; you will always see all loaded connectors");
    }

    /// <summary>
    /// Produces one row per plugin registered for IQuoteConnector. Any exception while building a
    /// row is swallowed by the outer catch, so that plugin is skipped and rowKey does not advance.
    /// This keeps keys contiguous over the rows actually returned: if the second of three plugins
    /// fails, the rows get keys 1 and 2.
    /// </summary>
    protected override List<ArchiveRow> GetResultData()
    {
        var toReturn = new List<ArchiveRow>(10);

        int rowKey = 1;
        // Each returned PluginInfo supplies the name, implementation type and assembly version
        // used below.
        var pluginInfoList = PluginFactory.GetPluginInfo(typeof(IQuoteConnector));

        foreach (PluginInfo pluginInfo in pluginInfoList)
        {
            try
            {
                var row = new ArchiveRow(RowTypeName, rowKey);
                // The row key and plugin name go into the navigation target, for example
                // "nav=quoteConnector&quoteConnector_id=1&name=X".
                string linkHint = string.Format("nav=quoteConnector&quoteConnector_id={0}&name={1}", rowKey, pluginInfo.Name);
                row.AddLinkHint(linkHint);

                // A null tooltip means nothing went wrong. Only then does the ?? at 182 build the
                // detailed descriptive tooltip.
                var tooltip = default(string);
                bool created = false;
                bool licenseIsThere = true;
                try
                {
                    // GetConstructor with Type.EmptyTypes finds only a public parameterless
                    // instance constructor. It returns null rather than throwing when none exists.
                    var ci = pluginInfo.PluginImplementationType.GetConstructor(Type.EmptyTypes);
                    if (ci != null)
                    {
                        // Passing null invokes the parameterless constructor, and the as-cast
                        // gives null when the created object does not implement IQuoteConnector.
                        var connector = ci.Invoke(null) as IQuoteConnector;
                        if (connector != null)
                        {
                            created = true;
                            // A non-null result from CheckLicensesFor counts as licensed.
                            // licenseIsThere can only become false here, after creation succeeded.
                            licenseIsThere = ZenreTix.CRM.QuoteConnection.CheckLicensesFor(connector) != null;
                        }
                        else
                        {
                            tooltip = "Unable to cast connector to IQuoteConnector.";
                        }
                    }
                    else
                    {
                        tooltip = "Unable to find public default constructor.";
                    }
                }
                catch (Exception ex)
                {
                    // Covers exceptions thrown while reflecting or constructing, including those
                    // the constructor throws. The row is styled as an error and the failure is
                    // logged.
                    row.AddStyleHint("error");
                    tooltip = "Failed to create connector: ";

                    // Reflection invocation wraps constructor exceptions, so the inner message is
                    // added first when one exists.
                    if (ex.InnerException != null)
                        tooltip = tooltip.AddLine(ex.InnerException.Message);

                    tooltip = tooltip.AddLine(ex.Message);
                    SoLogger.LogError<QuoteConnectorProvider>(ex, string.Empty);
                }

                // Because licenseIsThere only turns false once created is true, at most one of the
                // two resource tokens below is appended. The resulting string is never null, so
                // the ?? at 182 leaves it in place.
                if (!created || !licenseIsThere)
                {
                    tooltip = string.Empty;
                    row.AddStyleHint("stop");

                    if (!created)
                        tooltip += "[SR_UNABLE_TO_LOAD_CONNECTOR_DLL]";

                    if (!licenseIsThere)
                        tooltip += "[SR_QUOTE_NOERPCONNLICENSE]";
                }

                // Properties needed to display connectors, with tooltips.

                string location = string.Empty;
                try
                {
                    // Reading Location may throw. In that case location stays empty, and the file
                    // name and file-version steps below then see an empty path.
                    location = pluginInfo.PluginImplementationType.Assembly.Location;
                }
                catch { }

                var parameters = new ParameterBuilder(" : ", ", ", string.Empty);
                // Path.GetFileName returns an empty string for an empty location.
                string filename = Path.GetFileName(location);
                string version = string.Empty;

                // File.Exists is false for an empty or missing path, so version then falls through
                // to the assembly version at 179.
                if (File.Exists(location))
                {
                    var versionInfo = FileVersionInfo.GetVersionInfo(location);
                    if (versionInfo != null)
                        version = versionInfo.FileVersion ?? "";
                }

                if (string.IsNullOrEmpty(version) && pluginInfo != null && pluginInfo.AssemblyVersion != null)
                    version = pluginInfo.AssemblyVersion.ToString();

                // The format places the plugin name, the class name with parameters, the qualified
                // assembly name and the location on separate lines, and ends with the file name
                // and version separated by a space.
                tooltip = tooltip ?? String.Format("{0}\n{1}{2}\n{3}\n{4}\n{5} {6}",
                    pluginInfo.Name, /* type name*/
                    pluginInfo.PluginImplementationType.FullName, parameters.ToString(),                      /* class name extended with parameters, if any */
                    pluginInfo.PluginImplementationType.Assembly.FullName, /* assembly name (qualified) */
                    location, filename, version
                    );

                // Every text column carries the same tooltip, so hovering any cell of a row shows
                // the same status or detail text.
                row.AddOverlappingColumn(_colName.Name, pluginInfo.Name, tooltip);
                row.AddOverlappingColumn(_colClassName.Name, pluginInfo.PluginImplementationType.FullName, tooltip);
                row.AddOverlappingColumn(_colAssemblyName.Name, pluginInfo.PluginImplementationType.Assembly.FullName, tooltip);
                row.AddOverlappingColumn(_colLocation.Name, location, tooltip);
                row.AddOverlappingColumn(_colFilename.Name, filename, tooltip);
                row.AddOverlappingColumn(_colVersion.Name, version, tooltip);
                // The licensed checkbox is also true when the connector could not be created,
                // since licenseIsThere starts as true.
                row.AddOverlappingBoolColumn(_colLicensed.Name, licenseIsThere);

                // rowKey advances only after a row is added, which is what keeps the keys
                // contiguous.
                toReturn.Add(row);
                rowKey++;
            }
            catch
            {
            }
        }

        return toReturn;
    }

    protected override bool BaseClassShouldFilterColumns
    {
        // No SQL query adapted for columns filtering.
        get { return false; }
    }

    protected override bool BaseClassShouldFilterEntities
    {
        // No SQL query adapted for entity filtering.
        get { return false; }
    }

    protected override bool BaseClassShouldPage
    {
        // GetResultData returns the complete list with no paging of its own, so paging is left to
        // the base class.
        get { return true; }
    }

    protected override bool BaseClassShouldSort
    {
        // Sorting is likewise left to the base class, because the rows come back in plugin order.
        get { return true; }
    }
}
#endregion

#region Relation
/// <summary>
/// Base for extenders that attach the person at one end of a relation. Subclasses implement
/// SetJoin, which assigns _personTable, so TableToExtend returns null until SetJoin has run.
/// </summary>
public abstract class RelationPersonExtenderBase : PersonExtenderBase, IRowNavigationHint
{
    protected PersonTableInfo _personTable;
    public override TableInfo TableToExtend { get { return _personTable; } }

    /// <summary>
    /// Hidden restriction column, neither displayable nor orderable. ModifyQuery binds it to a
    /// handler that filters on the person's ContactId.
    /// </summary>
    protected ArchiveColumnInfo _colRestrictionContactId = new ArchiveColumnInfo("restrictionContactId", "[SR_RESTRICTION_RELATIONCONTACT]", "[SR_RESTRICTION_RELATIONCONTACT_TOOLTIP]", "int", false, false, "5c", "int");
    /// <summary>
    /// Hidden restriction column with the same label as the one above, but bound to filter on
    /// PersonId.
    /// </summary>
    protected ArchiveColumnInfo _colRestrictionPersonId = new ArchiveColumnInfo("restrictionPersonId", "[SR_RESTRICTION_RELATIONCONTACT]", "[SR_RESTRICTION_RELATIONCONTACT_TOOLTIP]", "int", false, false, "5c", "int");

    /// <summary>
    /// Display column with no field of its own. InnerPopulateRowFromReader copies its value from
    /// the full-name-with-contact column.
    /// </summary>
    protected ArchiveColumnInfo _colWho = new ArchiveColumnInfo("who", "[SR_RELATION_FULLNAME]", "[SR_RELATION_FULLNAME_TOOLTIP]", "string", true, true, "20%");

    protected RelationPersonExtenderBase()
        : base(Features.ShallowContact | Features.NoContactPrefix | Features.Phones)
    {
        // Sorting on "who" is redirected to the full-name-with-contact column, since "who" has no
        // database field.
        SetOrderByMapping(_colWho, _colFullNameWithContact);
        ForceRestriction = true;
    }

    public override void ModifyQuery()
    {
        // The custom bindings are registered before base.ModifyQuery runs, and both handlers
        // translate the restriction into SQL against the person table.
        InternalRestrictionHelper.SetCustomBinding(_colRestrictionContactId.Name, ProcessContactRestriction);
        InternalRestrictionHelper.SetCustomBinding(_colRestrictionPersonId.Name, ProcessPersonRestriction);

        // Requesting the full-name column whenever "who" is wanted guarantees that its data exists
        // for the copy in InnerPopulateRowFromReader.
        if (WantColumnForOutput(_colWho))
            SetDesiredColumns(_colFullNameWithContact.Name);

        base.ModifyQuery();
    }

    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
        base.InnerPopulateRowFromReader(reader, row);

        // The ContainsKey guard skips the copy when the base did not produce the full-name column.
        if (WantColumnForOutput(_colWho) && row.ColumnData.ContainsKey(_colFullNameWithContact.Name))
            row.AddOverlappingColumn(_colWho.Name, row.ColumnData[_colFullNameWithContact.Name]);

        // The full-name cell links to the person page, for example "nav=person&person_id=42".
        if (row.ColumnData.ContainsKey(_colFullNameWithContact.Name))
            row.ColumnData[_colFullNameWithContact.Name].LinkHint = "nav=person&" + GetRowNavigationHint(reader);
    }

    void ProcessContactRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
    {
        targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _personTable.ContactId));
    }
    void ProcessPersonRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
    {
        targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _personTable.PersonId));
    }

    /// <summary>
    /// Reads PersonId from the current row, so PersonId must be among the returned fields whenever
    /// this hint is built.
    /// </summary>
    public string GetRowNavigationHint(SoDataReader reader)
    {
        return "person_id=" + reader.GetInt32(_personTable.PersonId);
    }
}

public class RelationSourcePersonExtender : RelationPersonExtenderBase
{
    /// <summary>
    /// Inner-joins the person table on the relation's source record. The source-table condition
    /// keeps only relations whose source side points at the person table, so a source id that
    /// belongs to a contact does not match a person with the same number.
    /// </summary>
    protected override PersonTableInfo SetJoin()
    {
        _personTable = TablesInfo.GetPersonTableInfo();
        RelationsTableInfo relatetab = (RelationsTableInfo)Parent.TableToExtend;
        Restriction join_recs = relatetab.SourceTable.Equal(S.Parameter(_personTable.Definition.TableNumber));

        // With DropRetiredPersons set, the join also requires Retired = 0, so relations to retired
        // persons drop out of the result entirely.
        if (DropRetiredPersons)
            join_recs = join_recs.And(_personTable.Retired.Equal(S.Parameter(0)));

        RootQuery.Query.JoinRestriction.InnerJoin(relatetab.SourceRecord.Equal(_personTable.PersonId), join_recs);
        return _personTable;
    }
}

public class RelationTargetPersonExtender : RelationPersonExtenderBase
{
    /// <summary>
    /// Mirrors the source extender, but joins on the destination table and record, so it yields the
    /// person at the receiving end.
    /// </summary>
    protected override PersonTableInfo SetJoin()
    {
        _personTable = TablesInfo.GetPersonTableInfo();
        RelationsTableInfo relatetab = (RelationsTableInfo)Parent.TableToExtend;
        Restriction join_recs = relatetab.DestinationTable.Equal(S.Parameter(_personTable.Definition.TableNumber));

        if (DropRetiredPersons)
            join_recs = join_recs.And(_personTable.Retired.Equal(S.Parameter(0)));

        RootQuery.Query.JoinRestriction.InnerJoin(relatetab.DestinationRecord.Equal(_personTable.PersonId), join_recs);
        return _personTable;
    }
}

/// <summary>
/// Base for extenders that attach the contact at one end of a relation. _contactTable is set here
/// at construction and set again by each subclass's SetJoin.
/// </summary>
public abstract class RelationContactExtenderBase : ContactExtenderBase, IRowNavigationHint
{
    protected ContactTableInfo _contactTable = TablesInfo.GetContactTableInfo();

    protected ArchiveColumnInfo _colRestrictionContactId = new ArchiveColumnInfo("restrictionContactId", "[SR_RESTRICTION_RELATIONCONTACT]", "[SR_RESTRICTION_RELATIONCONTACT_TOOLTIP]", "int", false, false, "5c", "int");

    protected ArchiveColumnInfo _colWho = new ArchiveColumnInfo("who", "[SR_RELATION_FULLNAME]", "[SR_RELATION_FULLNAME_TOOLTIP]", "string", true, true, "20%");

    public RelationContactExtenderBase(Features features)
        : base(features)
    {
        // Sorting on "who" maps to the name-and-department column, and every available column gets
        // the "Relation" icon hint.
        SetOrderByMapping(_colWho, _colNameAndDepartment);
        ForceRestriction = true;

        foreach (var colInfo in InternalColumnHelper.AvailableColumns)
        {
            colInfo.IconHint = "Relation";
        }
    }

    /// <summary>
    /// Subclasses have only implicit constructors, so they reach this overload and use the Shallow
    /// feature set.
    /// </summary>
    public RelationContactExtenderBase()
        : this(Features.Shallow)
    {
    }

    public override TableInfo TableToExtend { get { return _contactTable; } }

    public override void ModifyQuery()
    {
        InternalRestrictionHelper.SetCustomBinding(_colRestrictionContactId.Name, ProcessContactRestriction);

        // Requesting the name-and-department column ensures its value exists for the "who" copy
        // below.
        if (WantColumnForOutput(_colWho))
            SetDesiredColumns(_colNameAndDepartment.Name);

        base.ModifyQuery();
    }

    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
        base.InnerPopulateRowFromReader(reader, row);

        if (WantColumnForOutput(_colWho))
            row.AddOverlappingColumn(_colWho.Name, row.ColumnData[_colNameAndDepartment.Name]);

        // A link hint already set by the base is kept, and only an empty one is replaced by the
        // contact page link.
        if (row.ColumnData.ContainsKey(_colNameAndDepartment.Name))
        {
            string linkHint = row.ColumnData[_colNameAndDepartment.Name].LinkHint;
            if (string.IsNullOrEmpty(linkHint))
            {
                linkHint = "nav=contact&" + GetRowNavigationHint(reader);
                row.ColumnData[_colNameAndDepartment.Name].LinkHint = linkHint;
            }
        }
    }

    void ProcessContactRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
    {
        targetQuery.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _contactTable.ContactId));
    }

    public string GetRowNavigationHint(SoDataReader reader)
    {
        // Requires ContactId among the returned fields, for example producing "contact_id=7".
        return "contact_id=" + reader.GetInt32(_contactTable.ContactId);
    }
}

public class RelationSourceContactExtender : RelationContactExtenderBase
{
    /// <summary>
    /// Joins the contact table on the relation's source side and restricts the source table to the
    /// contact table. With DropStoppedContacts set, it also requires Xstop = 0.
    /// </summary>
    protected override ContactTableInfo SetJoin()
    {
        _contactTable = TablesInfo.GetContactTableInfo();
        RelationsTableInfo relatetab = (RelationsTableInfo)Parent.TableToExtend;
        Restriction join_recs = relatetab.SourceTable.Equal(S.Parameter(_contactTable.Definition.TableNumber));

        if (DropStoppedContacts)
            join_recs = join_recs.And(_contactTable.Xstop.Equal(S.Parameter(0)));

        RootQuery.Query.JoinRestriction.InnerJoin(relatetab.SourceRecord.Equal(_contactTable.ContactId), join_recs);
        return _contactTable;
    }
}

public class RelationTargetContactExtender : RelationContactExtenderBase
{
    /// <summary>
    /// Same as the source variant, but joins on the relation's destination table and record.
    /// </summary>
    protected override ContactTableInfo SetJoin()
    {
        _contactTable = TablesInfo.GetContactTableInfo();
        RelationsTableInfo relatetab = (RelationsTableInfo)Parent.TableToExtend;
        Restriction join_recs = relatetab.DestinationTable.Equal(S.Parameter(_contactTable.Definition.TableNumber));

        if (DropStoppedContacts)
            join_recs = join_recs.And(_contactTable.Xstop.Equal(S.Parameter(0)));

        RootQuery.Query.JoinRestriction.InnerJoin(relatetab.DestinationRecord.Equal(_contactTable.ContactId), join_recs);
        return _contactTable;
    }
}

/// <summary>
/// Combines eight sub-providers, four relation kinds each registered once normal and once reversed.
/// The reversed instance swaps which extender acts as source and which as target.
/// </summary>
[ArchiveProvider("Relation", SecurityToken.Internal | SecurityToken.Administrator)]
public class RelationProvider : MultiQueryProviderBase
{
    RelationCCProvider _CCProvider;
    RelationCCProvider _CCReversedProvider;

    RelationPCProvider _PCProvider;
    RelationPCProvider _PCReversedProvider;

    RelationPPProvider _PPProvider;
    RelationPPProvider _PPReversedProvider;

    RelationCPProvider _CPProvider;
    RelationCPProvider _CPReversedProvider;

    /// <summary>
    /// Holds relation row keys consulted by AcceptRow.
    /// </summary>
    ThreadwiseKeyCache<int> _seenRelations = new ThreadwiseKeyCache<int>();

    public RelationProvider()
    {
        RegisterSubProviders();
    }

    /// <summary>
    /// The constructor calls this, and the order of the AddSubProvider calls fixes the order in
    /// which the sub-providers are added.
    /// </summary>
    protected void RegisterSubProviders()
    {
        #region PC
        _PCProvider = new RelationPCProvider(false);
        _PPProvider = new RelationPPProvider(false);
        _PCReversedProvider = new RelationPCProvider(true);
        _PPReversedProvider = new RelationPPProvider(true);

        AddSubProvider(_PCProvider);
        AddSubProvider(_PPProvider);
        AddSubProvider(_PCReversedProvider);
        AddSubProvider(_PPReversedProvider);
        #endregion

        #region CC
        _CCProvider = new RelationCCProvider(false);
        _CPProvider = new RelationCPProvider(false);
        _CCReversedProvider = new RelationCCProvider(true);
        _CPReversedProvider = new RelationCPProvider(true);

        AddSubProvider(_CCProvider);
        AddSubProvider(_CPProvider);
        AddSubProvider(_CCReversedProvider);
        AddSubProvider(_CPReversedProvider);
        #endregion
    }

    /// <summary>
    /// Rows whose type is not "relation", compared case-insensitively, are always accepted.
    /// Relation rows are decided by the result of adding their key to _seenRelations.
    /// </summary>
    protected override bool AcceptRow(ArchiveRow row)
    {
        return row.RowType.ToLowerInvariant() != "relation" || !_seenRelations.Add(row.RowKey);
    }
}


/// <summary>
/// Like RelationProvider, but registers six sub-providers and leaves out the RelationCCProvider
/// pair. Four of them are created with an extra true argument.
/// </summary>
[ArchiveProvider("PersonRelation", SecurityToken.Internal | SecurityToken.Administrator)]
public class PersonRelation : MultiQueryProviderBase
{
    RelationPCProvider _PCProvider;
    RelationPCProvider _PCReversedProvider;

    RelationPPProvider _PPProvider;
    RelationPPProvider _PPReversedProvider;

    RelationCPProvider _CPProvider;
    RelationCPProvider _CPReversedProvider;

    ThreadwiseKeyCache<int> _seenRelations = new ThreadwiseKeyCache<int>();

    public PersonRelation()
    {
        RegisterSubProviders();
    }

    protected void RegisterSubProviders()
    {
        // The null check makes repeated calls return early, so sub-providers are never registered
        // twice.
        if (_PCProvider != null)
            return;

        _PCProvider = new RelationPCProvider(false, true);
        _PPProvider = new RelationPPProvider(false);
        _PCReversedProvider = new RelationPCProvider(true, true);
        _PPReversedProvider = new RelationPPProvider(true);

        _CPProvider = new RelationCPProvider(false, true);
        _CPReversedProvider = new RelationCPProvider(true, true);

        AddSubProvider(_PCProvider);
        AddSubProvider(_PPProvider);
        AddSubProvider(_PCReversedProvider);
        AddSubProvider(_PPReversedProvider);

        AddSubProvider(_CPProvider);
        AddSubProvider(_CPReversedProvider);
    }

    /// <summary>
    /// The acceptance rule is identical to RelationProvider.AcceptRow.
    /// </summary>
    protected override bool AcceptRow(ArchiveRow row)
    {
        return row.RowType.ToLowerInvariant() != "relation" || !_seenRelations.Add(row.RowKey);
    }
}

/// <summary>
/// Generic relation list that joins the relations table to relation definitions. It attaches one
/// extender for each end of the relation and swaps their roles when isReversed is set.
/// </summary>
public abstract class RelationQueryProviderBase<SourceExtenderType, TargetExtenderType> : QueryProviderBase<ArchiveRow>
    where SourceExtenderType : IArchiveExtender, IRowNavigationHint, new()
    where TargetExtenderType : IArchiveExtender, IRowNavigationHint, new()
{
    RelationsTableInfo _relationsTable;
    RelationDefinitionTableInfo _relationDefinitionTable;

    SourceExtenderType _originalSource;
    TargetExtenderType _originalTarget;

    protected SourceExtenderType OriginalSourceExtender { get { return _originalSource; } }
    protected TargetExtenderType OriginalTargetExtender { get { return _originalTarget; } }

    IArchiveExtender _source;
    IArchiveExtender _target;

    /// <summary>
    /// A new list is built on each access. Its entries are null when the constructor returned early
    /// for lack of a license.
    /// </summary>
    protected override List<IArchiveExtender> RootExtenders { get { return new List<IArchiveExtender>(2) { _source, _target }; } }

    protected ArchiveColumnInfo _colRelationName = new ArchiveColumnInfo("relationName", "[SR_RELATION_RAWNAME]", "[SR_RELATION_RAWNAME_TOOLTIP]", "string", true, true, "20%", "string");
    protected ArchiveColumnInfo _colRelationComment = new ArchiveColumnInfo("relationComment", "[SR_RELATION_COMMENT]", "[SR_RELATION_COMMENT_TOOLTIP]", "icon", true, true, "20%", "string");
    protected ArchiveColumnInfo _colReversedName = new ArchiveColumnInfo("reversedName", "[SR_ADMIN_RELATION_PASSIVE_LEAD]", "[SR_REVERSED_RELATION_TOOLTIP]", "string", true, true, "20%", "string");
    /// <summary>
    /// This column is not displayable on its own. InnerPopulateRowFromReader fills it from either
    /// the definition name or its passive text, depending on direction.
    /// </summary>
    protected ArchiveColumnInfo _colProcessedName = new ArchiveColumnInfo("processedName", "[SR_RA_HASRELATION]", "[SR_RA_HASRELATION_TOOLTIP]", "string", false, true, "20%");

    protected ArchiveColumnInfo _colRelationId = new ArchiveColumnInfo("relationId", "[SR_RELATION_ID]", "[SR_RELATION_ID_TOOLTIP]", "int", true, true, "5c", "int");
    protected ArchiveColumnInfo _colRelationDefId = new ArchiveColumnInfo("relationDefinitionId", "[SR_RELATION_DEFINITION_ID]", "[SR_RELATION_DEFINITION_ID_TOOLTIP]", "int", true, false, "5c", "int");
    protected ArchiveColumnInfo _colDirection = new ArchiveColumnInfo("direction", "[SR_ARCHIVE_DIRECTION]", "[SR_RELATION_DIRECTION_TOOLTIP]", "icon", true, true, "2c", "int");
    protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]", "string", true, true, "5c", "associate");

    bool _isReversed;

    protected RelationQueryProviderBase(bool isReversed)
    {
        // Without the relation license, and unless the user is a system associate, every column is
        // removed and construction stops. _query, the tables and the extenders then stay null.
        if (!SoContext.CurrentPrincipal.HasLicense("zenretix.relation")
            && SoContext.CurrentPrincipal.UserType != ZenreTix.License.UserType.SystemAssociate)
        {
            InternalColumnHelper.RemoveAllAvailableColumns();
            return;
        }

        _originalSource = new SourceExtenderType();
        _originalTarget = new TargetExtenderType();
        SetIconHint("Relation");
        _relationsTable = TablesInfo.GetRelationsTableInfo();
        _relationDefinitionTable = TablesInfo.GetRelationDefinitionTableInfo();

        _isReversed = isReversed;

        // When reversed, the "source" slot holds the TargetExtenderType instance and the "target"
        // slot holds the SourceExtenderType instance. The same two extender types can therefore
        // list relations seen from either end.
        _source = isReversed ? _originalTarget : _originalSource;
        _target = isReversed ? _originalSource : _originalTarget;

        AddAndInitializeExtensionProvider(_source, "source", "[SR_RELATION_SOURCE]");
        AddAndInitializeExtensionProvider(_target, "target", "[SR_RELATION_TARGET]");

        AddAndInitializeExtensionProvider(new RelationAssociateExtender());

        _query = new ArchiveSelect(GetType().Name);
        // Every relation row is inner-joined to its definition, which supplies the name, passive
        // text and comment used below.
        _query.Query.JoinRestriction.InnerJoin(_relationsTable.ReldefId.Equal(_relationDefinitionTable.ReldefId));
        RegisterEntity(new ArchiveRowTypeInfo("relation", "Relation", false));

        _colRelationComment.HeadingIconHint = "paperclip";
    }

    ArchiveSelect _query;
    public override TableInfo PrimaryTable { get { return _relationsTable; } }
    public override ArchiveSelect Query { get { return _query; } }

    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
        bool processedAndWanted = WantColumnForOutput(_colProcessedName);
        bool directionAndWanted = WantColumnForOutput(_colDirection);
        bool reversed = false;

        if (processedAndWanted || directionAndWanted)
        {
            // The stored Reversed flag is XORed with this provider's own direction. For example, a
            // stored 1 read by a reversed provider gives false, so the definition Name and the
            // "Relation_DestinationTarget" icon are used.
            reversed = reader.GetInt16(_relationsTable.Reversed) == 1;
            reversed ^= _isReversed; // toggle for reversing
        }

        if (processedAndWanted)
        {
            // The tooltip joins the definition comment and the relation comment on separate lines.
            string relDefComment = reader.GetString(_relationDefinitionTable.Defcomment) + Environment.NewLine + reader.GetString(_relationsTable.Relcomment);
            string colValue = reversed ? reader.GetString(_relationDefinitionTable.PassiveText) : reader.GetString(_relationDefinitionTable.Name);

            var col = row.AddOverlappingColumn(_colProcessedName.Name, new ArchiveColumnData(colValue, relDefComment));
        }

        if (directionAndWanted)
        {
            AddDbInfo(row.AddOverlappingColumn(_colDirection.Name,
                new ArchiveColumnData(reversed ? "Relation_SourceTarget" : "Relation_DestinationTarget")),
            _relationsTable.Reversed);
        }

        // Every row links to its relation. The target extender's hint is appended at 622 so the
        // row also carries the other end's id.
        row.AddLinkHint("nav=relation&relation_id=" + reader.GetInt32(_relationsTable.RelationId));

        if (WantColumnForOutput(_colRelationComment))
        {
            var comment = reader.GetString(_relationsTable.Relcomment);
            var fullTooltipText = reader.GetString(_relationDefinitionTable.Defcomment) + Environment.NewLine + reader.GetString(_relationsTable.Relcomment);
            // The paperclip icon appears only when the relation comment is non-empty, while the
            // tooltip always holds both comments.
            AddDbInfo(row.AddOverlappingColumn(_colRelationComment.Name, comment != string.Empty ? "paperclip" : string.Empty, fullTooltipText), _relationsTable.Relcomment);
        }

        // The cast is valid because both generic extender types are constrained to
        // IRowNavigationHint.
        row.AddLinkHint(((IRowNavigationHint)_target).GetRowNavigationHint(reader));
    }

    /// <summary>
    /// Several fields map to more than one column, because processedName is derived from the
    /// definition name, the passive text, the reversed flag and the comments. Each field is fetched
    /// when any column that needs it is wanted.
    /// </summary>
    public override void InnerMapFields()
    {
        MapSimpleReturnField(_relationDefinitionTable.Name, _colRelationName, _colProcessedName);
        MapSimpleReturnField(_relationsTable.RelationId, _colRelationId);
        MapSimpleReturnField(_relationsTable.ReldefId, _colRelationDefId);
        MapSimpleReturnField(_relationDefinitionTable.PassiveText, _colReversedName, _colProcessedName);

        MapReturnField(RootQuery, _relationsTable.Reversed, false, null, _colDirection, _colProcessedName);
        MapReturnField(RootQuery, _relationsTable.Relcomment, false, null, _colRelationComment, _colProcessedName);
        MapReturnField(RootQuery, _relationDefinitionTable.Defcomment, false, null, _colProcessedName, _colRelationComment);
        MapAssociateField(_relationsTable.RegisteredAssociateId, _colAssociateId, true);

        // RelationId is always returned, because the link hint at 613 reads it whichever columns
        // were requested.
        RootQuery.Query.ReturnFields.Add(_relationsTable.RelationId);
    }

    protected const string _retiredPersonEntity = "retired";
    protected const string _stoppedContactEntity = "stop";

    protected void RegisterRetiredPersonEntity()
    {
        RegisterEntity(new ArchiveRowTypeInfo(_retiredPersonEntity, "[SR_PA_RETIRED_PERSONS]", true));
    }

    protected void RegisterStopContactEntity(bool showStopContactsMode)
    {
        // The third argument is the negation of showStopContactsMode.
        RegisterEntity(new ArchiveRowTypeInfo(_stoppedContactEntity, "[SR_RELATIONARCHIVE_STOPPEDCONTACTS]", !showStopContactsMode));
    }
}
#endregion
