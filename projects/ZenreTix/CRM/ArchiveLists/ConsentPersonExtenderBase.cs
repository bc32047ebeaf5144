/*
 * Extends archive lists over the consent person table. The query maps the comment, legal base and
 * consent source fields, the updated-by and last-updated pairs, and always returns PersonId. Rows
 * then gain two derived columns computed from the reader: an active flag from PersonId and a
 * paperclip icon from the comment. The constructor attaches person and consent purpose
 * sub-extenders under the prefixes "person" and "consentPurpose". Every row gets a person link
 * built from PersonId.
 */
using System;
using ZenreTix;
using ZenreTix.CRM.Utilities;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive Extender for ConsentPersonTableInfo
    /// </summary>
    public abstract class ConsentPersonExtenderBase : TableExtenderBase<ConsentPersonTableInfo>
    {
        #region Column infos
        /// <summary>
        /// ConsentPerson id. Internal column
        /// </summary>
        protected ArchiveColumnInfo _colConsentPersonId = new ArchiveColumnInfo(
            "consentPersonId",
            "[SR_CONSENT_PERSON_ID]",
            "[SR_CONSENT_PERSON_ID_TOOLTIP]",
            "int",
            true,
            true,
            "5c",
            "int");

        /// <summary>
        /// Person id. Internal column
        /// </summary>
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo(
            "personId",
            "[SR_PERSON_ID]",
            "[SR_PERSON_ID_TOOLTIP]",
            "int",
            true,
            true,
            "5c",
            "int");

        /// <summary>
        /// Checkbox-column indicating whether this person has an active consent
        /// </summary>
        protected ArchiveColumnInfo _colActive = new ArchiveColumnInfo(
            "active", 
            "[SR_CONSENT_PERSON_ACTIVE]",
            "[SR_CONSENT_PERSON_ACTIVE_TOOLTIP]",
            "bool",
            true,
            true,
            "4c",
            "bool");

        /// <summary>
        /// LegalBase column.
        /// </summary>
        protected ArchiveColumnInfo _colLegalBase = new ArchiveColumnInfo(
            "legalBase",
            "[SR_LEGALBASE]",
            "[SR_LEGALBASE_TOOLTIP]",
            "string",
            true,
            true,
            "10%",
            "listAny",
            "LegalBase" );

        /// <summary>
        /// ConsentSource column.
        /// </summary>
        protected ArchiveColumnInfo _colConsentSource = new ArchiveColumnInfo(
              "consentSource",
              "[SR_CONSENTSOURCE]",
              "[SR_CONSENTSOURCE_TOOLTIP]",
              "string",
              true,
              true,
              "10%",
              "listAny",
              "ConsentSource");

        /// <summary>
        /// Comment column.
        /// </summary>
        protected ArchiveColumnInfo _colComment = new ArchiveColumnInfo(
                "comment",
            "[SR_CONSENT_COMMENT]",
            "[SR_CONSENT_COMMENT_TOOLTIP]",
            "string",
            true,
            true,
            "10%",
            "string");

        /// <summary>
        /// Comment paperclip
        /// </summary>
        protected ArchiveColumnInfo _colHasComment = new ArchiveColumnInfo(
            "hasComment",
           "[SR_CONSENT_HAS_COMMENT]",
           "[SR_CONSENT_HAS_COMMENT_TOOLTIP]",
           "icon",
           true,
           true,
           "2c",
           "bool");

        /// <summary>
        /// Updated by column
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
       
        /// <summary>
        /// Updated date column
        /// </summary>
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        #endregion


        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ConsentPersonExtenderBase()
        {
            // The heading icon "paperclip" matches the icon value that InnerPopulateRowFromReader
            // writes into rows with a comment.
            _colHasComment.HeadingIconHint = "paperclip";
            AddAndInitializeExtensionProvider<ConsentPersonPersonExtender>(new ConsentPersonPersonExtender(), "person", "[SR_PERSON]");
            AddAndInitializeExtensionProvider<ConsentPersonConsentPurposeExtender>(new ConsentPersonConsentPurposeExtender(), "consentPurpose", "[SR_CONSENTPURPOSE]");
        }
        #endregion


        #region How the information is displayed, what information is to include


        #region ArchiveListExtenderBase members


        /// <summary>
        /// Adds information to the query to limit the result to relevant rows.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.ConsentPersonId);
            // Active and has-comment are custom mappings. Their displayed values are computed in
            // InnerPopulateRowFromReader from PersonId and Comment rather than copied from the
            // fields.
            MapSimpleCustomField(_ourTable.PersonId, _colActive);
            MapSimpleReturnField(_ourTable.Comment, _colComment);
            MapSimpleCustomField(_ourTable.Comment, _colHasComment);
            // Legal base and consent source are list-valued ids, each paired with the table name
            // of its own list.
            MapSimpleListReturnField(_ourTable.LegalBaseId, TablesInfo.GetLegalBaseTableInfo().TableName, _colLegalBase);
            MapSimpleListReturnField(_ourTable.ConsentSourceId, TablesInfo.GetConsentSourceTableInfo().TableName, _colConsentSource);
            // The registered/updated associate ids and dates must match the fields passed to
            // AddUpdatedBy and AddUpdatedDate in InnerPopulateRowFromReader.
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            AddLastUpdatedMapping(_colUpdatedDate, _ourTable.Registered, _ourTable.Updated);

            // PersonId is returned unconditionally because every row reads it for the link hint,
            // even when no column asks for it.
            RootQuery.Query.ReturnFields.Add(_ourTable.PersonId); 
        }

        /// <summary>
        /// Inner method for <see cref="TableExtenderBase{T}.PopulateRowFromReader"/>.
        /// </summary>
        /// <param name="reader">Data reader</param>
        /// <param name="row">Row to populate</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            // The active flag is pers > 0, written as the bool's string. A PersonId of 17 gives
            // "True"; 0 gives "False".
            int pers = _ourTable.PersonId[reader];
            if (WantColumnForOutput(_colActive))
            {
                AddDbInfo(row.AddOverlappingColumn(_colActive.Name, Convert.ToString(pers > 0)), _ourTable.PersonId);
            }
            if (WantColumnForOutput(_colHasComment))
            {
                // A comment that is null, empty or whitespace gives an empty icon. Any other text
                // gives "paperclip", and the comment text is passed along in the column data.
                string comment = _ourTable.Comment[reader];
                AddDbInfo(row.AddOverlappingColumn(_colHasComment.Name, new ArchiveColumnData(
                    !String.IsNullOrWhiteSpace(comment) ? "paperclip" : String.Empty,
                    comment)), _ourTable.Comment);
            }
            // Fills the updated-by and updated-date columns from the same registered/updated pairs
            // mapped in InnerModifyQuery.
            AddUpdatedBy(reader, row, _colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            AddUpdatedDate(reader, row, _colUpdatedDate, _ourTable.Registered, _ourTable.Updated);


            // The link hint is built even when pers is 0, giving "person_id=0". For PersonId 17 it
            // is "person_id=17".
            row.AddLinkHint("person_id=" + pers.ToString());

        }

        /// <summary>
        /// Sets the restrictions for this extender.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Passes the restrictions to the base unchanged and returns its result.
            return base.SetRestriction(restrictions);
        }
        #endregion
        #endregion
    }
}
