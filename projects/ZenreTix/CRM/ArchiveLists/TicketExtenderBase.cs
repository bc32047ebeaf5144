/*
 * Provides the shared ticket archive list logic. It declares the ticket columns, and it offers
 * them only to users who hold the ticket license or are system associates. Depending on the
 * Features flags, it attaches joiners for creator, owner, person, contact and extra fields.
 * InnerModifyQuery binds each column to a ticket table field and sends restrictions on person,
 * contact, content, language and sentiment to private handlers, which add joins or conditions to
 * RootQuery. SetRestriction rewrites connect-id and ticket-id restrictions before the base sees
 * them. InnerPopulateRowFromReader reads fields that InnerModifyQuery adds, so the two methods
 * must stay in step.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    using System;
    using System.Linq;
    using ZenreTix;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Lists;
    using ZenreTix.CRM.Restrictions;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.FeatureToggles;
    using ZenreTix.License;

    /// <summary>Base class for ticketarchive extenders</summary>
    public abstract class TicketExtenderBase : TableExtenderBase<TicketTableInfo>
    {
        /// <summary>Name of the ticket id column</summary>
        public const string ColumnTicketId = "ticketId";

        /// <summary>Name of the status column</summary>
        public const string ColumnStatus = "status";

        /// <summary>Name of the connect id column</summary>
        public const string ColumnConnectId = "connectId";

        /// <summary>Name of the category full name column</summary>
        public const string ColCategoryFullName = "categoryFullName";

        /// <summary>Name of the owned by column</summary>
        public const string ColumnOwnedBy = "ownedBy";

        /// <summary>Construct the extender</summary>
        /// <param name="features">Set which features should be active.</param>
        /// <remarks>
        /// The default is to add all joiners, but if for example the contact is never used in the output of your
        /// list you can disable the feature to improve performance.
        /// </remarks>
        public TicketExtenderBase(Features features = Features.All)
        {
            // A user who has neither the ticket license nor the system associate type gets an
            // empty extender. The null-conditional form is not used here, so CurrentPrincipal must
            // be set when the constructor runs.
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-ticket") &&
                SoContext.CurrentPrincipal.UserType != UserType.SystemAssociate)
            {
                // Removes every declared column, so a list built on this extender offers nothing
                // to pick or restrict on.
                InternalColumnHelper.RemoveAllAvailableColumns();
                // Returning early skips the icon, every joiner, and the text-service and tag
                // set-up below, so none of them exist for an unlicensed user.
                return;
            }

            // Sets the icon hint only on the licensed path, after the license check has passed.
            SetIconHint("Ticket");

            // The creator and owner joiners are added for every licensed user, whatever Features
            // flags are passed; the second argument is the name the joiner is attached under.
            AddAndInitializeExtensionProvider(new TicketCreatedByExtender(), "createdBy",
                "[SR_TICKETARCHIVE_CREATEDBY]");
            // Reuses ColumnOwnedBy as the joiner name, which is the same string as the owner
            // column declared below.
            AddAndInitializeExtensionProvider(new TicketOwnedByExtender(), ColumnOwnedBy, "[SR_TICKETARCHIVE_OWNEDBY]");

            // PersonFull is checked first, so it wins when NoPerson is also set. The default
            // Features.All includes PersonFull, so the full person joiner is used unless the
            // caller narrows the flags.
            if (features.HasFlag(Features.PersonFull))
            {
                // Attaches the person joiner with its default feature set, under the name
                // "person".
                AddAndInitializeExtensionProvider(new TicketPersonExtender(), "person", string.Empty);
            }
            else if (!features.HasFlag(Features.NoPerson))
            {
                // Reached when neither PersonFull nor NoPerson is set, for example with
                // Features.None. The joiner is then limited to PersonExtenderBase.Features.Email.
                AddAndInitializeExtensionProvider(new TicketPersonExtender(PersonExtenderBase.Features.Email),
                    "person", string.Empty);
            }

            // Follows the same precedence as the person block: ContactFull beats NoContact, and
            // when neither flag is set the email-only variant is used.
            if (features.HasFlag(Features.ContactFull))
            {
                // Full contact joiner, attached under "contact".
                AddAndInitializeExtensionProvider(new Joiners.TicketContactExtender(), "contact", string.Empty);
            }
            else if (!features.HasFlag(Features.NoContact))
            {
                // Email-only contact joiner. The interpolated string has no holes, so the name is
                // just "contact", the same as in the full branch.
                AddAndInitializeExtensionProvider(
                    new Joiners.TicketContactExtender(ContactExtenderBase.Features.Email),
                    $"contact", string.Empty);
            }

            // Extra fields are joined only when asked for. Features.All and Features.Shallow both
            // include Extra, but Features.None does not.
            if (features.HasFlag(Features.Extra))
            {
                // Attaches the extra-field joiner under "extra".
                AddAndInitializeExtensionProvider(new Joiners.TicketExtraFieldExtender(), "extra", string.Empty);
            }

            // Both the TextServices toggle and the AI text-services license are required. A null
            // principal makes the license test yield null, which is not equal to true, so the
            // columns are removed.
            if (!FeatureToggle.IsOn<TextServices>() ||
                SoContext.CurrentPrincipal?.HasLicense("zenretix.aitextservices") != true)
            {
                // Drops the language, sentiment and suggested-category columns from the available
                // set when text services are unavailable.
                ColumnHelper.RemoveAvailableColumns(_colLanguageCode.Name, _colSentimentScore.Name,
                    _colSuggestedCategory.Name);
            }
            else
            {
                // With text services on, the sentiment heading uses the positive icon name, one of
                // the names that InnerPopulateRowFromReader assigns per row.
                _colSentimentScore.HeadingIconHint = "sentimentPositive";
            }

            // Convert.ToString(true) yields "True", so the tags column carries
            // noEmptyAggregation=True in its extra info.
            _colTags.AddToExtraInfo("noEmptyAggregation", Convert.ToString(true));
        }

        /// <summary>Check for a ticket id restriction</summary>
        /// <returns>False if ticket id restriction is not used</returns>
        public bool HasTicketIdRestriction
        {
            // Reads the restriction state at the time of the call, so the result depends on when
            // it is asked relative to SetRestriction.
            get
            {
                // Looks the restriction up by the ticketId column name held in _colTicketId.
                return RestrictionHelper.HasRestriction(_colTicketId.Name);
            }
        }

        /// <summary>
        /// Custom binding for the personId column, registered in InnerModifyQuery. It keeps tickets
        /// that have a matching row in the ticket customers table.
        /// </summary>
        private void ProcessPersonIdRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // Person ids are matched against the customer table's CustomerId, not against the
            // ticket's own CustId field.
            TicketCustomersTableInfo customerTable = TablesInfo.GetTicketCustomersTableInfo();
            // Turns the archive restriction, with its operator and values, into an SQL condition
            // on CustomerId.
            Restriction r = RestrictionOperations.CreateSqlRestriction(restriction, customerTable.CustomerId);
            // Attaches the condition to an inner join on TicketId, so a ticket with no customer
            // row that passes the condition is left out of the result.
            RootQuery.Query.JoinRestriction.InnerJoin(_ourTable.TicketId.Equal(customerTable.TicketId), r);
        }

        /// <summary>
        /// Custom binding for the contactId column. It matches tickets through their customers'
        /// persons, not through the ticket's own ContactId field.
        /// </summary>
        private void ProcessContactIdRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // The path runs from ticket to ticket customers to person, and the restriction applies
            // to the person's ContactId.
            TicketCustomersTableInfo customerTable = TablesInfo.GetTicketCustomersTableInfo();
            PersonTableInfo personTable = TablesInfo.GetPersonTableInfo();
            // The condition is built on the person table, which is the last table in the join
            // chain.
            Restriction r = RestrictionOperations.CreateSqlRestriction(restriction, personTable.ContactId);
            // This join must come first, because the next join refers to the customer table that
            // it brings in.
            RootQuery.Query.JoinRestriction.InnerJoin(_ourTable.TicketId.Equal(customerTable.TicketId));
            // Joins customer to person by CustomerId = PersonId and applies the contact condition
            // there. A ticket matches when any of its customers is a person of that contact.
            RootQuery.Query.JoinRestriction.InnerJoin(customerTable.CustomerId.Equal(personTable.PersonId), r);
        }

        /// <summary>
        /// Custom binding for the content column, which has no field of its own. It searches the
        /// text of the ticket's messages.
        /// </summary>
        private void ProcessContent(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // Gets the ticket message table, whose TicketId links each message back to its ticket.
            var ejMessageTable = TablesInfo.GetEjMessageTableInfo();

            // The same restriction is turned into three conditions, one each for the title, plain
            // body and HTML body.
            Restriction rTitle = RestrictionOperations.CreateSqlRestriction(restriction, ejMessageTable.SearchTitle);
            Restriction rBody = RestrictionOperations.CreateSqlRestriction(restriction, ejMessageTable.Body);
            Restriction rHtmlBody = RestrictionOperations.CreateSqlRestriction(restriction, ejMessageTable.HtmlBody);

            // Builds the join condition that links a message to its ticket by TicketId.
            var ejMessageJoin = _ourTable.TicketId.Equal(ejMessageTable.TicketId);
            // The three conditions are ORed on the message join. A ticket is kept if at least one
            // of its messages matches in any of the three fields, for example in the HTML body
            // alone.
            RootQuery.Query.JoinRestriction.InnerJoin(ejMessageJoin, rTitle.Or(rBody).Or(rHtmlBody));
        }

        /// <summary>Maps the ticket columns to their fields and binds the restrictions that need joins.</summary>
        /// <remarks>
        /// Columns whose field is stored in minutes are found by the base after this runs
        /// (<c>_minuteFields</c>), from the field bindings made here.
        /// </remarks>
        protected override void InnerModifyQuery()
        {
            // Uses the ticket id as the row identity, separate from the visible ticketId column
            // that is mapped next.
            MapIdField(_ourTable.TicketId);
            // Fills the visible ticketId column from the same TicketId field used as the row
            // identity.
            MapSimpleReturnField(_ourTable.TicketId, _colTicketId);
            // ContactId and CustId are mapped for output only; restrictions on these two columns
            // go through the custom bindings set at the end of this method.
            MapSimpleReturnField(_ourTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourTable.CustId, _colPersonId);
            // The list name given here, such as TicketTicketStatus, must match the list name
            // declared on the column, so that stored ids are shown as list item names.
            MapSimpleListReturnField(_ourTable.TicketStatus, "TicketTicketStatus", _colTicketStatusName);
            // The category column and the suggested-category column below both use the EjCategory
            // list, on different fields.
            MapSimpleListReturnField(_ourTable.Category, "EjCategory", _colCategoryFullName);
            MapSimpleListReturnField(_ourTable.Priority, "TicketPriority", _colPriorityName);
            MapSimpleReturnField(_ourTable.Title, _colTitle);
            MapSimpleReturnField(_ourTable.CreatedAt, _colCreatedAt);
            MapSimpleReturnField(_ourTable.LastChanged, _colLastChanged);
            MapSimpleReturnField(_ourTable.Author, _colAuthor);
            MapSimpleReturnField(_ourTable.ReadByOwner, _colReadByOwner);
            MapSimpleReturnField(_ourTable.FirstReadByOwner, _colFirstReadByOwner);
            MapSimpleReturnField(_ourTable.FirstReadByUser, _colFirstReadByUser);
            MapSimpleReturnField(_ourTable.ReadByCustomer, _colReadByCustomer);
            // Two status columns exist: _colStatus uses the TicketStatus list on Status, while
            // _colTicketStatusName uses TicketTicketStatus on TicketStatus.
            MapSimpleListReturnField(_ourTable.Status, "TicketStatus", _colStatus);
            MapSimpleListReturnField(_ourTable.Origin, "TicketOrigin", _colOrigin);
            MapSimpleListReturnField(_ourTable.Slevel, "TicketSLevel", _colSLevel);
            MapSimpleReturnField(_ourTable.NumMessages, _colNumberOfMessages);
            MapSimpleReturnField(_ourTable.NumReplies, _colNumberOfReplies);
            MapSimpleReturnField(_ourTable.ConnectId, _colConnectId);
            MapSimpleListReturnField(_ourTable.ReadStatus, "TicketRead", _colReadStatus);
            // The time-spent and time-to-reply/close columns are declared as timespan.
            // InnerPopulateRowFromReader rescales any of them that appear in _minuteFields.
            MapSimpleReturnField(_ourTable.RealTimeSpentQueue, _colRealTimeSpentQueue);
            MapSimpleReturnField(_ourTable.RealTimeSpentExternally, _colRealTimeSpentExternally);
            MapSimpleReturnField(_ourTable.RealTimeSpentInternally, _colRealTimeSpentInternally);
            MapSimpleReturnField(_ourTable.TimeSpentQueue, _colTimeSpentQueue);
            MapSimpleReturnField(_ourTable.TimeSpentExternally, _colTimeSpentExternally);
            MapSimpleReturnField(_ourTable.TimeSpentInternally, _colTimeSpentInternally);
            MapSimpleReturnField(_ourTable.TimeToReply, _colTimeToReply);
            MapSimpleReturnField(_ourTable.TimeToClose, _colTimeToClose);
            MapSimpleReturnField(_ourTable.RealTimeToReply, _colRealTimeToReply);
            MapSimpleReturnField(_ourTable.RealTimeToClose, _colRealTimeToClose);
            MapSimpleReturnField(_ourTable.RepliedAt, _colRepliedAt);
            MapSimpleReturnField(_ourTable.ClosedAt, _colClosedAt);
            MapSimpleReturnField(_ourTable.Activate, _colActivated);
            MapSimpleReturnField(_ourTable.Deadline, _colDeadline);
            MapSimpleReturnField(_ourTable.HasAttachment, _colHasAttachment);
            MapSimpleReturnField(_ourTable.Tags, _colTags);
            // The owner is mapped through MapEjUserField, not as a plain field, matching the
            // ejUser type declared on _colOwnedBy.
            MapEjUserField(_ourTable.OwnedBy, _colOwnedBy);
            // The language, sentiment and suggested-category fields are mapped even when the
            // constructor has removed their columns.
            MapSimpleReturnField(_ourTable.Language, _colLanguageCode);
            MapSimpleReturnField(_ourTable.Sentiment, _colSentimentScore);
            MapSimpleListReturnField(_ourTable.SuggestedCategoryId, "EjCategory", _colSuggestedCategory);

            // Every row is styled by its read status, and the sentiment icon needs the confidence
            // beside the score.
            RootQuery.Query.ReturnFields.Add(_ourTable.ReadStatus);
            // This condition must match the one in InnerPopulateRowFromReader, which reads
            // Sentiment and SentimentConfidence from the reader under the same test.
            if (WantColumnForOutput(_colSentimentScore))
            {
                // Confidence has no column of its own, so it is added as a bare return field next
                // to the score.
                RootQuery.Query.ReturnFields.Add(_ourTable.Sentiment, _ourTable.SentimentConfidence);
            }

            // Each binding routes a restriction on the named column to the handler, with its own
            // joins and conditions, not the plain field comparison.
            InternalRestrictionHelper.SetCustomBinding(_colPersonId.Name, ProcessPersonIdRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colContactId.Name, ProcessContactIdRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colContent.Name, ProcessContent);
            // The language and sentiment handlers are bound even when their columns were removed
            // for lack of text services.
            InternalRestrictionHelper.SetCustomBinding(_colLanguageCode.Name, ProcessLanguageRestriction);
            // Registers the sentiment handler, which turns category codes into score and
            // confidence ranges.
            InternalRestrictionHelper.SetCustomBinding(_colSentimentScore.Name, ProcessSentimentRestriction);
        }

        /// <summary>Takes a datarecord set and maps its columns to your output columns.</summary>
        /// <param name="reader">The buffer that contains the current row.</param>
        /// <param name="row">Output row.</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base fills the mapped columns first. The steps below then add to or change that
            // column data.
            base.InnerPopulateRowFromReader(reader, row);

            // Reads ReadStatus, which InnerModifyQuery always adds. Any value other than 1, for
            // example 0 or 2, marks the row as unread.
            if (reader.GetInt32(_ourTable.ReadStatus) != 1)
            {
                // Adds the unread style hint, built from StyleHintPrefix plus "ticketUnread".
                row.AddStyleHint(StyleHintPrefix + "ticketUnread");
            }

            // Skipped when the sentiment column is not wanted; in that case the score and
            // confidence fields are not in the query.
            if (WantColumnForOutput(_colSentimentScore))
            {
                ArchiveColumnData data;

                // The field is indexed with the reader to get the current row's value as an int.
                int score = _ourTable.Sentiment[reader];
                int confidence = _ourTable.SentimentConfidence[reader];

                // Checked in order, with low confidence first. Score 35 with confidence 80 is
                // positive ("Positive score 35 %, confidence 80 %"). Score -45 with confidence 60
                // is negative, showing 45. Score 20 is neutral, because it is not above 20. Any
                // score with confidence 10 is unknown.
                if (confidence < 20)
                {
                    // With confidence below 20, the score is ignored and the text shows only the
                    // confidence.
                    data = new ArchiveColumnData("sentimentUnknown", $"Low confidence: {confidence} %");
                }
                else if (score > 20)
                {
                    // The first argument is an icon name from the same set as the heading hint
                    // assigned in the constructor.
                    data = new ArchiveColumnData("sentimentPositive",
                        $"Positive score {score} %, confidence {confidence} %");
                }
                else if (score < -20)
                {
                    // The score is negated so the text shows a positive magnitude, for example -45
                    // is shown as 45.
                    data = new ArchiveColumnData("sentimentNegative",
                        $"Negative score {-score} %, confidence {confidence} %");
                }
                else
                {
                    // Covers scores from -20 to 20 inclusive, when confidence is at least 20.
                    data = new ArchiveColumnData("sentimentNeutral",
                        $"Neutral or mixed sentiment, confidence {confidence} %");
                }

                // The icon data goes in as an overlapping column under the sentiment column's
                // name.
                row.AddOverlappingColumn(_colSentimentScore.Name, data);
            }

            // _minuteFields is checked for null before use. When it is null, no rescaling happens.
            if (_minuteFields != null)
            {
                // Only minute fields whose column is wanted for output are rescaled, so
                // row.ColumnData is expected to hold an entry for each of them.
                foreach (var kvp in _minuteFields.Where(f => WantColumnForOutput(f.Key)))
                {
                    // Fetches the column data that the base filled for this minute field in the
                    // current row.
                    ArchiveColumnData cd = row.ColumnData[kvp.Key];
                    // Multiplies the raw value by 60, so a stored 90 becomes 5400. The cast
                    // requires RawValue to hold a boxed int.
                    cd.RawValue = (int)cd.RawValue * 60;
                    // The display text is rebuilt from the rescaled number, so that the display
                    // value and RawValue describe the same duration.
                    cd.DisplayValue = CultureDataFormatter.EncodeTimeSpan((int)cd.RawValue, true);
                }
            }

            // Runs last, after every column change above, so the overrides see the final row.
            ApplyColumnNameOverrides(row);
        }

        /// <summary>
        /// Custom binding for the messageLanguage column. The restriction values are language ids,
        /// which are turned into codes before the match.
        /// </summary>
        private void ProcessLanguageRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // Each id is turned into a code. Ids for which LanguageCodeFromId returns null are
            // dropped, so for example [3, 999] may reduce to a single code.
            var langArray = restriction.GetIntValueArray().Select(c => Iso6391LanguageProvider.LanguageCodeFromId(c))
                .Where(c => c != null)
                .ToArray();

            // When no code is left, no condition is added at all, so the restriction does not
            // filter anything.
            if (langArray.Length > 0)
            {
                // ANDs a Language IN (...) condition onto the root query directly, without any
                // join.
                RootQuery.Query.RestrictionAnd(_ourTable.Language.In(langArray));
            }
        }

        /// <summary>Processes sentiment restriction</summary>
        /// <param name="restriction"></param>
        /// <param name="query"></param>
        private void ProcessSentimentRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // Starts as null so that the first recognized value becomes the whole condition and
            // later values are ORed onto it.
            Restriction r = null;
            // The values are category codes from 1 to 4, and any number of them may be selected
            // together.
            int[] arr = restriction.GetIntValueArray();
            // Goes through every selected value in order and builds one condition for each
            // recognized code.
            for (int i = 0; i < arr.Length; ++i)
            {
                Restriction subR = null;
                // A value outside 1 to 4 leaves subR null and is skipped.
                switch (arr[i])
                {
                    case 1: // Positive
                        // Both the score and the confidence limits are strict: score above 20 and
                        // confidence above 20.
                        subR = _ourTable.Sentiment.GreaterThan(20).And(_ourTable.SentimentConfidence.GreaterThan(20));
                        break;
                    case 2: // Negative
                        subR = _ourTable.Sentiment.LessThan(-20).And(_ourTable.SentimentConfidence.GreaterThan(20));
                        break;
                    case 3: // Neutral/Mixed
                        // The neutral/mixed condition uses Between(-20, 20) on the score, together
                        // with confidence above 20.
                        subR = _ourTable.Sentiment.Between(-20, 20).And(_ourTable.SentimentConfidence.GreaterThan(20));
                        break;
                    case 4: // Low confidence
                        // Low confidence is confidence of 20 or less, with no limit on the score.
                        subR = _ourTable.SentimentConfidence.LessThanOrEqual(20);
                        break;
                }

                // Values that matched no case are left out of the combined condition.
                if (subR != null)
                {
                    if (r == null)
                    {
                        r = subR;
                    }
                    else
                    {
                        // Selections are ORed. For example, [1, 4] gives positive-with-confidence
                        // OR low confidence.
                        r = r.Or(subR);
                    }
                }
            }

            // When every value was unrecognized, or the array was empty, nothing is registered.
            if (r != null)
            {
                // Hands the combined condition to RootQuery as the expansion of this restriction,
                // unlike the language handler, which ANDs directly.
                RootQuery.AddExpansion(restriction, r);
            }
        }

        /// <summary>Set restrictions on the search.</summary>
        /// <param name="restrictions">All active restrictions.</param>
        /// <returns>True if restrictions have been understood and honored for this table.</returns>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Extract set restrictions
            ArchiveRestrictionInfo connectRestriction =
                ArchiveRestrictionInfo.ExtractRestriction(_colConnectId.Name, restrictions);

            // A "set" operator on connectId, matched without regard to case, is rewritten into a
            // numeric comparison that the base can handle.
            if (connectRestriction != null && "set".Equals(connectRestriction.Operator, StringComparison.InvariantCultureIgnoreCase))
            {
                // The first value says whether a connect id should be present.
                if (connectRestriction.GetBoolValue(0))
                {
                    // True becomes connectId > 0, meaning only tickets with a connect id.
                    connectRestriction.Operator = ">";
                }
                else
                {
                    // False becomes connectId = 0, meaning tickets with no connect id.
                    connectRestriction.Operator = "=";
                }

                // Sets the comparison value to 0 for both branches, after the operator has been
                // chosen.
                connectRestriction.SetIntValue(0);
            }

            // The ticket id restriction is edited in place, in the same way as the connect
            // restriction, before the array goes to the base.
            ArchiveRestrictionInfo ticketIdRestriction =
                ArchiveRestrictionInfo.ExtractRestriction(_colTicketId.Name, restrictions);

            // No change is made when there is no ticketId restriction.
            if (ticketIdRestriction != null)
            {
                // Check for "equals" and "="
                if ("equals".Equals(ticketIdRestriction.Operator, StringComparison.InvariantCultureIgnoreCase) ||
                    "=".Equals(ticketIdRestriction.Operator))
                {
                    // Selects the ticket named by the first value and reads its ConnectId.
                    // FirstOrDefault yields 0 when no ticket row is found.
                    int connectId = S.NewSelect<TicketTableInfo>(ticketIdRestriction.GetIntValue(0))
                        .Records(t => t.ConnectId)
                        .Select(r => r.Table.ConnectId[r])
                        .FirstOrDefault();

                    // ConnectId 0 means not connected - don't restrict
                    if (connectId > 0)
                    {
                        // Replaces the restricted ticket id with the connect id. For example,
                        // ticketId = 123 on a ticket whose ConnectId is 45 becomes ticketId = 45.
                        ticketIdRestriction.SetIntValue(connectId);
                    }
                }
            }

            // The base receives the same array, now holding the rewritten connect and ticket id
            // restrictions.
            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Flags for features of this base class that may or may not be needed.
        /// Disable these to optmize performance if you don't need them.
        /// </summary>
        [Flags]
        public enum Features : int
        {
            /// <summary>No joiners, shallow feature set</summary>
            None = 0,

            /// <summary>Full contact fields</summary>
            ContactFull = 1 << 1,

            /// <summary>Full person fields</summary>
            PersonFull = 1 << 2,

            /// <summary>Extra fields from extra table</summary>
            Extra = 1 << 3,

            /// <summary>No person</summary>
            NoPerson = 1 << 4,

            /// <summary>No contact</summary>
            NoContact = 1 << 5,

            /// <summary>Shallow tree of fields</summary>
            Shallow = NoContact | NoPerson | Extra,

            /// <summary>All joiners</summary>
            All = ContactFull | PersonFull | Extra
        }

        #region Column object definitions

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]",
            "[SR_CONTACT_ID_TOOLTIP]", "int", true, false, "5c", "int");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSON_ID]",
            "[SR_PERSON_ID_TOOLTIP]", "int", true, false, "5c", "int");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTicketStatusName = new ArchiveColumnInfo("ticketStatusName",
            "[SR_TICKETARCHIVE_TICKETSTATUS]", "[SR_TICKETARCHIVE_TICKETSTATUS_TOOLTIP]", "string", true, true, "10%",
            "listAny", "TicketTicketStatus");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colCategoryFullName = new ArchiveColumnInfo("categoryFullName",
            "[SR_TICKETARCHIVE_EJCATEGORY]", "[SR_TICKETARCHIVE_EJCATEGORY_TOOLTIP]", "string", true, true, "10%",
            "listAny", "EjCategory");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colPriorityName = new ArchiveColumnInfo("priorityName",
            "[SR_TICKETARCHIVE_PRIORITY]", "[SR_TICKETARCHIVE_PRIORITY_TOOLTIP]", "string", true, true, "10%",
            "listAny", "TicketPriority");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTicketId = new ArchiveColumnInfo(ColumnTicketId,
            "[SR_TICKETARCHIVE_TICKETID]", "[SR_TICKETARCHIVE_TICKETID_TOOLTIP]", "int", true, true, "8c", "int");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTitle = new ArchiveColumnInfo("title", "[SR_TICKETARCHIVE_TITLE]",
            "[SR_TICKETARCHIVE_TITLE_TOOLTIP]", "string", true, true, "10%", "string");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colCreatedAt = new ArchiveColumnInfo("createdAt",
            "[SR_TICKETARCHIVE_CREATEDAT]", "[SR_TICKETARCHIVE_CREATEDAT_TOOLTIP]", "datetime", true, true, "16c",
            "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colLastChanged = new ArchiveColumnInfo("lastChanged",
            "[SR_TICKETARCHIVE_LASTCHANGED]", "[SR_TICKETARCHIVE_LASTCHANGED_TOOLTIP]", "datetime", true, true, "16c",
            "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colAuthor = new ArchiveColumnInfo("author", "[SR_TICKETARCHIVE_AUTHOR]",
            "[SR_TICKETARCHIVE_AUTHOR_TOOLTIP]", "string", true, true, "10%", "string");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colReadByOwner = new ArchiveColumnInfo("readByOwner",
            "[SR_TICKETARCHIVE_READBYOWNER]", "[SR_TICKETARCHIVE_READBYOWNER_TOOLTIP]", "datetime", true, true, "16c",
            "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colFirstReadByOwner = new ArchiveColumnInfo("firstReadByOwner",
            "[SR_TICKETARCHIVE_FIRSTREADBYOWNER]", "[SR_TICKETARCHIVE_FIRSTREADBYOWNER_TOOLTIP]", "datetime", true,
            true, "16c", "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colFirstReadByUser = new ArchiveColumnInfo("firstReadByUser",
            "[SR_TICKETARCHVE_FIRSTREADBYUSER]", "[SR_TICKETARCHVE_FIRSTREADBYUSER_TOOLTIP]", "datetime", true, true,
            "16c", "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colReadByCustomer = new ArchiveColumnInfo("readByCustomer",
            "[SR_TICKETARCHIVE_READBYCUSTOMER]", "[SR_TICKETARCHIVE_READBYCUSTOMER_TOOLTIP]", "datetime", true, true,
            "16c", "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo(ColumnStatus,
            "[SR_TICKETARCHIVE_INTERNAL_STATUS]", "[SR_TICKETARCHIVE_INTERNAL_STATUS_TOOLTIP]", "string", true, true,
            "10%", "listAny", "TicketStatus");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colOrigin = new ArchiveColumnInfo("origin", "[SR_TICKETARCHIVE_ORIGIN]",
            "[SR_TICKETARCHIVE_ORIGIN]", "string", true, true, "10%", "listAny", "TicketOrigin");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colSLevel = new ArchiveColumnInfo("slevel", "[SR_TICKETARCHIVE_SLEVEL]",
            "[SR_TICKETARCHIVE_SLEVEL]", "string", true, true, "10%", "listAny", "TicketSLevel");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colNumberOfMessages = new ArchiveColumnInfo("numberOfMessages",
            "[SR_TICKETARCHIVE_NUMBER_OF_MESSAGES]", "[SR_TICKETARCHIVE_NUMBER_OF_MESSAGES]", "int", true, true, "8c",
            "int");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colNumberOfReplies = new ArchiveColumnInfo("numberOfReplies",
            "[SR_TICKETARCHIVE_NUMBER_OF_REPLIES]", "[SR_TICKETARCHIVE_NUMBER_OF_REPLIES]", "int", true, true, "8c",
            "int");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colConnectId = new ArchiveColumnInfo(ColumnConnectId,
            "[SR_TICKETARCHIVE_CONNECTID]", "[SR_TICKETARCHIVE_CONNECTID]", "int", true, false, "8c", "int");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colReadStatus = new ArchiveColumnInfo("readStatus",
            "[SR_TICKETARCHIVE_READSTATUS]", "[SR_TICKETARCHIVE_READSTATUS]", "string", true, true, "10%", "listAny",
            "TicketRead");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colRealTimeSpentQueue = new ArchiveColumnInfo("realTimeSpentQueue",
            "[SR_TICKETARCHIVE_REAL_TIME_IN_QUEUE]", "[SR_TICKETARCHIVE_REAL_TIME_IN_QUEUE]", "timespan", true, true,
            "8c", "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colRealTimeSpentExternally = new ArchiveColumnInfo("realTimeSpentExternally",
            "[SR_TICKETARCHIVE_REAL_TIME_EXTERNAL]", "[SR_TICKETARCHIVE_REAL_TIME_EXTERNAL]", "timespan", true, true,
            "8c", "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colRealTimeSpentInternally = new ArchiveColumnInfo("realTimeSpentInternally",
            "[SR_TICKETARCHIVE_REAL_TIME_INTERNAL]", "[SR_TICKETARCHIVE_REAL_TIME_INTERNAL]", "timespan", true, true,
            "8c", "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTimeSpentQueue = new ArchiveColumnInfo("timeSpentQueue",
            "[SR_TICKETARCHIVE_TIME_IN_QUEUE]", "[SR_TICKETARCHIVE_TIME_IN_QUEUE]", "timespan", true, true, "8c",
            "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTimeSpentExternally = new ArchiveColumnInfo("timeSpentExternally",
            "[SR_TICKETARCHIVE_TIME_EXTERNAL]", "[SR_TICKETARCHIVE_TIME_EXTERNAL]", "timespan", true, true, "8c",
            "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTimeSpentInternally = new ArchiveColumnInfo("timeSpentInternally",
            "[SR_TICKETARCHIVE_TIME_INTERNAL]", "[SR_TICKETARCHIVE_TIME_INTERNAL]", "timespan", true, true, "8c",
            "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTimeToReply = new ArchiveColumnInfo("timeToReply",
            "[SR_TICKETARCHIVE_TIME_TO_REPLY]", "[SR_TICKETARCHIVE_TIME_TO_REPLY]", "timespan", true, true, "8c",
            "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTimeToClose = new ArchiveColumnInfo("timeToClose",
            "[SR_TICKETARCHIVE_TIME_TO_CLOSE]", "[SR_TICKETARCHIVE_TIME_TO_CLOSE]", "timespan", true, true, "8c",
            "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colRealTimeToReply = new ArchiveColumnInfo("realTimeToReply",
            "[SR_TICKETARCHIVE_REAL_TIME_TO_REPLY]", "[SR_TICKETARCHIVE_REAL_TIME_TO_REPLY]", "timespan", true, true,
            "8c", "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colRealTimeToClose = new ArchiveColumnInfo("realTimeToClose",
            "[SR_TICKETARCHIVE_REAL_TIME_TO_CLOSE]", "[SR_TICKETARCHIVE_REAL_TIME_TO_CLOSE]", "timespan", true, true,
            "8c", "timeSpan");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colRepliedAt = new ArchiveColumnInfo("repliedAt",
            "[SR_TICKETARCHIVE_REPLIED_AT]", "[SR_TICKETARCHIVE_REPLIED_AT]", "datetime", true, true, "16c",
            "datetime");
        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colClosedAt = new ArchiveColumnInfo("closedAt", "[SR_TICKETARCHIVE_CLOSED_AT]",
            "[SR_TICKETARCHIVE_CLOSED_AT]", "datetime", true, true, "16c", "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colActivated = new ArchiveColumnInfo("activated",
            "[SR_TICKETARCHIVE_POSTPONED_TO]", "[SR_TICKETARCHIVE_POSTPONED_TO]", "datetime", true, true, "16c",
            "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colDeadline = new ArchiveColumnInfo("deadline", "[SR_TICKETARCHIVE_DEADLINE]",
            "[SR_TICKETARCHIVE_DEADLINE]", "datetime", true, true, "16c", "datetime");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colHasAttachment = new ArchiveColumnInfo("has_attachment",
            "[SR_TICKETARCHIVE_HAS_ATTACHMENT]", "[SR_INBOX_ATTACHMENT_TOOLTIP]", "bool", true, true, "4c", "bool");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colTags = new ArchiveColumnInfo("tags", "[SR_TICKETARCHIVE_TAGS]",
            "[SR_TICKETARCHIVE_TAGS_TOOLTIP]", "tags", true, true, "10%", "intArray", "Tags");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colOwnedBy = new ArchiveColumnInfo(ColumnOwnedBy, "[SR_TICKETARCHIVE_OWNEDBY]",
            "[SR_TICKETARCHIVE_OWNEDBY_TOOLTIP]", "string", true, true, "10%", "ejUser", "EjUser");

        /// <summary>Column declaration with attached metadata.</summary>
        protected ArchiveColumnInfo _colContent = new ArchiveColumnInfo("content", "[SR_ARCHIVE_CONTENT]",
            "[SR_ARCHIVE_CONTENT_TOOLTIP]", "string", true, false, "10%", "string");

        /// <summary>Declares a language on a ticket message</summary>
        protected ArchiveColumnInfo _colLanguageCode = new ArchiveColumnInfo("messageLanguage", "Language",
            "Recognized language in messages", "string", false, true, "3c", "listAny", "Iso639Language");

        /// <summary>Declares a sentiment on a ticket</summary>
        protected ArchiveColumnInfo _colSentimentScore = new ArchiveColumnInfo("sentimentScore", "Sentiment",
            "Sentiment score, -100 to +100", "icon", false, true, "5c", "listAny", "Sentiment");

        /// <summary>Declares a suggested category column</summary>
        protected ArchiveColumnInfo _colSuggestedCategory = new ArchiveColumnInfo("suggestedCategory", "Sugg.Cat.",
            "Suggested service category", "string", false, true, "5%", "listAny", "EjCategory");
        #endregion
    }
}
