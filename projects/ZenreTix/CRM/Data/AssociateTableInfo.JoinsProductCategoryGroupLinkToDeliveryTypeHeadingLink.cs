/*
 * Builds ready-made left outer join descriptions for the associate table, one per read-only
 * property, each linking this table's AssociateId column to an associate-reference column on
 * another table. Every getter asks TablesInfo for the target table's info object and takes one of
 * its columns. It then builds an equality condition with AssociateId.Equal and wraps that
 * condition in a TargetedLeftOuterJoin typed by the target table. Most target tables appear twice,
 * once matching RegisteredAssociateId and once matching UpdatedAssociateId, while
 * ErpConnectionAccess adds a third join on its own AssociateId. The getters assign no fields, so
 * they can be read in any order and as often as needed.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    public partial class AssociateTableInfo : TableInfo
    {
        /// <summary>
        /// A new join object is built on every read, so two reads of the same property give two
        /// separate instances; keep the returned value if the same instance is needed later. The
        /// condition puts this table's AssociateId on the left of Equal and the target table's
        /// column on the right.
        /// </summary>
        public TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo>        LeftOuterJoin_ProductCategoryGroupLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductCategoryGroupLinkTableInfo().RegisteredAssociateId)); } }
        /// <summary>
        /// Differs from the property above only in the target column, UpdatedAssociateId instead of
        /// RegisteredAssociateId. Example: an associate with AssociateId 7 matches a
        /// ProductCategoryGroupLink row whose UpdatedAssociateId is 7, whatever that row's
        /// RegisteredAssociateId holds.
        /// </summary>
        public TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo>        LeftOuterJoin_ProductCategoryGroupLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductCategoryGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductCategoryGroupLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// Heading link tables get the same two-column treatment as the group link tables. The type
        /// argument ProductCategoryHeadingLinkTableInfo types the join by its target table, so
        /// callers receive a join bound to that table's info type.
        /// </summary>
        public TargetedLeftOuterJoin<ProductCategoryHeadingLinkTableInfo>      LeftOuterJoin_ProductCategoryHeadingLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductCategoryHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductCategoryHeadingLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ProductCategoryHeadingLinkTableInfo>      LeftOuterJoin_ProductCategoryHeadingLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductCategoryHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductCategoryHeadingLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// In SQL terms a left outer join keeps each row of its left side and fills the right
        /// side's columns with nulls where the condition finds no match. With the associate table
        /// on the left, an associate with AssociateId 5 that matches no ProductFamily row still
        /// appears once, with null family columns. One that matches three rows appears three times.
        /// </summary>
        public TargetedLeftOuterJoin<ProductFamilyTableInfo>                    LeftOuterJoin_ProductFamily_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductFamilyTableInfo>(AssociateId.Equal(TablesInfo.GetProductFamilyTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ProductFamilyTableInfo>                    LeftOuterJoin_ProductFamily_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductFamilyTableInfo>(AssociateId.Equal(TablesInfo.GetProductFamilyTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// Each property names its target table twice, in the type argument and in the TablesInfo
        /// getter. A copied line must change both, because nothing in this file checks that they
        /// refer to the same table.
        /// </summary>
        public TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo>          LeftOuterJoin_ProductFamilyGroupLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductFamilyGroupLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo>          LeftOuterJoin_ProductFamilyGroupLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductFamilyGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductFamilyGroupLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// TablesInfo.GetProductFamilyHeadingLinkTableInfo() is called again on every read. Whether
        /// it returns a shared or a fresh table info object is decided by TablesInfo, not by this
        /// getter.
        /// </summary>
        public TargetedLeftOuterJoin<ProductFamilyHeadingLinkTableInfo>        LeftOuterJoin_ProductFamilyHeadingLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductFamilyHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductFamilyHeadingLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ProductFamilyHeadingLinkTableInfo>        LeftOuterJoin_ProductFamilyHeadingLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductFamilyHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductFamilyHeadingLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// Property names follow LeftOuterJoin_, then the target table, then the target column.
        /// Callers pick a join by choosing which target column should equal AssociateId, and the
        /// ProductType pair keeps that pattern.
        /// </summary>
        public TargetedLeftOuterJoin<ProductTypeTableInfo>                      LeftOuterJoin_ProductType_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductTypeTableInfo>(AssociateId.Equal(TablesInfo.GetProductTypeTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ProductTypeTableInfo>                      LeftOuterJoin_ProductType_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductTypeTableInfo>(AssociateId.Equal(TablesInfo.GetProductTypeTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// Group link tables expose the same RegisteredAssociateId and UpdatedAssociateId columns
        /// as their base tables, so ProductTypeGroupLink is joined exactly like ProductType.
        /// </summary>
        public TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo>            LeftOuterJoin_ProductTypeGroupLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductTypeGroupLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo>            LeftOuterJoin_ProductTypeGroupLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductTypeGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductTypeGroupLinkTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<ProductTypeHeadingLinkTableInfo>          LeftOuterJoin_ProductTypeHeadingLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ProductTypeHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductTypeHeadingLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ProductTypeHeadingLinkTableInfo>          LeftOuterJoin_ProductTypeHeadingLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ProductTypeHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetProductTypeHeadingLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// The ERP tables from here on use the same registered and updated pair as the product
        /// tables. The ErpConnector joins are built exactly like the ones above, and only the
        /// target table differs.
        /// </summary>
        public TargetedLeftOuterJoin<ErpConnectorTableInfo>                     LeftOuterJoin_ErpConnector_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectorTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectorTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpConnectorTableInfo>                     LeftOuterJoin_ErpConnector_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectorTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectorTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// ErpConnection gets its own pair, separate from ErpConnector. Choosing the wrong property
        /// of similar name silently joins a different table, since both build a condition against
        /// AssociateId.
        /// </summary>
        public TargetedLeftOuterJoin<ErpConnectionTableInfo>                    LeftOuterJoin_ErpConnection_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectionTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectionTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpConnectionTableInfo>                    LeftOuterJoin_ErpConnection_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectionTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectionTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<ErpConnectionActorTypeTableInfo>           LeftOuterJoin_ErpConnectionActorType_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectionActorTypeTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectionActorTypeTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpConnectionActorTypeTableInfo>           LeftOuterJoin_ErpConnectionActorType_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectionActorTypeTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectionActorTypeTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// ErpConnectionAccess is the one target here with a third join. Besides the registered and
        /// updated columns it has its own AssociateId column, and this property matches the two
        /// AssociateId columns directly. Example: access rows with AssociateId 12 attach to the
        /// associate whose AssociateId is 12, independent of the values in their registered or
        /// updated columns.
        /// </summary>
        public TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>              LeftOuterJoin_ErpConnectionAccess_AssociateId { get { return new TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectionAccessTableInfo().AssociateId)); } }
        /// <summary>
        /// Targets the same ErpConnectionAccess table as the join above but a different column.
        /// Choosing between the three properties decides which associate column of the access row
        /// the query follows.
        /// </summary>
        public TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>              LeftOuterJoin_ErpConnectionAccess_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectionAccessTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>              LeftOuterJoin_ErpConnectionAccess_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpConnectionAccessTableInfo>(AssociateId.Equal(TablesInfo.GetErpConnectionAccessTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// ConnectionConfigField follows the standard pair. Its registered join matches AssociateId
        /// against ConnectionConfigField.RegisteredAssociateId, and the updated one matches against
        /// UpdatedAssociateId.
        /// </summary>
        public TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo>            LeftOuterJoin_ConnectionConfigField_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo>(AssociateId.Equal(TablesInfo.GetConnectionConfigFieldTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo>            LeftOuterJoin_ConnectionConfigField_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ConnectionConfigFieldTableInfo>(AssociateId.Equal(TablesInfo.GetConnectionConfigFieldTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// ErpInternalKey and ErpExternalKey are separate tables with separate join pairs. A query
        /// needing both reads one property from each.
        /// </summary>
        public TargetedLeftOuterJoin<ErpInternalKeyTableInfo>                   LeftOuterJoin_ErpInternalKey_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpInternalKeyTableInfo>(AssociateId.Equal(TablesInfo.GetErpInternalKeyTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpInternalKeyTableInfo>                   LeftOuterJoin_ErpInternalKey_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpInternalKeyTableInfo>(AssociateId.Equal(TablesInfo.GetErpInternalKeyTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<ErpExternalKeyTableInfo>                   LeftOuterJoin_ErpExternalKey_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpExternalKeyTableInfo>(AssociateId.Equal(TablesInfo.GetErpExternalKeyTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpExternalKeyTableInfo>                   LeftOuterJoin_ErpExternalKey_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpExternalKeyTableInfo>(AssociateId.Equal(TablesInfo.GetErpExternalKeyTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// The ErpListItemMapping joins compare AssociateId with the mapping table's registered or
        /// updated column. As with every join here, the comparison is an equality, so only exact
        /// matches pair rows.
        /// </summary>
        public TargetedLeftOuterJoin<ErpListItemMappingTableInfo>               LeftOuterJoin_ErpListItemMapping_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpListItemMappingTableInfo>(AssociateId.Equal(TablesInfo.GetErpListItemMappingTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpListItemMappingTableInfo>               LeftOuterJoin_ErpListItemMapping_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpListItemMappingTableInfo>(AssociateId.Equal(TablesInfo.GetErpListItemMappingTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<ErpFieldTableInfo>                         LeftOuterJoin_ErpField_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpFieldTableInfo>(AssociateId.Equal(TablesInfo.GetErpFieldTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpFieldTableInfo>                         LeftOuterJoin_ErpField_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpFieldTableInfo>(AssociateId.Equal(TablesInfo.GetErpFieldTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// With UpdatedAssociateId on the next line, a query can reach ErpSyncLog rows by either
        /// column. Under left outer semantics, an associate linked through neither column still
        /// keeps its own row.
        /// </summary>
        public TargetedLeftOuterJoin<ErpSyncLogTableInfo>                       LeftOuterJoin_ErpSyncLog_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<ErpSyncLogTableInfo>(AssociateId.Equal(TablesInfo.GetErpSyncLogTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<ErpSyncLogTableInfo>                       LeftOuterJoin_ErpSyncLog_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<ErpSyncLogTableInfo>(AssociateId.Equal(TablesInfo.GetErpSyncLogTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// Payment and delivery tables each come as a base table plus GroupLink and HeadingLink
        /// tables. Each of them in this file gets the registered and updated pair, except
        /// DeliveryTypeHeadingLink, whose only join here is on RegisteredAssociateId.
        /// </summary>
        public TargetedLeftOuterJoin<PaymentTermsTableInfo>                     LeftOuterJoin_PaymentTerms_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<PaymentTermsTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTermsTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTermsTableInfo>                     LeftOuterJoin_PaymentTerms_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<PaymentTermsTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTermsTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo>            LeftOuterJoin_PaymentTermsGroupLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTermsGroupLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo>            LeftOuterJoin_PaymentTermsGroupLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<PaymentTermsGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTermsGroupLinkTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTermsHeadingLinkTableInfo>          LeftOuterJoin_PaymentTermsHeadingLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<PaymentTermsHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTermsHeadingLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTermsHeadingLinkTableInfo>          LeftOuterJoin_PaymentTermsHeadingLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<PaymentTermsHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTermsHeadingLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// PaymentType is a different table from PaymentTerms, and its join is typed by
        /// PaymentTypeTableInfo. The returned object exposes the PaymentType target, not
        /// PaymentTerms.
        /// </summary>
        public TargetedLeftOuterJoin<PaymentTypeTableInfo>                      LeftOuterJoin_PaymentType_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<PaymentTypeTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTypeTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTypeTableInfo>                      LeftOuterJoin_PaymentType_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<PaymentTypeTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTypeTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo>             LeftOuterJoin_PaymentTypeGroupLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTypeGroupLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo>             LeftOuterJoin_PaymentTypeGroupLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<PaymentTypeGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTypeGroupLinkTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTypeHeadingLinkTableInfo>           LeftOuterJoin_PaymentTypeHeadingLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<PaymentTypeHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTypeHeadingLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<PaymentTypeHeadingLinkTableInfo>           LeftOuterJoin_PaymentTypeHeadingLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<PaymentTypeHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetPaymentTypeHeadingLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// The DeliveryTerms joins match AssociateId against DeliveryTerms.RegisteredAssociateId or
        /// UpdatedAssociateId, in the same direction as every other condition in this file.
        /// </summary>
        public TargetedLeftOuterJoin<DeliveryTermsTableInfo>                    LeftOuterJoin_DeliveryTerms_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTermsTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTermsTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTermsTableInfo>                    LeftOuterJoin_DeliveryTerms_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTermsTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTermsTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo>           LeftOuterJoin_DeliveryTermsGroupLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTermsGroupLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo>           LeftOuterJoin_DeliveryTermsGroupLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTermsGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTermsGroupLinkTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTermsHeadingLinkTableInfo>         LeftOuterJoin_DeliveryTermsHeadingLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTermsHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTermsHeadingLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTermsHeadingLinkTableInfo>         LeftOuterJoin_DeliveryTermsHeadingLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTermsHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTermsHeadingLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// The DeliveryType pair is built the same way, with DeliveryTypeTableInfo as both the type
        /// argument and the table whose column is compared.
        /// </summary>
        public TargetedLeftOuterJoin<DeliveryTypeTableInfo>                     LeftOuterJoin_DeliveryType_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTypeTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTypeTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTypeTableInfo>                     LeftOuterJoin_DeliveryType_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTypeTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTypeTableInfo().UpdatedAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo>            LeftOuterJoin_DeliveryTypeGroupLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTypeGroupLinkTableInfo().RegisteredAssociateId)); } }
        public TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo>            LeftOuterJoin_DeliveryTypeGroupLink_UpdatedAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTypeGroupLinkTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTypeGroupLinkTableInfo().UpdatedAssociateId)); } }
        /// <summary>
        /// This getter takes no arguments and assigns no fields, like every getter in this file.
        /// Reading it repeatedly, or in any order with the others, changes nothing stored on this
        /// object.
        /// </summary>
        public TargetedLeftOuterJoin<DeliveryTypeHeadingLinkTableInfo>          LeftOuterJoin_DeliveryTypeHeadingLink_RegisteredAssociateId { get { return new TargetedLeftOuterJoin<DeliveryTypeHeadingLinkTableInfo>(AssociateId.Equal(TablesInfo.GetDeliveryTypeHeadingLinkTableInfo().RegisteredAssociateId)); } }
    }
}
