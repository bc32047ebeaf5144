/*
 * Builds archive-list columns from the extra fields defined on a database table and loads their
 * values into result rows. AnalyzeTable walks the fields of _soTable and asks GenerateColumn to
 * turn each one into a column description, using metadata from the extra-fields cache. It stores
 * each result in _columns, keyed by the field's database name, so it must run before
 * InnerModifyQuery, which reads that dictionary to map fields and add joins for link-type fields.
 * InnerModifyQuery also fills _specialColumns, which InnerPopulateRowFromReader uses to add full
 * names, tooltips and navigation links. Time-span values are multiplied by 60 for display and
 * divided by 60 again when restricting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Logic;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.CD.DSL.Models;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Globalization.Resources;
using static ZenreTix.CD.DSL.Models.CommandFromEjExtraBuilder;
using Constants = ZenreTix.CRM.ArchiveLists.Constants;
using ExtraFieldType = ZenreTix.CD.DSL.Models.ExtraFieldType;
using ExtraFieldFlag = ZenreTix.CD.DSL.Models.ExtraFieldFlag;

namespace ZenreTix.CRM.ArchiveLists
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
    /// <summary>
    /// This is a static EJ extender that provides the columns for EJ extra fields
    /// </summary>
    public abstract class ExtraFieldExtenderBase : TableExtenderBase<TableInfo>
    {
        /// <summary>
        /// This is the SoTable that corresponds to this table
        /// </summary>
        protected SoTable _soTable;
        /// <summary>
        /// Icon that controls what icon the columns will use
        /// </summary>
        protected string Icon { get; set; }
        /// <summary>
        /// Maps each field's database name to its generated column; InnerModifyQuery uses the key
        /// to find the field again through _ourTable.FindField, while the column itself is named
        /// after the metadata FieldName.
        /// </summary>
        private Dictionary<string, ArchiveColumnInfo> _columns = new Dictionary<string, ArchiveColumnInfo>();
        /// <summary>
        /// Filled by InnerModifyQuery with one entry per queried stringorPK column: the column, a
        /// name helper used only for person links, the primary-key name for tooltips, the link
        /// prefix, and the raw id field read back later.
        /// </summary>
        private List<(ArchiveColumnInfo, PersonContactExtenderHelper, string, string, FieldInfo)> _specialColumns = new List<(ArchiveColumnInfo, PersonContactExtenderHelper, string, string, FieldInfo)>();

        /// <summary>
        /// Database names of tables already met by GenerateColumn; it decides whether an
        /// extra-table link gets an expandable column, so extenders sharing one set avoid creating
        /// the same expandable column twice.
        /// </summary>
        private HashSet<string> _seenTables;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExtraFieldExtenderBase()
        {
            // A fresh set means this extender starts with no tables marked as seen.
            _seenTables = new HashSet<string>();
        }

        /// <summary>
        /// Used to create extenders of extension extra table type
        /// </summary>
        public ExtraFieldExtenderBase(HashSet<string> seenTables)
        {
            // The caller's set reference is kept, so tables recorded here are visible to every
            // extender holding the same set.
            _seenTables = seenTables;
        }

        /// <summary>
        /// Used to modify the search query
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // Only columns the current list wants for output, restriction or any other use are
            // mapped; an unwanted column adds no join.
            foreach (var map in _columns.Where(c => WantColumnForAnything(c.Value.Name)))
            {
                // The dictionary key is the field's DbName, which is what FindField receives here.
                var col = _ourTable.FindField(map.Key);
                if (!string.IsNullOrEmpty(map.Value.RestrictionListName))
                {
                    // Link columns show text from another table while keeping the linked id, so
                    // each list name needs its own join and display field.
                    if (map.Value.RestrictionType == "stringorPK")
                    {
                        /* special column that can provide string, or
                        name=? kind of data based on id, this is used
                        for special cases rather than a generic
                        name,pk option */
                        PersonContactExtenderHelper contactHelper = null;
                        var pkName = string.Empty;
                        var onClickInfo = string.Empty;
                        switch (map.Value.RestrictionListName)
                        {
                            case "person":
                                var personTableInfo = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
                                contactHelper = new PersonContactExtenderHelper(this);
                                contactHelper.SetPersonTableInfo(personTableInfo);
                                // Left outer joins keep rows whose link field points at nothing;
                                // the joined name columns then come back null instead of the row
                                // being dropped.
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(personTableInfo.PrimaryKeyField));
                                // The three name parts are returned so the contact helper can
                                // build a full name in InnerPopulateRowFromReader, replacing the
                                // Lastname value mapped on the next line.
                                RootQuery.Query.ReturnFields.Add(personTableInfo.Firstname, personTableInfo.MiddleName, personTableInfo.Lastname);
                                MapSimpleReturnField(personTableInfo.Lastname, map.Value);
                                pkName = "person_id";
                                break;
                            case "locateContact_new":
                                var contactTableInfo = ZenreTix.Data.TablesInfo.GetContactTableInfo();
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(contactTableInfo.PrimaryKeyField));
                                MapSimpleReturnField(contactTableInfo.Name, map.Value);
                                pkName = "contact_id";
                                // The link prefix is later completed with the id; for example,
                                // contact 42 gives nav=contact&contact_id=42.
                                onClickInfo = "nav=contact&contact_id=";
                                break;
                            case "project_new":
                                var projectTableInfo = ZenreTix.Data.TablesInfo.GetProjectTableInfo();
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(projectTableInfo.PrimaryKeyField));
                                MapSimpleReturnField(projectTableInfo.Name, map.Value);
                                pkName = "project_id";
                                onClickInfo = "nav=project&project_id=";
                                break;
                            case "sale_new":
                                var saleTableInfo = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(saleTableInfo.PrimaryKeyField));
                                MapSimpleReturnField(saleTableInfo.Heading, map.Value);
                                pkName = "sale_id";
                                onClickInfo = "nav=sale&sale_id=";
                                break;
                            case "AppointmentTextId":
                                var appointmentTableInfo = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();
                                var textTableInfo = ZenreTix.Data.TablesInfo.GetTextTableInfo();
                                // An appointment's display text is in the text table, so two joins
                                // are needed: link field to appointment, then appointment TextId
                                // to text.
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(appointmentTableInfo.PrimaryKeyField));
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(appointmentTableInfo.TextId.Equal(textTableInfo.TextId));
                                MapSimpleReturnField(textTableInfo.Text, map.Value);
                                pkName = "appointment_id";
                                onClickInfo = "nav=appointment&appointment_id=";
                                break;
                            case "Ticket":
                                var ticketTableInfo = ZenreTix.Data.TablesInfo.GetTicketTableInfo();
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(ticketTableInfo.PrimaryKeyField));
                                MapSimpleReturnField(ticketTableInfo.Title, map.Value);
                                pkName = "ticket_id";
                                onClickInfo = "nav=ticket&ticket_id=";
                                break;
                            case "KbEntry":
                                var kbEntryTableInfo = ZenreTix.Data.TablesInfo.GetKbEntryTableInfo();
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(kbEntryTableInfo.PrimaryKeyField));
                                MapSimpleReturnField(kbEntryTableInfo.Title, map.Value);
                                // KbEntry gets a tooltip hint but no link because onClickInfo
                                // stays empty; person links likewise get no link.
                                pkName = "kbEntry_id";
                                break;
                            default:
                                // A stringorPK column whose list name is not handled here stops
                                // query building with an exception, so any new link type in
                                // GenerateColumn needs a case here too.
                                throw new Exceptions.SoException("Column " + map.Value.Name + " with list name " + map.Value.RestrictionListName + " is unhandled for stringorPK", true);
                        }
                        // Recorded for InnerPopulateRowFromReader, which needs the raw id field to
                        // build the tooltip and link.
                        _specialColumns.Add(new(map.Value, contactHelper, pkName, onClickInfo, col));
                        // The link field itself is returned so its id can be read from the reader
                        // alongside the joined display text.
                        RootQuery.Query.ReturnFields.Add(col);
                    }
                    else if (map.Value.RestrictionType == "associate")
                    {
                        var assocTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                        // Associate links hold a user id, so the join matches it against the
                        // associate table's EjUserId rather than its primary key.
                        RootQuery.Query.JoinRestriction.LeftOuterJoin(col.Equal(assocTableInfo.EjUserId));
                        MapAssociateField(assocTableInfo.AssociateId, map.Value, true);
                    }
                    else
                    {
                        // Other list columns, such as dropdown-backed strings, map the raw value
                        // through the named list.
                        MapSimpleListReturnField(col, map.Value.RestrictionListName, map.Value);
                    }
                }
                else if (map.Value.RestrictionType == "timeSpan")
                {
                    MapSimpleReturnField(col, map.Value);
                    // Time-span restriction values must be scaled before reaching SQL, so they are
                    // routed to ProcessTimeSpanRestriction.
                    InternalRestrictionHelper.SetCustomBinding(map.Value.Name, ProcessTimeSpanRestriction);
                }
                else
                {
                    MapSimpleReturnField(col, map.Value);
                }
            }
        }
        /// <summary>
        /// Used to populate column date from the database
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base population runs first; the steps below then overwrite or adjust entries in
            // row.ColumnData.
            base.InnerPopulateRowFromReader(reader, row);

            // Special columns not wanted for output are skipped here even if their joins were
            // added.
            foreach (var specialCol in _specialColumns.Where(c => WantColumnForOutput(c.Item1)))
            {
                var colInfo = specialCol.Item1;
                var contactHelper = specialCol.Item2;
                var pkName = specialCol.Item3;
                var onClickInfo = specialCol.Item4;
                var col = specialCol.Item5;

                if (contactHelper != null)
                {
                    // Only person links carry a helper; the full name built from the joined name
                    // parts replaces the last-name value.
                    var data = contactHelper.GetFullName(reader, row, true);
                    data.SetAlgorithmInfo(-1);
                    row.ColumnData[colInfo.Name] = data;
                }

                // The tooltip hint pairs the primary-key name with the id from the raw link field,
                // for example sale_id and 42.
                if (!string.IsNullOrEmpty(pkName))
                    row.AddTooltipToField(colInfo.Name, TooltipProvider.MakeTooltipHint(pkName, reader.GetInt32(col)));

                // For sale 42 the link hint becomes nav=sale&sale_id=42.
                if (!string.IsNullOrEmpty(onClickInfo))
                    row.AddLinkHintToField(colInfo.Name, onClickInfo + reader.GetInt32(col).ToString());
            }

            // This pass covers every available column registered through ColumnHelper, not only
            // entries of _columns.
            foreach (var col in ColumnHelper.AvailableColumns.Where(c => WantColumnForOutput(c)))
            {
                if (col.RestrictionType == "timeSpan")
                {
                    var columnData = row.ColumnData[col.Name];
                    // The stored value is multiplied by 60 before formatting, for example 90
                    // becomes 5400; ProcessTimeSpanRestriction divides by 60 to match.
                    columnData.RawValue = (int)columnData.RawValue * 60;
                    columnData.DisplayValue = CultureDataFormatter.EncodeTimeSpan((int)columnData.RawValue, true);
                }
            }
        }

        private void ProcessTimeSpanRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // Each entered value is parsed, divided by 60 with integer division and re-encoded,
            // undoing the display scaling: 5400 becomes 90, and 5430 also becomes 90.
            var restrictionValues = restriction.Values.Select(v => CultureDataFormatter.EncodeTimeSpan((int)CultureDataFormatter.ParseEncoded(v) / 60, true)).ToArray();
            // The restricted field is found by matching the column name case-insensitively; Single
            // throws if no column or more than one column matches.
            var restrictionField = _columns.Where(c => c.Value.Name.Equals(restriction.Name, StringComparison.OrdinalIgnoreCase)).Select(c => _ourTable.FindField(c.Key)).Single();
            // A new restriction keeps the original column, operator and active state but carries
            // the scaled values, so the standard SQL builder can be used on it.
            var fixRestriction = new ArchiveRestrictionInfo(restriction.ColumnInfo, restriction.Operator, restriction.IsActive, restrictionValues);
            query.AddExpansion(fixRestriction, RestrictionOperations.CreateSqlRestriction(fixRestriction, restrictionField));
        }

        /// <summary>
        /// Analyzes the table and registers available columns in the EJ
        /// </summary>
        protected void AnalyzeTable()
        {
            // When the Debug colCritInfo preference is on, each column tooltip also shows the
            // field and its ExtraFieldsId.
            var debugColCritInfoMode = SoPreference.GetBool("Debug", "colCritInfo", false);

            // add extra field columns from columns defined in the database
            foreach (var field in _soTable.Fields.Where(f => ShowField(f)))
            {
                // Fields GenerateColumn rejects, such as hidden, unsupported, extra-table links or
                // ones without cache metadata, get no column.
                ArchiveColumnInfo info = GenerateColumn(field);
                if (info == null)
                    continue;
                // Every generated column takes the current Icon, so Icon must be set before this
                // runs.
                info.IconHint = Icon;
                // A later field with the same DbName would replace the earlier entry.
                _columns[field.DbName] = info;

                if (debugColCritInfoMode)
                {
                    var extraFieldFromCache = ZenreTix.CRM.Cache.ExtraFieldsCache.GetCurrent().GetExtraFieldsDefinition(field.Table.Name, field.Name);
                    // Fields without cache metadata, such as primary keys, still get the field
                    // text, with an empty id part.
                    var extraFieldId = extraFieldFromCache == null ? "" : $"ExtraFieldsId: {extraFieldFromCache.ExtraFieldsId}";
                    info.DisplayTooltip += $"\n{field} {extraFieldId}";
                }

                // ColumnHelper's list is what InnerPopulateRowFromReader scans for time-span
                // columns.
                ColumnHelper.AddAvailableColumns(info);
            }
        }

        /// <summary>
        /// Returns true if the given column should be shown
        /// </summary>
        protected virtual bool ShowField(SoField field)
        {
            // By default only fields flagged as ejournal extra fields are shown; subclasses can
            // override this filter.
            return field.IsEjournalExtraField;
        }

        /// <summary>
        /// Generates a column from a field
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        ArchiveColumnInfo GenerateColumn(SoField field)
        {
            // Primary keys need no metadata and always become an int column whose tooltip names
            // the table.
            if (field.IsPrimaryKey)
                return new ArchiveColumnInfo(field.DbName, field.Name, "[SR_ARCHIVEROW_PRIMARYKEY_TOOLTIP]" + " (" + field.Table.DbName + ")", "int", true, true, "8c", "int");

            var metaData = ZenreTix.CRM.Cache.ExtraFieldsCache.GetCurrent().GetExtraFieldsDefinition(field.Table.Name, field.Name);

            // Without cache metadata no column is produced.
            if (metaData == null)
                return null;

            string displayType = string.Empty;
            string restrictionType = string.Empty;
            string restrictionListName = string.Empty;
            string width = string.Empty;
            string extraInfo = string.Empty;

            // These local functions write the captured variables declared above, which later
            // choose the ArchiveColumnInfo constructor.
            void SetColumnData(string displayTypeArg, string restrictionTypeArg, string widthArg)
            {
                displayType = displayTypeArg;
                restrictionType = restrictionTypeArg;
                width = widthArg;
            }

            void SetColumnListData(string restrictionListNameArg, string restrictionTypeArg)
            {
                // Every list-backed column displays as a string.
                SetColumnData("string", restrictionTypeArg, "10%");
                restrictionListName = restrictionListNameArg;
            }

            var flags = (ExtraFieldFlag)metaData.Flags;
            extraInfo = "";

            // Recording the table before the switch lets the ExtraTableLink case compare its
            // target name against every table met so far, including this one.
            _seenTables.Add(field.Table.DbName);
            // Missing attributes become an empty dictionary, so the TryGetValue checks below
            // simply fail.
            var extraFieldAttributes = field.AdditionalValues ?? new Dictionary<string, string>();

            switch ((ExtraFieldType)metaData.Type)
            {
                case ExtraFieldType.Integer:
                    SetColumnData("int", "int", "8c");
                    break;
                case ExtraFieldType.TimeSpan:
                    SetColumnData("timespan", "timeSpan", "8c");
                    // Time-span columns start with the TimeSpan override and append each unit
                    // attribute set to 1; with UseDays=1 and UseMinutes=1, those two are added in
                    // that order.
                    extraInfo = Constants.DisplayTypeOverride.TimeSpan;
                    if (extraFieldAttributes.TryGetValue(Constants.ExtraFieldAttrib.UseDays, out var useDays) && useDays == "1")
                        extraInfo = ArchiveColumnInfo.AddToExtraInfo(extraInfo, Constants.ExtraFieldAttrib.UseDays);
                    if (extraFieldAttributes.TryGetValue(Constants.ExtraFieldAttrib.UseHours, out var useHours) && useHours == "1")
                        extraInfo = ArchiveColumnInfo.AddToExtraInfo(extraInfo, Constants.ExtraFieldAttrib.UseHours);
                    if (extraFieldAttributes.TryGetValue(Constants.ExtraFieldAttrib.UseMinutes, out var useMinutes) && useMinutes == "1")
                        extraInfo = ArchiveColumnInfo.AddToExtraInfo(extraInfo, Constants.ExtraFieldAttrib.UseMinutes);
                    break;
                case ExtraFieldType.String:
                case ExtraFieldType.ShortString:
                    if (flags.HasFlag(ExtraFieldFlag.listOn))
                        SetColumnListData(CRM.Lists.ExtraFieldsDropdownProvider.GetListName(metaData.ExtraFieldsId), "listAny");
                    else
                        SetColumnData("string", "string", "10%");
                    break;
                case ExtraFieldType.Date:
                    SetColumnData("date", "date", "10c");
                    break;
                case ExtraFieldType.DateTime:
                    SetColumnData("datetime", "datetime", "10c");
                    // A preference decides whether datetime values use the time-zone display
                    // override.
                    if (SoPreference.GetBool("ExtraFields", "DateTimeBindToDefaultTimeZone", false))
                        extraInfo = Constants.DisplayTypeOverride.CsTzDateTime;
                    break;
                case ExtraFieldType.Time:
                    // Time columns get no restriction type, so the constructor without one is used
                    // below.
                    SetColumnData("time", string.Empty, "10c");
                    break;
                case ExtraFieldType.Bool:
                    SetColumnData("bool", "bool", "4c");
                    break;
                case ExtraFieldType.Float:
                    SetColumnData("decimal", "decimal", "12c");
                    // Precision is added unless it is missing or exactly 0.
                    if (extraFieldAttributes.TryGetValue(Constants.ExtraFieldAttrib.Precision, out var floatPrecision) && floatPrecision != "0")
                        extraInfo = ArchiveColumnInfo.AddToExtraInfo(extraInfo, Constants.ExtraFieldAttrib.Precision, floatPrecision);
                    break;
                case ExtraFieldType.PersonLink:
                    // Link types use stringorPK with a list name that InnerModifyQuery must handle
                    // in its switch.
                    SetColumnListData("person", "stringorPK");
                    extraInfo = Constants.DisplayTypeOverride.Navigator;
                    break;
                case ExtraFieldType.ContactLink:
                    SetColumnListData("locateContact_new", "stringorPK");
                    extraInfo = Constants.DisplayTypeOverride.Navigator;
                    break;
                case ExtraFieldType.TicketLink:
                    SetColumnListData("Ticket", "stringorPK");
                    extraInfo = Constants.DisplayTypeOverride.Navigator;
                    break;
                case ExtraFieldType.AssociateLink:
                    SetColumnData("string", "associate", "4c");
                    extraInfo = Constants.DisplayTypeOverride.Navigator;
                    break;
                case ExtraFieldType.ExtraTableLink:
                    var extraTable = Cache.ExtraFieldsCache.GetCurrent().GetExtraTablesDefinition(metaData.TargetExtraTable);
                    // The expandable column follows the field's flag but is suppressed once the
                    // target table has already been seen.
                    bool showColumn = flags.HasFlag(ExtraFieldFlag.exended);
                    //skip creating the expandable column if it has already been created by another extra table
                    if (_seenTables.Contains(extraTable.ExtraTableName))
                        showColumn = false;
                    // The target table gets its own extender, sharing _seenTables and this Icon,
                    // and the link field gets no column; this return comes before the hidden
                    // check, so a hidden link still adds the extender.
                    this.AddAndInitializeExtensionProvider(new ExtraFieldsExtraTableExtender(field, Icon, _seenTables, showColumn), extraTable.ExtraTableName, extraTable.Name);
                    return null; //no interest in the combo box column
                case ExtraFieldType.Document:
                    SetColumnListData("Attachment", "listAny");
                    break;
                case ExtraFieldType.Unsupported:
                    return null;
                case ExtraFieldType.EjCategoryLink_new:
                    SetColumnListData("EjCategory", "listAny");
                    break;
                case ExtraFieldType.TicketPriorityLink_new:
                    SetColumnListData("TicketPriority", "listAny");
                    break;
                case ExtraFieldType.Knowledge:
                    SetColumnListData("KbEntry", "stringorPK");
                    break;
                case ExtraFieldType.LinkToSale_new:
                    SetColumnListData("sale_new", "stringorPK");
                    extraInfo = Constants.DisplayTypeOverride.Navigator;
                    break;
                case ExtraFieldType.LinkToProject_new:
                    SetColumnListData("project_new", "stringorPK");
                    extraInfo = Constants.DisplayTypeOverride.Navigator;
                    break;
                case ExtraFieldType.LinkToAppointment_new:
                    SetColumnListData("AppointmentTextId", "stringorPK");
                    extraInfo = Constants.DisplayTypeOverride.Navigator;
                    break;
                case ExtraFieldType.CategoryLink:
                    SetColumnListData("Category", "listAny");
                    break;
                case ExtraFieldType.SaleResponsibleLink:
                    SetColumnListData("Business", "listAny");
                    break;
            }

            var desc = metaData.Description;
            // Hidden fields produce no column, though _seenTables has already been updated for
            // them.
            if (flags.HasFlag(ExtraFieldFlag.hidden))
                return null;

            ArchiveColumnInfo result;
            // The constructor is chosen by what was filled in: list name first, then restriction
            // type, then neither; a type not handled in the switch ends up with empty display type
            // and width.
            if (!string.IsNullOrEmpty(restrictionListName))
                result = new ArchiveColumnInfo(metaData.FieldName, metaData.Name, desc, displayType, true, true, width, restrictionType, restrictionListName);
            else if (!string.IsNullOrEmpty(restrictionType))
                result = new ArchiveColumnInfo(metaData.FieldName, metaData.Name, desc, displayType, true, true, width, restrictionType);
            else
                result = new ArchiveColumnInfo(metaData.FieldName, metaData.Name, desc, displayType, true, true, width);

            // ExtraInfo is set only when some override or attribute applied.
            if (!string.IsNullOrEmpty(extraInfo))
                result.ExtraInfo = extraInfo;

            return result;
        }
    }
}
