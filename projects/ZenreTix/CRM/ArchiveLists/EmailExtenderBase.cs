/*
 * Declares the abstract base for archive lists over the email table, mapping address, description,
 * protocol, id, last sent, bounce count and last bounce to columns. It also derives a "has
 * bounced" boolean by comparing the bounce count with a threshold read from preferences. That same
 * threshold drives both the displayed value and the custom restriction handler, so display and
 * filtering agree. Person, contact and project ids are always returned because row population uses
 * them to classify each row and to build the new-message link.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Tooltips;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class EmailExtenderBase : TableExtenderBase<EmailTableInfo>
    {
        /// <summary>
        /// Matches the name given to _colID.
        /// </summary>
        public const string ColumnID = "emailId";

        #region Archive colums

        protected ArchiveColumnInfo _colEmailProtocol = new ArchiveColumnInfo("emailProtocol","[SR_EMAIL_PROTOCOL]", "[SR_EMAIL_PROTOCOL_TOOLTIP]", "string", CanFilter: true, CanSort: false, Width: "8c", GroupFunction: "string");
        protected ArchiveColumnInfo _colEmailAddress = new ArchiveColumnInfo("emailAddress","[SR_ARCHIVE_EMAIL]", "", "string", CanFilter: true, CanSort: true, Width: "20%", GroupFunction: "string");
        protected ArchiveColumnInfo _colEmailDescription = new ArchiveColumnInfo("emailDescription","[SR_ARCHIVE_DESCRIPTION]", "", "string", CanFilter: true, CanSort: true, Width: "20%", GroupFunction: "string");
        protected ArchiveColumnInfo _colID = new ArchiveColumnInfo("emailId","ID", string.Empty, "int", CanFilter: true, CanSort: false, Width: "8c", GroupFunction: "int");
        protected ArchiveColumnInfo _colEmailLastSent = new ArchiveColumnInfo("emailLastSent","[SR_EMAIL_LAST_SENT]", "[SR_EMAIL_LAST_SENT_TOOLTIP]", "datetime", CanFilter: true, CanSort: true, Width: "16c", GroupFunction: "datetime");
        protected ArchiveColumnInfo _colEmailBounceCount = new ArchiveColumnInfo("emailBounceCount","[SR_EMAIL_BOUNCE_COUNT]", "[SR_EMAIL_BOUNCE_COUNT_TOOLTIP]", "string", CanFilter: true, CanSort: true, Width: "8c", GroupFunction: "int");
        protected ArchiveColumnInfo _colEmailLastBounce = new ArchiveColumnInfo("emailLastBounce","[SR_EMAIL_LAST_BOUNCE]", "[SR_EMAIL_LAST_BOUNCE_TOOLTIP]", "datetime", CanFilter: true, CanSort: true, Width: "16c", GroupFunction: "datetime");
        
        /// <summary>
        /// Computed from the bounce count rather than stored; its value is set during row
        /// population, and filtering goes through ProcessHasBounceRestriction.
        /// </summary>
        protected ArchiveColumnInfo _colHasBounced = new ArchiveColumnInfo("emailHasBounced","[SR_ARCHIVE_HASBOUNCED]", "[SR_ARCHIVE_HASBOUNCED_TOOLTIP]", "bool", CanFilter: true, CanSort: true, Width: "4c", GroupFunction: "bool");
        #endregion

        /// <summary>
        /// Read once per instance from the Mail/EmailBounceThreshold preference, defaulting to 5.
        /// </summary>
        private readonly int _bounceTreshold = SoPreference.GetInt("Mail", "EmailBounceThreshold", 5);

        public EmailExtenderBase() : base() { }

        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.EmailId);
            MapSimpleReturnField(_ourTable.EmailId, _colID);
            MapSimpleReturnField(_ourTable.Protocol, _colEmailProtocol);
            MapSimpleReturnField(_ourTable.Description, _colEmailDescription);
            MapSimpleReturnField(_ourTable.EmailAddress, _colEmailAddress);
            MapSimpleReturnField(_ourTable.LastSent, _colEmailLastSent);
            MapSimpleReturnField(_ourTable.BounceCount, _colEmailBounceCount);
            MapSimpleReturnField(_ourTable.LastBounce, _colEmailLastBounce);

            // Backs the bool column with the BounceCount field as a custom field, so its value is
            // produced in InnerPopulateRowFromReader.
            MapSimpleCustomField(_ourTable.BounceCount, _colHasBounced);

            // Restrictions on emailHasBounced are routed to ProcessHasBounceRestriction instead of
            // being applied to the field directly.
            this.RestrictionHelper.SetCustomBinding(_colHasBounced.Name, ProcessHasBounceRestriction);

            // These ids are returned even when no column shows them, because
            // InnerPopulateRowFromReader reads PersonId and ProjectId.
            RootQuery.Query.ReturnFields.Add(_ourTable.PersonId, _ourTable.ContactId, _ourTable.ProjectId);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // A row counts as admail when it has a non-null email id and a nonzero person id.
            var isAdmail = reader.IsDBNull(_ourTable.EmailId) == false && _ourTable.PersonId[reader] != 0;

            if (WantColumnForOutput(_colEmailAddress))
            {
                ArchiveColumnData col = row.ColumnData[_colEmailAddress.Name];
                string emailaddress = reader.GetString(_ourTable.EmailAddress);
                // The address and its tooltip are set only for a non-empty address on an admail
                // row; otherwise the column data is left as it was.
                if (string.IsNullOrEmpty(emailaddress) == false &&
                    isAdmail)
                {
                    col.RawValue = col.DisplayValue = emailaddress;
                    col.TooltipHint = TooltipProvider.MakeTooltipHint("email_id", reader.GetInt32(_ourTable.EmailId));
                }
                // The link is built for every row, with the address URL-encoded and the type
                // chosen in order: PersonId 0 and ProjectId 12 give "type=project", and both zero
                // give "type=contact".
                col.LinkHint = "nav=newmessage&address=" + ZenreTix.Util.Encoding.UrlEncode(emailaddress) + "&type=" + (reader.GetInt32(_ourTable.PersonId) != 0 ? "person" : reader.GetInt32(_ourTable.ProjectId) != 0 ? "project" : "contact");
            }

            if (WantColumnForOutput(_colHasBounced))
            {
                // With the default threshold of 5, a bounce count of 5 gives true and a count of 4
                // gives false.
                var hasReachedTreshold = _ourTable.BounceCount[reader] >= _bounceTreshold;

                // We cannot show colHasBounced for admails.
                if (isAdmail)
                {
                    row.ColumnData.Remove(_colHasBounced.Name);
                }

                // The bool value carries a tooltip hint keyed by the email id.
                row.AddOverlappingBoolColumn(_colHasBounced.Name, hasReachedTreshold, TooltipProvider.MakeTooltipHint("email_id", _ourTable.EmailId[reader]));
            }
        }

        /// <summary>
        /// Returns no rank restriction when IsQueryRestriction() is true and defers to the base
        /// otherwise.
        /// </summary>
        protected override Restriction GetRankRestriction(FieldInfo rankField)
        {
            #region Temporary fix for SO1066

            if (IsQueryRestriction())
                return null;

            #endregion

            return base.GetRankRestriction(rankField);
        }

        /// <summary>
        ///     Handles emailHasBounced restriction.
        /// </summary>
        /// <param name="restriction">The restriction.</param>
        /// <param name="query">The query.</param>
        private void ProcessHasBounceRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // The first restriction value selects the side: true keeps rows with BounceCount >=
            // threshold and false keeps rows below it, with the threshold cast to short for the
            // comparison.
            if (restriction.GetBoolValue(0))
            {
                query.Query.RestrictionAnd(_ourTable.BounceCount.GreaterThanOrEqual((short)_bounceTreshold));
            }
            else
            {
                query.Query.RestrictionAnd(_ourTable.BounceCount.LessThan((short)_bounceTreshold));
            }
        }
    }
}
