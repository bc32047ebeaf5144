/*
 * Lists web app usage rows: per-day event counts by associate and client version. The constructor
 * attaches an associate extension to the list. InnerModifyQuery maps the raw fields and fetches
 * only those the wanted columns need. InnerPopulateRowFromReader then adds an associate tooltip
 * and a file version string decoded from the version number.
 */
using System;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class WebAppUsageExtenderBase : TableExtenderBase<ZenreTix.CRM.Data.WebAppUsageTableInfo>
    {
        protected ArchiveColumnInfo _colWebAppUsageId = new ArchiveColumnInfo(
            "webAppUsage_id", "DB Id", "Db Id of WebAppUsage row",
            "int", true, true, "12c", "int");
        protected ArchiveColumnInfo _colVersion = new ArchiveColumnInfo(
            "version", "Version", "Client version",
            "int", true, true, "12c", "int");
        protected ArchiveColumnInfo _colTimeStamp = new ArchiveColumnInfo(
            "timeStamp", "Date", "Day when event was registered and counted",
            "date", true, true, "10%", "date");
        protected ArchiveColumnInfo _colAssocId = new ArchiveColumnInfo(
            "assocId", "ID", "",
            "int", true, true, "6c", "associate");
        protected ArchiveColumnInfo _colViewState = new ArchiveColumnInfo(
            "viewState", "Event", "Event registered and counted on this day",
            "string", true, true, "50%", "string");
        protected ArchiveColumnInfo _colAggregateBin = new ArchiveColumnInfo(
            "aggregateBin", "Bin", "No idea what this is for!",
            "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colAggregateCount = new ArchiveColumnInfo(
            "aggregateCount", "Count", "Number of times this event was triggered on this day",
            "int", true, true, "8c", "int");
        /// <summary>
        /// This column has no table field of its own; it is computed from Version during row
        /// population.
        /// </summary>
        protected ArchiveColumnInfo _colFileVersion = new ArchiveColumnInfo(
            "fileVersion", "File version", "Decoded Build info of client version number as Revision.Build",
            "string", false, true, "10%");

        protected WebAppUsageExtenderBase() : base()
        {
            // Registers the associate extension under the name "associate" with the list-associate
            // label.
            AddAndInitializeExtensionProvider(new WebAppUsageAssociateExtender(), "associate", "[SR_LIST_ASSOCIATE]");
        }

        protected override void InnerModifyQuery()
        {

            MapIdField(_ourTable.WebAppUsageId);
            MapSimpleReturnField(_ourTable.WebAppUsageId, _colWebAppUsageId);
            MapSimpleReturnField(_ourTable.Version, _colVersion);
            MapSimpleReturnField(_ourTable.AssocId, _colAssocId);
            MapSimpleReturnField(_ourTable.Timestamp, _colTimeStamp);
            MapSimpleReturnField(_ourTable.ViewState, _colViewState);
            MapSimpleReturnField(_ourTable.AggregateBin, _colAggregateBin);
            MapSimpleReturnField(_ourTable.AggregateCount, _colAggregateCount);

            // The row id is always fetched; the other fields are fetched only when a column that
            // needs them is wanted.
            RootQuery.Query.ReturnFields.Add(_ourTable.WebAppUsageId);

            // Version is also needed when only the file version column is wanted, because that
            // column is decoded from it.
            if (WantColumnForOutput(_colVersion) || WantColumnForOutput(_colFileVersion))
                RootQuery.Query.ReturnFields.Add(_ourTable.Version);

            if (WantColumnForOutput(_colAssocId))
                RootQuery.Query.ReturnFields.Add(_ourTable.AssocId);

            if (WantColumnForOutput(_colTimeStamp))
                RootQuery.Query.ReturnFields.Add(_ourTable.Timestamp);

            if (WantColumnForOutput(_colViewState))
                RootQuery.Query.ReturnFields.Add(_ourTable.ViewState);

            if (WantColumnForOutput(_colAggregateBin))
                RootQuery.Query.ReturnFields.Add(_ourTable.AggregateBin);

            if (WantColumnForOutput(_colAggregateCount))
                RootQuery.Query.ReturnFields.Add(_ourTable.AggregateCount);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colAssocId))
            {
                var assocId = reader.GetInt32(_ourTable.AssocId);
                // The tooltip hint carries the associate id in braces, for example
                // {associate_id=42}.
                var hint = "{associate_id=" + assocId.ToString() + "}";
                row.AddTooltipToField(_colAssocId.Name, hint);
            }
            if (WantColumnForOutput(_colFileVersion))
            {
                int val = reader.GetInt32(_ourTable.Version);
                // The low 16 bits are the build and the bits above them are the major part, so
                // 0x00050012 gives 5 and 18, shown as "5.18"; the shift is arithmetic, so a
                // negative version yields a negative major.
                var build = val & 0x0000FFFF;
                var major = val >> 16;

                var FileVersion = major.ToString() + "." + build.ToString();
                row.AddOverlappingColumn(_colFileVersion.Name, FileVersion, "");
            }
        }
    }
}
