/*
 * Adds external-event columns to an archive list: an event date column and three yes/no icon
 * columns read from the external event table. The constructor sets the heading icons.
 * InnerModifyQuery registers the fields with the query and binds a custom restriction for the
 * column that tells whether a row has an external event. InnerPopulateRowFromReader then turns the
 * raw values read back into boolean cells.
 */
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Globalization.Resources;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.ArchiveLists.Search;
using ZenreTix.CD;
using ZenreTix.CRM.Logic;
using ZenreTix.CD.DSL.Models;
using Constants = ZenreTix.CRM.ArchiveLists.Constants;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.Configuration;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provides core columns for External_Event table
    /// </summary>
    public abstract class ExternalEventExtenderBase : TableExtenderBase<ExternalEventTableInfo>
    {
        /// <summary>
        /// isExternalEvent data info
        /// </summary>
        protected ArchiveColumnInfo _colIsExternalEvent = new ArchiveColumnInfo("isExternalEvent", "[SR_EXTERNAL_EVENT]", "[SR_EXTERNAL_EVENT_TOOLTIP]", "icon", true, true, "3c", "bool");
        /// <summary>
        /// eventDate data info
        /// </summary>
        protected ArchiveColumnInfo _colEventDate = new ArchiveColumnInfo("eventDate", "[SR_PROJECT_EVENT_DATE]", "[SR_PUBLISHED_EVENT_DATE_TOOLTIP]", "date", true, true, "10c", "date");
        /// <summary>
        /// hasSignOn data info
        /// </summary>
        protected ArchiveColumnInfo _colHasSignOn = new ArchiveColumnInfo("hasSignOn", "[SR_EVENT_HASSIGNON]", "[SR_EVENT_HASSIGNON_TOOLTIP]", "icon", true, true, "3c", "bool");
        /// <summary>
        /// hasSignOff data info
        /// </summary>
        protected ArchiveColumnInfo _colHasSignOff = new ArchiveColumnInfo("hasSignOff", "[SR_EVENT_HASSIGNOFF]", "[SR_EVENT_HASSIGNOFF_TOOLTIP]", "icon", true, true, "3c", "bool");

        /// <summary>
        /// Constructor for ExternalEventExtenderBase
        /// </summary>
        protected ExternalEventExtenderBase()
        {
            // Only the three icon columns get a heading icon hint; the date column keeps its
            // default heading.
            _colIsExternalEvent.HeadingIconHint = "Published";
            _colHasSignOn.HeadingIconHint = "Add";
            _colHasSignOff.HeadingIconHint = "Delete";

        }
        /// <summary>
        /// Used to modify the search query
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // The id field is mapped as the row id and is also the source of the isExternalEvent
            // column below, which is derived from whether the id is null.
            MapIdField(_ourTable.ExternalEventId);
            MapSimpleReturnField(_ourTable.EventDate, _colEventDate);

            // These three are custom fields whose cell values are computed in
            // InnerPopulateRowFromReader rather than taken straight from their own columns.
            MapSimpleCustomField(_ourTable.ExternalEventId, _colIsExternalEvent);
            MapSimpleCustomField(_ourTable.SignOn, _colHasSignOn);
            MapSimpleCustomField(_ourTable.SignOff, _colHasSignOff);
            // Restrictions on isExternalEvent go to ProcessIsExternalEventRestriction instead of a
            // generic comparison.
            RestrictionHelper.SetCustomBinding(_colIsExternalEvent.Name, ProcessIsExternalEventRestriction);
        }

        void ProcessIsExternalEventRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // Only a true value adds a condition, ExternalEventId unequal to parameter 0; a false
            // value leaves the query unchanged.
            if (restriction.GetBoolValue(0))
                query.AddExpansion(restriction, _ourTable.ExternalEventId.UnEqual(S.Parameter(0)));
        }
        /// <summary>
        /// Used to populate column date from the database
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // isExternalEvent is true whenever the row has a non-null ExternalEventId, so no
            // stored flag is needed.
            if (WantColumnForOutput(_colIsExternalEvent))
                AddDbInfo(row.AddOverlappingBoolColumn(_colIsExternalEvent.Name, !reader.IsDBNull(_ourTable.ExternalEventId)), _ourTable.ExternalEventId);
            // SignOn and SignOff are read as 16-bit integers, and any non-zero value, such as 1 or
            // -1, shows as true.
            if (WantColumnForOutput(_colHasSignOn))
                AddDbInfo(row.AddOverlappingBoolColumn(_colHasSignOn.Name, reader.GetInt16(_ourTable.SignOn) != 0), _ourTable.SignOn);
            if (WantColumnForOutput(_colHasSignOff))
                AddDbInfo(row.AddOverlappingBoolColumn(_colHasSignOff.Name, reader.GetInt16(_ourTable.SignOff) != 0), _ourTable.SignOff);

        }
    }
}
