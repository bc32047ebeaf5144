/*
 * Builds the consent purpose archive list: it declares the column descriptors, maps them onto
 * consent purpose table fields, adds a fallback sort, and turns the active flag into a toggle
 * link. The constructor runs Init first, which can attach a consent person extension provider
 * under the "consentPerson" name. InnerModifyQuery maps the fields and restriction bindings,
 * ProcessOrderBy adds the default order, and InnerPopulateRowFromReader fills each row from the
 * reader using the same descriptors.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Util;
using System.Data;
using ZenreTix.Data;
using ZenreTix.CRM.DatabaseSchema;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class ConsentPurposeExtenderBase : TableExtenderBase<ConsentPurposeTableInfo>
    {
        /// <summary>
        /// Bit flags chosen at construction; ConsentPersons is the only flag that changes
        /// behaviour, by attaching the consent person extension in Init.
        /// </summary>
        [Flags]
        public enum Features
        {
            None = 0x00,
            ConsentPersons = 0x01,
        }

        protected ArchiveColumnInfo _colConsentPurposeId = new ArchiveColumnInfo("consentPurposeId",
            "[SR_CONSENT_PURPOSE_ID]", "[SR_CONSENT_PURPOSE_ID_TOOLTIP]", "int", true, true, "5c", "int");
        protected ArchiveColumnInfo _colActive = new ArchiveColumnInfo("active", "[SR_CONSENT_PURPOSE_ACTIVE]", "[SR_CONSENT_PURPOSE_ACTIVE_TOOLTIP]",
            "checkbox", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colKey = new ArchiveColumnInfo("key", "[SR_CONSENT_PURPOSE_KEY]", "[SR_CONSENT_PURPOSE_KEY_TOOLTIP]", "string",
            true, true, "10%", "string");
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_CONSENT_PURPOSE_NAME]", "[SR_CONSENT_PURPOSE_NAME_TOOLTIP]", "string",
            true, true, "10%", "string");
        protected ArchiveColumnInfo _colTooltip = new ArchiveColumnInfo("tooltip", "[SR_LISTITEMARCHIVE_TOOLTIP]", "[SR_CONSENT_PURPOSE_DESCRIPTION_TOOLTIP]",
            "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colPrivacyStatementDescription = new ArchiveColumnInfo("privacyStatementDescription",
            "[SR_CONSENT_PURPOSE_PRIV_DESC]", "[SR_CONSENT_PURPOSE_PRIV_DESC_TOOLTIP]", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colPrivacyStatementUrl = new ArchiveColumnInfo("privacyStatementUrl",
            "[SR_CONSENT_PURPOSE_PRIV_URL]", "[SR_CONSENT_PURPOSE_PRIV_URL_TOOLTIP]", "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colUpdatedBy = new ArchiveColumnInfo("updatedBy", "[SR_UPDATEDASSOC]", "[SR_UPDATEDASSOC_TOOLTIP]", "string", false, true, "8c", "associate");
        protected ArchiveColumnInfo _colUpdatedDate = new ArchiveColumnInfo("updatedDate", "[SR_UPDATEDDATE]", "[SR_UPDATEDDATE_TOOLTIP]", "date", true, true, "12c", "date");
        /// <summary>
        /// Rank has a literal heading and an empty tooltip, unlike the resource keys above; Init
        /// gives it the "blank" heading icon hint.
        /// </summary>
        protected ArchiveColumnInfo _colRank = new ArchiveColumnInfo("rank", "Rank", "", "int", true, true, "4c", "int");

        /// <summary>
        /// The parameterless constructor turns ConsentPersons on, so the consent person extension
        /// is attached unless a caller passes Features.None.
        /// </summary>
        public ConsentPurposeExtenderBase()
        {
            Init(Features.ConsentPersons);
        }

        public ConsentPurposeExtenderBase(Features feature)
        {
            Init(feature);
        }

        void Init(Features feature)
        {
            _colRank.HeadingIconHint = "blank";

            if (feature.HasFlag(Features.ConsentPersons))
            {
                // Registered under "consentPerson", the same path prefix used by the personId
                // restriction binding and renaming below.
                AddAndInitializeExtensionProvider<ConsentPurposeConsentPersonExtender>(new ConsentPurposeConsentPersonExtender(), "consentPerson", null);
            }
        }

        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.ConsentPurposeId);
            // Active goes through the fuller mapping overload, and its output cell is built
            // separately in InnerPopulateRowFromReader with a toggle link.
            MapReturnField(RootQuery, _ourTable.Active, false,
                null, _colActive);
            MapSimpleReturnField(_ourTable.Key, _colKey);
            MapSimpleReturnField(_ourTable.Name, _colName);
            MapSimpleReturnField(_ourTable.PrivacyStatementDesc, _colPrivacyStatementDescription);
            MapSimpleReturnField(_ourTable.PrivacyStatementUrl, _colPrivacyStatementUrl);
            MapSimpleReturnField(_ourTable.Tooltip, _colTooltip);
            MapSimpleReturnField(_ourTable.Rank, _colRank);

            // Restrictions named consentPerson/personId are routed to ProcessPersonIdRestriction;
            // SetRestriction renames incoming personId restrictions to that path.
            InternalRestrictionHelper.SetCustomBinding("consentPerson/personId", ProcessPersonIdRestriction);

            // Updated by
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            AddLastUpdatedMapping(_colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
        }

        protected override void ProcessOrderBy()
        {
            base.ProcessOrderBy();

            // A default order is added only when base processing left no sort fields: rank first,
            // then ConsentPurposeId, so purposes with equal rank still come out in a stable order.
            // The int.MinValue slot is the lowest possible one.
            if (OrderBySlots.GetFinalOrderBy().SortOrder.Count <= 0)
            {
                OrderBy orderBy = new OrderBy(_ourTable.Rank);
                orderBy.Add(_ourTable.ConsentPurposeId);
                OrderBySlots.AddOrderByFields(int.MinValue, orderBy);
            }
        }

        void ProcessPersonIdRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
        }

        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colActive))
            {
                var id = reader.GetInt32(_ourTable.ConsentPurposeId);
                // Active is read as a small integer; only 1 counts as active, and any other value,
                // such as 0 or 2, gives false.
                var isActive = reader.GetInt16(_ourTable.Active) == 1;
                var fieldRight = reader.GetFieldProperty(_ourTable.Active).FieldRight;

                // The cell shows 1 or 0, carries the purpose id in braces and keeps the bool as
                // its raw value; for id 7 with write right the link hint is
                // nav=togglePurposeActive&active=7.
                AddDbInfo(
                    row.AddOverlappingIntColumn(
                        _colActive.Name,
                        isActive ? 1 : 0,
                        "{purpose_id=" + id + "}",
                        ToggleActiveLinkHint("active", id, fieldRight)
                    ).SetRawValue(isActive), _ourTable.Active);
            }
            // Updated-by and updated-date cells are added for every row from the registered and
            // updated fields mapped in InnerModifyQuery.
            AddUpdatedBy(reader, row, _colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            AddUpdatedDate(reader, row, _colUpdatedDate, _ourTable.Registered, _ourTable.Updated);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // A restriction named personId is looked up in the array and renamed to the
            // consentPerson/personId form with an empty prefix, so the custom binding from
            // InnerModifyQuery applies to it; the whole array then goes to the base.
            var personIdRestriction = ArchiveRestrictionInfo.ExtractRestriction("personId", restrictions);
            if (personIdRestriction != null)
            {
                personIdRestriction.Name = ArchiveColumnInfo.AddPrefixToName("consentPerson/personId", "");
            }

            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Returns the link hint only when the field right allows writing; otherwise it returns an
        /// empty string, so users without write right get no toggle link.
        /// </summary>
        protected string ToggleActiveLinkHint(string entity, int id, FieldRight right)
        {
            if (right.CanDo(EFieldRight.Write))
            {
                return "nav=togglePurposeActive&" + entity + "=" + id;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
