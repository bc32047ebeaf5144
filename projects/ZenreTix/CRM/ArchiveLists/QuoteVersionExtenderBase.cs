/*
 * Describes the columns of an archive list over quote versions and binds each one to a field of
 * the quote version table. InnerModifyQuery runs first: it maps every column to its table field
 * and adds the extra join and return fields that row filling later reads.
 * InnerPopulateRowFromReader then lets the base class fill the mapped columns. After that it sets
 * the status and reason cells through the static helpers on QuoteLineExtenderBase. The column
 * fields are protected, so derived lists share the same definitions.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Messaging.ERP;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class QuoteVersionExtenderBase : TableExtenderBase<QuoteVersionTableInfo>
    {
        protected ArchiveColumnInfo _colId = ArchiveColumnInfo.IntColumn(
                "quoteVersionId", "[SR_QUOTE_QUOTEVERSION_ID]", "8c");
        protected ArchiveColumnInfo _colDescription = ArchiveColumnInfo.StringColumn(
                "description", "[SR_QUOTE_QUOTEVERSION_DESCRIPTION]", "10c");
        protected ArchiveColumnInfo _colNumber = ArchiveColumnInfo.StringColumn(
                "number", "[SR_QUOTE_QUOTEVERSION_NUMBER]", "10c");
        protected ArchiveColumnInfo _colSent = ArchiveColumnInfo.DateColumn(
                "sent", "[SR_QUOTE_QUOTEVERSION_SENT]", "10c");
        protected ArchiveColumnInfo _colExpiration = ArchiveColumnInfo.DateColumn(
                "expiration", "[SR_QUOTE_QUOTEVERSION_EXPIRATION]", "10c");
        /// <summary>
        /// Unlike the factory-made columns above, state and status use the full constructor, which
        /// also takes a tooltip resource and a list name. InnerModifyQuery reads each column's
        /// RestrictionListName when mapping it.
        /// </summary>
        protected ArchiveColumnInfo _colState = new ArchiveColumnInfo(
                "state", "[SR_QUOTE_QUOTEVERSION_STATE]",
                "[SR_QUOTE_QUOTEVERSION_STATE_TOOLTIP]",
                "string", true, true, "10%", "listAny", "QuoteVersionState");
        /// <summary>
        /// Status reuses the quote line's status resources and list, and is shown as an icon. Its
        /// cell comes from QuoteLineExtenderBase.SetStatusColumn, not from the plain mapping alone.
        /// </summary>
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo(
                "status", "[SR_QUOTE_QUOTELINE_QUOTESTATUS]",
                "[SR_QUOTE_QUOTELINE_QUOTESTATUS_TOOLTIP]",
                "icon", true, true, "3c", "listAny", "QuoteLineStatus");
        protected ArchiveColumnInfo _colReason = ArchiveColumnInfo.StringColumn(
                "reason", "[SR_QUOTE_QUOTELINE_QUOTEREASON]", "10c");
        /// <summary>
        /// The four ERP term and type columns use external lists. Wanting any of them for any
        /// purpose makes InnerModifyQuery join the quote table.
        /// </summary>
        protected ArchiveColumnInfo _colPaymentTerms = new ArchiveColumnInfo(
                "paymentTerms", "[SR_QUOTE_QUOTEVERSION_PAYMENTTERMS]",
                "[SR_QUOTE_QUOTEVERSION_PAYMENTTERMS_TOOLTIP]",
                "string", false, true, "10%", "listExternal", "Erppaymentterms");
        protected ArchiveColumnInfo _colPaymentType = new ArchiveColumnInfo(
                "paymentType", "[SR_QUOTE_QUOTEVERSION_PAYMENTTYPE]",
                "[SR_QUOTE_QUOTEVERSION_PAYMENTTYPE_TOOLTIP]", "string",
               false, true, "10%", "listExternal", "Erppaymenttype");
        protected ArchiveColumnInfo _colDeliveryTerms = new ArchiveColumnInfo(
                "deliveryTerms", "[SR_QUOTE_QUOTEVERSION_DELIVERYTERMS]",
                "[SR_QUOTE_QUOTEVERSION_DELIVERYTERMS_TOOLTIP]",
                "string", false, true, "10%", "listExternal", "Erpdeliveryterms");
        protected ArchiveColumnInfo _colDeliveryType = new ArchiveColumnInfo(
                "deliveryType", "[SR_QUOTE_QUOTEVERSION_DELIVERYTYPE]",
                "[SR_QUOTE_QUOTEVERSION_DELIVERYTYPE_TOOLTIP]",
                "string", false, true, "10%", "listExternal", "Erpdeliverytype");
        /// <summary>
        /// Both approval columns are associate lists. InnerModifyQuery maps them with the literal
        /// list name associate instead of reading it from the column.
        /// </summary>
        protected ArchiveColumnInfo _colApprovedBy = new ArchiveColumnInfo(
                "approvedBy", "[SR_QUOTE_QUOTEVERSION_APPROVEDBY]",
                "[SR_QUOTE_QUOTEVERSION_APPROVEDBY_TOOLTIP]",
                "string", true, true, "10%", "associate", "associate");
        protected ArchiveColumnInfo _colApprovalRegisteredBy = new ArchiveColumnInfo(
                "approvalRegisteredBy", "[SR_QUOTE_QUOTEVERSION_APPROVALREGISTEREDBY]",
                "[SR_QUOTE_QUOTEVERSION_APPROVALREGISTEREDBY_TOOLTIP]",
                "string", true, true, "10%", "associate", "associate");
        protected ArchiveColumnInfo _colApprovedText = ArchiveColumnInfo.StringColumn(
                "approvedText", "[SR_QUOTE_QUOTEVERSION_APPROVEDTEXT]", "10c");
        protected ArchiveColumnInfo _colApprovedDate = ArchiveColumnInfo.DateTimeColumn(
                "approvedDate", "[SR_QUOTE_QUOTEVERSION_APPROVEDDATE]", "16c");
        protected ArchiveColumnInfo _colExtraField1 = ArchiveColumnInfo.StringColumn(
            "extraField1", "[SR_QUOTE_QUOTEVERSION_EXTRAFIELD1]", "8%");
        protected ArchiveColumnInfo _colExtraField2 = ArchiveColumnInfo.StringColumn(
            "extraField2", "[SR_QUOTE_QUOTEVERSION_EXTRAFIELD2]", "8%");
        protected ArchiveColumnInfo _colExtraField3 = ArchiveColumnInfo.StringColumn(
            "extraField3", "[SR_QUOTE_QUOTEVERSION_EXTRAFIELD3]", "8%");
        protected ArchiveColumnInfo _colExtraField4 = ArchiveColumnInfo.StringColumn(
            "extraField4", "[SR_QUOTE_QUOTEVERSION_EXTRAFIELD4]", "8%");
        protected ArchiveColumnInfo _colExtraField5 = ArchiveColumnInfo.StringColumn(
            "extraField5", "[SR_QUOTE_QUOTEVERSION_EXTRAFIELD5]", "8%");

        /// <summary>
        /// Sets the list's icon hint and the heading icon of the status column once per instance,
        /// before any query is built.
        /// </summary>
        public QuoteVersionExtenderBase(QuoteExtenderBase.Features features)
        {
            SetIconHint("Quote");
            _colStatus.HeadingIconHint = "Quote_Status_OKWithInfo";
        }

        protected override void InnerModifyQuery()
        {
            // WantColumnForAnything is used rather than WantColumnForOutput, so the join is added
            // even when these columns are wanted for something other than display. When none of
            // the four is wanted, the query has no quote join.
            if (WantColumnForAnything(_colPaymentTerms, _colPaymentType, _colDeliveryTerms, _colDeliveryType))
            {
                // Inner join from the version's QuoteId to its quote. The quote's SaleId is stored
                // in the SaleId member and added to the return fields, so it is read with each
                // row.
                var quoteTable = RootQuery.Query.JoinRestriction.AddJoin<QuoteTableInfo>(_ourTable.QuoteId_InnerJoin_Quote);

                SaleId = quoteTable.SaleId;
                RootQuery.Query.ReturnFields.Add(SaleId);
            }

            // Rows are keyed by QuoteVersionId, which is also mapped as the visible id column.
            MapIdField(_ourTable.QuoteVersionId);
            MapSimpleReturnField(_ourTable.QuoteVersionId, _colId);
            MapSimpleReturnField(_ourTable.Description, _colDescription);
            MapSimpleReturnField(_ourTable.Number, _colNumber);
            MapSimpleReturnField(_ourTable.SentDate, _colSent);
            MapSimpleReturnField(_ourTable.ExpirationDate, _colExpiration);
            // List-backed fields pass the column's own RestrictionListName, so the list used for
            // mapping follows the column definition.
            MapSimpleListReturnField(_ourTable.State, _colState.RestrictionListName, _colState);
            MapSimpleListReturnField(_ourTable.Status, _colStatus.RestrictionListName, _colStatus);
            MapSimpleReturnField(_ourTable.Reason, _colReason);
            MapSimpleListReturnField(_ourTable.ERPPaymentTermsKey, _colPaymentTerms.RestrictionListName, _colPaymentTerms);
            MapSimpleListReturnField(_ourTable.ERPPaymentTypeKey, _colPaymentType.RestrictionListName, _colPaymentType);
            MapSimpleListReturnField(_ourTable.ERPDeliveryTermsKey, _colDeliveryTerms.RestrictionListName, _colDeliveryTerms);
            MapSimpleListReturnField(_ourTable.ERPDeliveryTypeKey, _colDeliveryType.RestrictionListName, _colDeliveryType);
            MapSimpleReturnField(_ourTable.ApprovedText, _colApprovedText);
            MapSimpleReturnField(_ourTable.ApprovedRegisteredDate, _colApprovedDate);
            MapSimpleListReturnField(_ourTable.ApprovedBy, "associate", _colApprovedBy);
            MapSimpleListReturnField(_ourTable.ApprovedRegisteredBy, "associate", _colApprovalRegisteredBy);
            MapSimpleReturnField(_ourTable.ExtraField1, _colExtraField1);
            MapSimpleReturnField(_ourTable.ExtraField2, _colExtraField2);
            MapSimpleReturnField(_ourTable.ExtraField3, _colExtraField3);
            MapSimpleReturnField(_ourTable.ExtraField4, _colExtraField4);
            MapSimpleReturnField(_ourTable.ExtraField5, _colExtraField5);

            // SetStatusColumn reads Reason from the reader, so Reason must be returned whenever
            // status is output, even if the reason column itself is not. Without this line that
            // read would have no field behind it.
            if (WantColumnForOutput(_colStatus))
                RootQuery.Query.ReturnFields.Add(_ourTable.Reason);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base fills the simply mapped columns first. Status and reason are then written
            // from the raw Status and Reason values.
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colStatus))
            {
                // Each helper call gets its own BeginIgnoreSentryCheck scope, which is disposed
                // right after the call.
                using (reader.BeginIgnoreSentryCheck())
                    QuoteLineExtenderBase.SetStatusColumn(_colStatus, _ourTable.Status[reader], _ourTable.Reason[reader], row);
            }

            if (WantColumnForOutput(_colReason))
            {
                using (reader.BeginIgnoreSentryCheck())
                    QuoteLineExtenderBase.SetReasonColumn(_colReason, _ourTable.Reason[reader], row);
            }
        }
    }
}
