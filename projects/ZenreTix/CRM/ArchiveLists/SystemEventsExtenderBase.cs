/*
 * Defines an abstract archive-list extender over the system event table: it declares the display
 * columns, maps them onto table fields when the query is built, and turns each result row into
 * column values. InnerModifyQuery builds the query whose results InnerPopulateRowFromReader later
 * reads, so any field the row code reads unconditionally has to be added to the query there. Three
 * display columns (type, event name and status) have no field of their own and are computed per
 * row from the scope, event key and id fields. The constructor attaches a child extender keyed by
 * registered_associate_id.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.Archive;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    public abstract class SystemEventsExtenderBase : TableExtenderBase<SystemEventTableInfo>
    {
        #region Columns
        /// <summary>
        /// Each descriptor's first argument is the column name, which is also the key passed to
        /// AddOverlappingColumn when a value is computed; the second and third are the heading and
        /// tooltip resource tags.
        /// </summary>
        protected ArchiveColumnInfo _colSystemEventId = new ArchiveColumnInfo("SystemEvent_id",
                                                                              "[SR_ADMIN_SYSTEM_ID]",
                                                                              "[SR_ADMIN_SYSTEM_ID_TOOLTIP]",
                                                                              "int",
                                                                              true,
                                                                              true,
                                                                              "8c",
                                                                              "int");
        /// <summary>
        /// Holds the raw numeric scope, while _colType below shows the same field as a translated
        /// label.
        /// </summary>
        protected ArchiveColumnInfo _colScope = new ArchiveColumnInfo("scope",
                                                                      "[SR_ADMIN_SYSTEM_SCOPE]",
                                                                      "[SR_ADMIN_SYSTEM_SCOPE_TOOLTIP]",
                                                                      "int",
                                                                      true,
                                                                      true,
                                                                      "8c",
                                                                      "int");
        /// <summary>
        /// Type has no field of its own and is filled per row from the scope value in
        /// InnerPopulateRowFromReader.
        /// </summary>
        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type",
                                                                     "[SR_ADMIN_SYSTEM_TYPE]",
                                                                     "[SR_ADMIN_SYSTEM_TYPE_TOOLTIP]",
                                                                     "string",
                                                                     true,
                                                                     true,
                                                                     "10%",
                                                                     "string");
        protected ArchiveColumnInfo _colOwner = new ArchiveColumnInfo("owner",
                                                                      "[SR_ADMIN_SYSTEM_OWNER]",
                                                                      "[SR_ADMIN_SYSTEM_OWNER_TOOLTIP]",
                                                                      "int",
                                                                      true,
                                                                      true,
                                                                      "8c",
                                                                      "int");
        /// <summary>
        /// Raw stored key, while _colEventName shows the same field with known keys swapped for
        /// resource tags.
        /// </summary>
        protected ArchiveColumnInfo _colEventKey = new ArchiveColumnInfo("eventkey",
                                                                         "[SR_ADMIN_SYSTEM_EVENTKEY]",
                                                                         "[SR_ADMIN_SYSTEM_EVENTKEY_TOOLTIP]",
                                                                         "string",
                                                                         true,
                                                                         true,
                                                                         "10%",
                                                                         "string");
        protected ArchiveColumnInfo _colEventName = new ArchiveColumnInfo("eventname",
                                                                          "[SR_ADMIN_SYSTEM_EVENT]",
                                                                          "[SR_ADMIN_SYSTEM_EVENT_TOOLTIP]",
                                                                          "string",
                                                                          true,
                                                                          true,
                                                                          "10%",
                                                                          "string");
        /// <summary>
        /// Computed column that always gets the same active label, mapped against the id field.
        /// </summary>
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo("status",
                                                                        "[SR_ADMIN_SYSTEM_STATUS]",
                                                                        "[SR_ADMIN_SYSTEM_STATUS_TOOLTIP]",
                                                                        "string",
                                                                        true,
                                                                        true,
                                                                        "10%",
                                                                        "string");
        protected ArchiveColumnInfo _colEventMess = new ArchiveColumnInfo("eventmess",
                                                                          "[SR_ADMIN_SYSTEM_MESSAGE]",
                                                                          "[SR_ADMIN_SYSTEM_MESSAGE_TOOLTIP]",
                                                                          "string",
                                                                          true,
                                                                          true,
                                                                          "10%",
                                                                          "string");
        protected ArchiveColumnInfo _colExtraInfo = new ArchiveColumnInfo("extrainfo",
                                                                          "[SR_ADMIN_SYSTEM_EXTRAINFO]",
                                                                          "[SR_ADMIN_SYSTEM_EXTRAINFO_TOOLTIP]",
                                                                          "int",
                                                                          true,
                                                                          true,
                                                                          "8c",
                                                                          "int");
        /// <summary>
        /// Filled from the Eta field, shown under the finished heading and typed as datetime.
        /// </summary>
        protected ArchiveColumnInfo _colEta = new ArchiveColumnInfo("eta",
                                                                    "[SR_ADMIN_SYSTEM_FINISHED]",
                                                                    "[SR_ADMIN_SYSTEM_FINISHED_TOOLTIP]",
                                                                    "datetime",
                                                                    true,
                                                                    true,
                                                                    "16c",
                                                                    "datetime");
        /// <summary>
        /// Typed as date rather than datetime, unlike the eta column.
        /// </summary>
        protected ArchiveColumnInfo _colRegistered = new ArchiveColumnInfo("registered",
                                                                           "[SR_ADMIN_SYSTEM_ACTIVATED]",
                                                                           "[SR_ADMIN_SYSTEM_ACTIVATED_TOOLTIP]",
                                                                           "date",
                                                                           true,
                                                                           true,
                                                                           "10c",
                                                                           "date");
        protected ArchiveColumnInfo _colUpdatedCount = new ArchiveColumnInfo("updatedCount",
                                                                             "[SR_ADMIN_SYSTEM_UPDATEDCOUNT]",
                                                                             "[SR_ADMIN_SYSTEM_UPDATEDCOUNT_TOOLTIP]",
                                                                             "int",
                                                                             true,
                                                                             true,
                                                                             "8c",
                                                                             "int");
        #endregion

        /// <summary>
        /// Attaching the child here makes it part of this extender before any query is built.
        /// </summary>
        public SystemEventsExtenderBase()
        {
            // this extender is dependant on the registered associate extender (so we can filter by registered associate)
            AddAndInitializeExtensionProvider(new SystemEventRegisteredAssociateExtender(),
                                               "registered_associate_id",
                                               "[SR_ADMIN_SYSTEM_ACTIVATED_BY]");
        }

        protected override void InnerModifyQuery()
        {
            // The id field is mapped three ways: as the row identity, as the visible id column and
            // as the anchor for the computed status column.
            base.MapIdField(_ourTable.SystemEventId);
            base.MapSimpleReturnField(_ourTable.SystemEventId, _colSystemEventId);
            // Status is a custom field; its text is set in InnerPopulateRowFromReader, not read
            // from a column of its own.
            base.MapSimpleCustomField(_ourTable.SystemEventId, _colStatus);

            base.MapSimpleReturnField(_ourTable.Scope, _colScope);
            // Type reuses the scope field, so both the scope and type columns depend on Scope.
            base.MapSimpleCustomField(_ourTable.Scope, _colType);

            base.MapSimpleReturnField(_ourTable.Owner, _colOwner);

            base.MapSimpleReturnField(_ourTable.Eventkey, _colEventKey);
            // Event name reuses the Eventkey field, so both columns depend on one database value.
            base.MapSimpleCustomField(_ourTable.Eventkey, _colEventName);

            base.MapSimpleReturnField(_ourTable.Eventmess, _colEventMess);
            base.MapSimpleReturnField(_ourTable.ExtraInfo, _colExtraInfo);
            base.MapSimpleReturnField(_ourTable.Eta, _colEta);
            base.MapSimpleReturnField(_ourTable.Registered, _colRegistered);
            base.MapSimpleReturnField(_ourTable.UpdatedCount, _colUpdatedCount);

            // Added regardless of column selection because InnerPopulateRowFromReader reads
            // SystemEventId on every row to build the link hint, even when the id column is not
            // shown.
            RootQuery.Query.ReturnFields.Add(_ourTable.SystemEventId);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base call fills the simple return columns mapped in InnerModifyQuery before the
            // computed columns are added.
            base.InnerPopulateRowFromReader(reader, row);

            // This is read on every row and relies on the return field added at the end of
            // InnerModifyQuery.
            int systemeventID = reader.GetInt32(_ourTable.SystemEventId);
            string eventkey;

            // Four known event keys are replaced by resource tags, and any other key is shown
            // exactly as stored. The checks are separate ifs, not else-if, but a replaced value
            // starts with a bracket and cannot match a later key, so at most one substitution
            // happens, e.g. "kSENoTravel" becomes "[SR_SE_MENU_NOTRAVEL]" and then passes the last
            // check unchanged.
            if (WantColumnForOutput(_colEventName))
                {
                eventkey = reader.GetString(_ourTable.Eventkey);
                if (eventkey == "kSENoLogin")
                {
                    eventkey = "[SR_SE_MENU_NOLOGIN]";
                }
               if (eventkey == "kSENoFreetext")
                {
                    eventkey = "[SR_SE_MENU_NOFREETEXT]";
                }
                if (eventkey == "kSENoTravel")
                {
                    eventkey = "[SR_SE_MENU_NOTRAVEL]";
                }
               if (eventkey == "kSEMessageOfTheDay")
                {
                    eventkey = "[SR_SE_MESSAGEOFDAY]";
                }
                // AddDbInfo records the Eventkey field as the source of this computed value.
                AddDbInfo(row.AddOverlappingColumn(_colEventName.Name, eventkey), 
                 _ourTable.Eventkey);
                }
            #region Scoping

            if (WantColumnForOutput(_colType))
            {
                string typeMessage = "unknown";
                // The stored integer is cast to SystemEventScope, and any value not among the four
                // cases below keeps the "unknown" label.
                switch ((SystemEventScope)reader.GetInt32(_ourTable.Scope))
                {
                    case SystemEventScope.SystemWide:
                        typeMessage = "[SR_ADMIN_SYSTEM_SYSTEMWIDE]";
                        break;

                    case SystemEventScope.Database:
                        typeMessage = "[SR_PREFERENCE_DATABASE]";
                        break;

                    case SystemEventScope.Group:
                        typeMessage = "[SR_PREFERENCE_GROUP]";
                        break;

                    case SystemEventScope.User:
                        typeMessage = "[SR_PREFERENCE_USER]";
                        break;
                }

                // The type label is tied back to the Scope field it was derived from.
                AddDbInfo(row.AddOverlappingColumn(_colType.Name, typeMessage),
                            _ourTable.Scope);
            }
            #endregion

            if (WantColumnForOutput(_colStatus))
            {
                // Every row gets the same active label; no value from the reader decides it.
                AddDbInfo(row.AddOverlappingColumn(_colStatus.Name, "[SR_ADMIN_SYSTEM_ACTIVE]"),
                            _ourTable.SystemEventId);
            }

            // Built from the id read at the top, e.g. id 42 gives
            // "nav=adminsystemevent&adminsystemevent_id=42".
            row.AddLinkHint("nav=adminsystemevent&adminsystemevent_id=" + systemeventID.ToString());
        }
    }
}
