/*
 * Builds the chat session archive list. InnerModifyQuery ties chat session table fields to the
 * declared columns. InnerPopulateRowFromReader fills each row from the reader and adds the columns
 * that have no table field of their own: icon, type and record type text get fixed values on every
 * row, and duration is computed from the start and end times. The query selects those two times
 * only when duration is wanted. The constructor attaches sub-extenders for chat topic, associate,
 * person and contact, and registers a column name override that is applied as the last step of
 * each row.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive Extender base class for chat archive. This extender can be used to extend both a shallow and deep chat archive lists.
    /// </summary>
    public abstract class ChatSessionExtenderBase : TableExtenderBase<ChatSessionTableInfo>
    {
        #region Column Names
        /// <summary>
        /// ChatSession ID column name
        /// </summary>
        public const String ColumnChatSessionId = "chatSessionId";

        #endregion

        #region Column infos
        /// <summary>
        /// Chat session id.
        /// </summary>
        protected ArchiveColumnInfo _colChatSessionId = new ArchiveColumnInfo(ColumnChatSessionId,
                                                                                 "[SR_CHATARCHIVE_SESSIONID]",
                                                                                 "[SR_CHATARCHIVE_SESSIONID_TOOLTIP]",
                                                                                 "int",
                                                                                 true,
                                                                                 true,
                                                                                 "8c",
                                                                                 "int");

        /// <summary>
        /// The first message of the chat session.
        /// </summary>
        protected ArchiveColumnInfo _colFirstMessage = new ArchiveColumnInfo("firstMessage",
                                                                                 "[SR_CHATARCHIVE_FIRSTMESSAGE]",
                                                                                 "[SR_CHATARCHIVE_FIRSTMESSAGE_TOOLTIP]",
                                                                                 "string",
                                                                                 true,
                                                                                 true,
                                                                                 "10%",
                                                                                 "string");

        /// <summary>
        /// The last message of the chat session.
        /// </summary>
        protected ArchiveColumnInfo _colLastMessage = new ArchiveColumnInfo("lastMessage",
                                                                                 "[SR_CHATARCHIVE_LASTMESSAGE]",
                                                                                 "[SR_CHATARCHIVE_LASTMESSAGE_TOOLTIP]",
                                                                                 "string",
                                                                                 true,
                                                                                 true,
                                                                                 "10%",
                                                                                 "string");

        /// <summary>
        /// When was the chat initiation requested.
        /// </summary>
        protected ArchiveColumnInfo _colWhenRequested = new ArchiveColumnInfo("whenRequested",
                                                                                 "[SR_CHATARCHIVE_WHENREQUESTED]",
                                                                                 "[SR_CHATARCHIVE_WHENREQUESTED_TOOLTIP]",
                                                                                 "datetime",
                                                                                 true,
                                                                                 true,
                                                                                 "16c",
                                                                                 "datetime");

        /// <summary>
        /// When did the chat session start
        /// </summary>
        protected ArchiveColumnInfo _colWhenStarted = new ArchiveColumnInfo("whenStarted",
                                                                                 "[SR_CHATARCHIVE_WHENSTARTED]",
                                                                                 "[SR_CHATARCHIVE_WHENSTARTED_TOOLTIP]",
                                                                                 "datetime",
                                                                                 true,
                                                                                 true,
                                                                                 "16c",
                                                                                 "datetime");

        /// <summary>
        /// When did the chat session end
        /// </summary>
        protected ArchiveColumnInfo _colWhenEnded = new ArchiveColumnInfo("whenEnded",
                                                                                 "[SR_CHATARCHIVE_WHENENDED]",
                                                                                 "[SR_CHATARCHIVE_WHENENDED_TOOLTIP]",
                                                                                 "datetime",
                                                                                 true,
                                                                                 true,
                                                                                 "16c",
                                                                                 "datetime");
        
        /// <summary>
        /// How long the chat session lasted
        /// </summary>
        protected ArchiveColumnInfo _colDuration = new ArchiveColumnInfo("duration",
                                                                                 "[SR_CHATARCHIVE_DURATION]",
                                                                                 "[SR_CHATARCHIVE_DURATION_TOOLTIP]",
                                                                                 "timespan",
                                                                                 true,
                                                                                 true,
                                                                                 "5c");

        /// <summary>
        /// The queue length when valid for agent
        /// </summary>
        protected ArchiveColumnInfo _colQueueLength = new ArchiveColumnInfo("queueLength",
                                                                                 "[SR_CHATARCHIVE_QUEUE_LENGTH]",
                                                                                 "[SR_CHATARCHIVE_QUEUE_LENGTH_TOOLTIP]",
                                                                                 "int",
                                                                                 true,
                                                                                 true,
                                                                                 "8c",
                                                                                 "int");
        /// <summary>
        /// How did the customer rate the chat services
        /// </summary>
        protected ArchiveColumnInfo _colRating = new ArchiveColumnInfo("rating",
                                                                                 "[SR_CHATARCHIVE_RATING]",
                                                                                 "[SR_CHATARCHIVE_RATING_TOOLTIP]",
                                                                                 "int",
                                                                                 true,
                                                                                 true,
                                                                                 "8c",
                                                                                 "int");

        /// <summary>
        /// The agent
        /// </summary>
        protected ArchiveColumnInfo _colAgent = new ArchiveColumnInfo("agent",
                                                                                 "[SR_CHAT_AGENT]",
                                                                                 "[SR_CHAT_AGENT_TOOLTIP]",
                                                                                 "string",
                                                                                 true,
                                                                                 true,
                                                                                 "10%",
                                                                                 "ejUser",
                                                                                 "EjUser");


        /// <summary>
        /// Icon column.
        /// </summary>
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo(
            "icon",
            "[SR_ACTIVITYARCHIVE_CATEGORY]",
            "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]",
            "icon",
            true,
            true,
            "3c");

        /// <summary>
        /// Register date column.
        /// </summary>
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo(
            "date",
            "[SR_ACTIVITYARCHIVE_STARTDATE]",
            "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]",
            "date",
            true,
            true,
            "10c",
            "date");

        /// <summary>
        /// Type column.
        /// </summary>
        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo(
            "type",
            "[SR_ACTIVITYARCHIVE_TYPE]",
            "[SR_ACTIVITYARCHIVE_TYPE_TOOLTIP]",
            "string",
            true,
            true,
            "10%",
            "listAny",
            "MailingType");

        /// <summary>
        /// Short info column.
        /// </summary>
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo(
            "text",
            "[SR_ACTIVITYARCHIVE_DESCRIPTION]",
            "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]",
            "string",
            true,
            true,
            "60%",
            "positiveString" );

        /// <summary>
        /// AssociateId column.
        /// </summary>
        protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo(
            "associateId",
            "[SR_ACTIVITYARCHIVE_ASSOCIATEID]",
            "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]",
            "string",
            true,
            true,
            "10%",
            "associate");

        /// <summary>
        /// ContactId column.
        /// </summary>
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo(
            "contactId",
            "[SR_CONTACT_ID]",
            "[SR_CONTACT_ID_TOOLTIP]",
            "int",
            true,
            true,
            "8c",
            "listAny",
            "contact_new");

        /// <summary>
        /// PersonId column.
        /// </summary>
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo(
            "personId",
            "[SR_PERSON_ID]",
            "[SR_PERSON_ID_TOOLTIP]",
            "int",
            true,
            true,
            "8c",
            "listAny",
            "person");

        /// <summary>
        /// UpdatedDate column.
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();

        /// <summary>
        /// RegisteredDate column.
        /// </summary>
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        /// <summary>
        /// RecordType column.
        /// </summary>
        protected ArchiveColumnInfo _colRecordTypeText = new ArchiveColumnInfo(
            "recordTypeText",
            "[SR_ARCHIVE_RECORDTYPETEXT]",
            "[SR_ARCHIVE_RECORDTYPETEXT_TOOLTIP]",
            "string",
            true,
            true,
            "10%");
        #endregion

        #region Contructors
        /// <summary>
        /// Constructor
        /// </summary>
        protected ChatSessionExtenderBase()
        {
            // Sets the icon hint to "Chat", the same string that InnerPopulateRowFromReader writes
            // into the icon column, so the list-level hint and the per-row icon agree.
            SetIconHint("Chat");
            // Each sub-extender gets a name ("chatTopic", "associate", "person", "contact") and a
            // caption resource string. The names are the prefixes its columns carry, as the
            // "associate/associateDbId" key below shows.
            AddAndInitializeExtensionProvider<ChatSessionChatTopicExtender>(new ChatSessionChatTopicExtender(), "chatTopic", "[SR_CHATARCHIVE_CHATTOPIC]");
            AddAndInitializeExtensionProvider<ChatSessionAssociateExtender>(new ChatSessionAssociateExtender(), "associate", "[SR_LIST_ASSOCIATE]");
            AddAndInitializeExtensionProvider<ChatSessionPersonExtender>(new ChatSessionPersonExtender(), "person", "[SR_CHATARCHIVE_PERSON]");
            AddAndInitializeExtensionProvider<ChatSessionContactExtender>(new ChatSessionContactExtender(), "contact", "[SR_CHATARCHIVE_CONTACT]");

            // _colAssociateId is never mapped in InnerModifyQuery. This override reports the
            // associate sub-extender's "associate/associateDbId" column under the name
            // "associateId". ApplyColumnNameOverrides at the end of InnerPopulateRowFromReader
            // carries it out, so renaming either side breaks the associateId column.
            AddColumnNameOverride("associate/associateDbId", _colAssociateId.Name);
        }
        #endregion

        #region ArchiveListExtenderBase implementation
        /// <summary>
        /// Inner method for ModifyQuery
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // Uses the chat session id as the row id. The same key is mapped again on the next
            // line as a visible column, so the id is available both as row identity and as
            // displayable data.
            MapIdField(_ourTable.ChatSessionId);
            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colChatSessionId);
            MapSimpleReturnField(_ourTable.FirstMessage, _colFirstMessage);
            MapSimpleReturnField(_ourTable.LastMessage, _colLastMessage);
            // The contact and person columns come straight from the session's ContactId and
            // CustomerId fields. The person column reads the field named CustomerId, not a field
            // called PersonId.
            MapSimpleReturnField(_ourTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourTable.CustomerId, _colPersonId);
            // WhenRequested feeds three columns: the requested time here, the generic date column,
            // and the registered date column. Changing which field a column uses only affects that
            // one mapping.
            MapSimpleReturnField(_ourTable.WhenRequested, _colWhenRequested);
            MapSimpleReturnField(_ourTable.WhenStarted, _colWhenStarted);
            MapSimpleReturnField(_ourTable.WhenEnded, _colWhenEnded);
            MapSimpleReturnField(_ourTable.WhenRequested, _colDate);
            // The generic text column shows the first message again, the same field as
            // _colFirstMessage, so both columns show the same value.
            MapSimpleReturnField(_ourTable.FirstMessage, _colText);
            MapSimpleReturnField(_ourTable.WhenRequested, _colRegisteredDate);
            // The generic updated date column is filled from the CustomerFetch field, not from any
            // update timestamp.
            MapSimpleReturnField(_ourTable.CustomerFetch, _colUpdatedDate);
            // Queue length is the session's InitialQueuePos, the position recorded for the session
            // rather than a live count.
            MapSimpleReturnField(_ourTable.InitialQueuePos, _colQueueLength);
            MapSimpleReturnField(_ourTable.Rating, _colRating);
            // The agent column is an "ejUser" list column typed "EjUser", so it goes through
            // MapEjUserField instead of a simple return field.
            MapEjUserField(_ourTable.UserId, _colAgent);

            // Duration has no single table field. Both timestamps are added to the returned fields
            // only when the column is wanted, so queries without duration do not select them for
            // this purpose. InnerPopulateRowFromReader reads both under the same WantColumn check.
            if (WantColumnForAnything(_colDuration))
            {
                RootQuery.Query.ReturnFields.Add(_ourTable.WhenStarted, _ourTable.WhenEnded);
            }
        }

        /// <summary>
        /// Inner method for <see cref="TableExtenderBase{T}.PopulateRowFromReader"/>.
        /// </summary>
        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            // The base class fills the mapped columns first. The fixed and computed columns below
            // are then added on top of the row it built.
            base.InnerPopulateRowFromReader(reader, row);

            // Icon, type and record type text have no query mapping. Each row gets the same value
            // for them, written only when the column is requested for output.
            if (WantColumnForOutput(_colIcon))
            {
                row.AddOverlappingColumn(_colIcon.Name, "Chat");
            }
            if (WantColumnForOutput(_colType))
            {
                // The type column is always the chat resource string, so every row of this list
                // reports the same type.
                row.AddOverlappingColumn(_colType.Name, "[SR_LIST_CHAT]");
            }

            if (WantColumnForOutput(_colRecordTypeText))
            {
                // Looks up the item with the literal key 200 in the "RecordType" list and shows
                // its Name. The lookup runs once per row while the column is wanted.
                var item = ListItemLookupHelper.GetCurrent().LookupItem("RecordType", 200);
                row.AddOverlappingColumn(_colRecordTypeText.Name, item.Name);
            }

            // The check matches the one in InnerModifyQuery that adds WhenStarted and WhenEnded to
            // the query. Reading these fields when they were not selected depends on that pairing
            // staying in step.
            if (WantColumnForOutput(_colDuration))
            {
                // The duration is the end time minus the start time. For example, a session
                // started at 10:00 and ended at 10:25 yields a TimeSpan of 25 minutes, which is
                // then written as a timespan column with empty extra text arguments.
                TimeSpan duration = _ourTable.WhenEnded[reader] - _ourTable.WhenStarted[reader];
                row.AddOverlappingTimeSpanColumn(_colDuration.Name, duration, "", "");
            }

            // Every row gets a navigation hint carrying the session's primary key. For id 42 the
            // hint is "nav=chat&chatsession_id=42".
            row.AddLinkHint("nav=chat&chatsession_id=" + _ourTable.PrimaryKeyField[reader]);
            // Applies the override registered in the constructor. It runs last so that the columns
            // added above, and those from the sub-extenders, already exist when names are
            // rewritten.
            ApplyColumnNameOverrides(row);
        }
        #endregion
    }
}
