/*
 * Holds four extenders that hang off sale and quote lists: sale documents reached through
 * appointments, the sale's associate, the sale's contact, and, for quotes, the sale a quote
 * belongs to. Each extender casts the parent's TableToExtend to the table it expects and joins its
 * own table to it in SetJoin or SetDualJoin. The associate and contact joins are always left outer
 * joins added directly, while the others go through SetLeftOuterOrInnerJoin.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Sale;

namespace ZenreTix.CRM.ArchiveLists
{
    public class SaleDocumentExtender : DocumentExtenderBase
    {
        public SaleDocumentExtender(DocumentExtenderWithoutDescriptionBase.Features features) : base(features)
        {
        }

        /// <summary>
        /// The parameterless form uses the Associate feature set.
        /// </summary>
        public SaleDocumentExtender():base(DocumentExtenderWithoutDescriptionBase.Features.Associate)
        {
        }

        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            appointmentTable = TablesInfo.GetAppointmentTableInfo();
            documentTable = TablesInfo.GetDocumentTableInfo();

            SaleTableInfo saleTable = (SaleTableInfo)(Parent.TableToExtend);
            // Documents are reached through appointments, first the sale's appointments and then
            // each appointment's document, so the appointment join must come first.
            SetLeftOuterOrInnerJoin(saleTable.SaleId.Equal(appointmentTable.SaleId));
            SetLeftOuterOrInnerJoin(appointmentTable.DocumentId.Equal(documentTable.DocumentId));
        }
    }

    public class SaleAssociateExtender : AssociateExtenderBase
    {
        public SaleAssociateExtender()
        {
            SetIconHint("Sale");
        }

        protected override AssociateTableInfo SetJoin()
        {
            SaleTableInfo saleTable = (SaleTableInfo)(Parent.TableToExtend);
            AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();
            // Because this is always a left outer join, sales without an associate keep their row.
            RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(saleTable.AssociateId.Equal(associateTable.AssociateId)));
            return associateTable;
        }
    }

    public class SaleContactExtender : ContactExtenderBase
    {
        public SaleContactExtender(ContactExtenderBase.Features features) : base(features)
        {
        }

        public SaleContactExtender():base(ContactExtenderBase.Features.Shallow)
        {
        }

        protected override ContactTableInfo SetJoin()
        {
            // The contact table info is also stored as RootQuery.ShadowContactTableInfo, so the
            // root query holds this same instance.
            ContactTableInfo contactTable = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();

            SaleTableInfo saleTable = (SaleTableInfo)(Parent.TableToExtend);
            // Because this is always a left outer join, sales without a contact keep their row.
            RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(saleTable.ContactId.Equal(contactTable.ContactId)));

            return contactTable;
        }
    }

    public class QuoteSaleExtender : SaleExtenderBase
    {
        /// <summary>
        /// If any of DynamicSelection, Find or Selection is set, the sale part uses
        /// FindOrSelection. Otherwise, for example with None, it gets All.
        /// </summary>
        public QuoteSaleExtender(QuoteExtenderBase.Features features) 
            : base(features.HasFlag(QuoteExtenderBase.Features.DynamicSelection) || features.HasFlag(QuoteExtenderBase.Features.Find) || features.HasFlag(QuoteExtenderBase.Features.Selection) 
                ? SaleExtenderBase.Features.FindOrSelection : SaleExtenderBase.Features.All)
        {
            if (features.HasFlag(QuoteExtenderBase.Features.Selection) || features.HasFlag(QuoteExtenderBase.Features.DynamicSelection) || features.HasFlag(QuoteExtenderBase.Features.Find))
            {
                // The project provider is added only for those search-style features, and only
                // when a principal exists and holds the zenretix.project license.
                if (SoContext.CurrentPrincipal?.HasLicense("zenretix.project") ?? false)
                {
                    AddAndInitializeExtensionProvider(new SaleProjectExtender(), "project", "[SR_SINGULAR_PROJECT]");
                }
            }
        }

        protected override SaleTableInfo SetJoin()
        {
            SaleTableInfo saleTable = TablesInfo.GetSaleTableInfo();

            // The parent must extend the quote table, and the sale is joined on the quote's
            // SaleId.
            QuoteTableInfo quoteTable = (QuoteTableInfo)(Parent.TableToExtend);
            SetLeftOuterOrInnerJoin(quoteTable.SaleId.Equal(saleTable.SaleId));

            return saleTable;
        }
    }
}
