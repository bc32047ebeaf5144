/*
 * Defines the archive-list columns for user preference rows and fills them from query results.
 * InnerModifyQuery first refreshes the lookup caches, then maps the raw table fields and adds the
 * support fields that the computed columns and the row link need. InnerPopulateRowFromReader reads
 * those fields back to add level and owner names, the decoded value, description tooltips for
 * section and key, and a navigation link on each row. The display text comes from a preference
 * helper and a description cache that are created once per instance.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class UserPreferenceExtenderBase : TableExtenderBase<ZenreTix.CRM.Data.UserPreferenceTableInfo>
    {
        /// <summary>
        /// Columns without "Name" in their field name, other than owner and value, map straight to
        /// table fields; the level names, owner and value columns are computed per row from those
        /// fields.
        /// </summary>
        protected ArchiveColumnInfo _colUserPreferenceId = new ArchiveColumnInfo(
            "userpreferenceId", "[SR_USERPREFERENCE_ID]", "[SR_USERPREFERENCE_ID_TOOLTIP]",
            "int", true, true, "5c", "int");
        protected ArchiveColumnInfo _colDeflevel = new ArchiveColumnInfo(
            "deflevel", "[SR_USERPREFERENCE_DEFLEVEL]", "[SR_USERPREFERENCE_DEFLEVEL_TOOLTIP]",
            "int", true, true, "1c", "int");
        protected ArchiveColumnInfo _colDeflevelName = new ArchiveColumnInfo(
            "deflevelname", "[SR_PREFERENCE_TYPE]", "[SR_PREFERENCE_TYPE_TOOLTIP]",
            "string", true, true, "10c", "string");
        protected ArchiveColumnInfo _colMaxlevel = new ArchiveColumnInfo(
            "maxlevel", "[SR_USERPREFERENCE_MAXLEVEL]", "[SR_USERPREFERENCE_MAXLEVEL_TOOLTIP]",
            "int", true, true, "3c", "int");
        protected ArchiveColumnInfo _colMaxlevelName = new ArchiveColumnInfo(
            "maxlevelname", "[SR_USERPREFERENCE_MAXLEVELNAME]", "[SR_USERPREFERENCE_MAXLEVELNAME_TOOLTIP]",
            "string", true, true, "10c", "string");
        protected ArchiveColumnInfo _colOwnerId = new ArchiveColumnInfo(
            "ownerId", "[SR_USERPREFERENCE_OWNERID]", "[SR_USERPREFERENCE_OWNERID_TOOLTIP]",
            "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colOwner = new ArchiveColumnInfo(
            "owner", "[SR_PREFERENCE_WHO]", "[SR_PREFERENCE_WHO_TOOLTIP]",
            "string", true, true, "15c", "string");
        protected ArchiveColumnInfo _colPrefsection = new ArchiveColumnInfo(
            "prefsection", "[SR_USERPREFERENCE_SECTION]", "[SR_USERPREFERENCE_SECTION_TOOLTIP]",
            "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colPrefkey = new ArchiveColumnInfo(
            "prefkey", "[SR_USERPREFERENCE_KEY]", "[SR_USERPREFERENCE_KEY_TOOLTIP]",
            "string", true, true, "25%", "string");
        protected ArchiveColumnInfo _colPrefvalue = new ArchiveColumnInfo(
            "prefvalue", "[SR_PREFERENCE_RAWVALUE]", "[SR_PREFERENCE_RAWVALUE_TOOLTIP]",
            "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colValue = new ArchiveColumnInfo(
            "value", "[SR_PREFERENCE_VALUE]", "[SR_PREFERENCE_VALUE_TOOLTIP]",
            "string", true, true, "10%", "string");

        /// <summary>
        /// Turns raw level numbers, owner ids and stored values into display text while rows are
        /// populated.
        /// </summary>
        UserPreferenceArchiveHelper _helper = ZenreTix.Factory.ClassFactory.Create<UserPreferenceArchiveHelper>();

        /// <summary>
        /// Supplies the section and key descriptions used as tooltips on those two columns.
        /// </summary>
        PrefDescCache _descCache = ZenreTix.Factory.ClassFactory.Create<PrefDescCache>();

        public UserPreferenceExtenderBase() : base() { }

        /// <summary>
        /// Flushes and refreshes the caches before mapping, so names looked up during row
        /// population reflect current data.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // flush all possibly changed data caches
            ListItemLookupHelper.GetCurrent().Flush();
            MDOListTableCache.GetCurrent().Refresh();

            // do the mapping
            MapIdField(_ourTable.UserpreferenceId);
            MapSimpleReturnField(_ourTable.UserpreferenceId, _colUserPreferenceId);
            MapSimpleReturnField(_ourTable.OwnerId, _colOwnerId);
            // A custom mapping ties a computed column to the raw field it derives from; the value
            // itself is supplied per row in InnerPopulateRowFromReader.
            MapSimpleCustomField(_ourTable.OwnerId, _colOwner);
            MapSimpleReturnField(_ourTable.Deflevel, _colDeflevel);
            MapSimpleCustomField(_ourTable.Deflevel, _colDeflevelName);
            MapSimpleReturnField(_ourTable.Prefvalue, _colPrefvalue);
            MapSimpleCustomField(_ourTable.Prefvalue, _colValue);
            MapSimpleReturnField(_ourTable.Maxlevel, _colMaxlevel);
            MapSimpleCustomField(_ourTable.Maxlevel, _colMaxlevelName);
            MapSimpleReturnField(_ourTable.Prefsection, _colPrefsection);
            MapSimpleReturnField(_ourTable.Prefkey, _colPrefkey);


            // setup support fields if we need them
            RootQuery.Query.ReturnFields.Add(_ourTable.Deflevel, _ourTable.OwnerId, _ourTable.Prefsection, _ourTable.Prefkey);
            // Deflevel, OwnerId, Prefsection and Prefkey are always fetched because the owner name
            // needs level and owner id, and every row's link uses all four; the section is added
            // again when the key column is wanted, since the key tooltip is looked up by section
            // and key.
            if (WantColumnForOutput(_colPrefkey))
                RootQuery.Query.ReturnFields.Add(_ourTable.Prefsection);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Runs the base population first; the tooltip steps below index ColumnData for the
            // section and key columns and depend on those entries being present.
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colDeflevelName))
            {
                // AddDbInfo links each computed cell to the raw field it came from, here the
                // default level.
                AddDbInfo(
                    row.AddOverlappingColumn(_colDeflevelName.Name,
                        _helper.GetLevelName(_ourTable.Deflevel[reader])),
                    _ourTable.Deflevel);
            }
            if (WantColumnForOutput(_colMaxlevelName))
            {
                AddDbInfo(
                    row.AddOverlappingColumn(_colMaxlevelName.Name,
                        _helper.GetLevelName(_ourTable.Maxlevel[reader])),
                    _ourTable.Maxlevel);
            }
            if (WantColumnForOutput(_colOwner))
            {
                // The owner's display name depends on both the default level and the owner id.
                AddDbInfo(
                    row.AddOverlappingColumn(_colOwner.Name,
                    _helper.GetOwnerName(_ourTable.Deflevel[reader], _ourTable.OwnerId[reader])),
                    _ourTable.OwnerId);
            }
            if (WantColumnForOutput(_colValue))
            {
                // The helper returns a pair, whose Item1 and Item2 go into the value and tooltip
                // positions of AddOverlappingColumn.
                var valueTuple = _helper.GetPreferenceValue(_ourTable.Prefsection[reader], _ourTable.Prefkey[reader], _ourTable.Prefvalue[reader]);
                AddDbInfo(
                    row.AddOverlappingColumn(_colValue.Name,
                        (valueTuple).Item1, (valueTuple).Item2),
                    _ourTable.Prefvalue);
            }
            if (WantColumnForOutput(_colPrefsection))
            {
                // A section's own description is looked up with the key "."; a missing entry or
                // missing description leaves an empty tooltip.
                row.ColumnData[_colPrefsection.Name].TooltipHint
                    = _descCache.GetDescription(_ourTable.Prefsection[reader], ".")?.Description ?? "";
            }
            if (WantColumnForOutput(_colPrefkey))
            {
                row.ColumnData[_colPrefkey.Name].TooltipHint
                    = _descCache.GetDescription(_ourTable.Prefsection[reader], _ourTable.Prefkey[reader])?.Description ?? "";
            }

            // Added to every row, whatever columns are wanted; for id 12, section "abc", key "k",
            // deflevel 3 and owner 7 the result is
            // nav=adminuserpreference&adminuserpreference_id=12&section=abc&key=k&deflevel=3&owner_id=7.
            row.AddLinkHint("nav=adminuserpreference"
                + "&adminuserpreference_id=" + _ourTable.UserpreferenceId[reader].ToString()
                + "&section=" + _ourTable.Prefsection[reader]
                + "&key=" + _ourTable.Prefkey[reader]
                + "&deflevel=" + _ourTable.Deflevel[reader].ToString()
                + "&owner_id=" + _ourTable.OwnerId[reader].ToString());
        }
    }
}
