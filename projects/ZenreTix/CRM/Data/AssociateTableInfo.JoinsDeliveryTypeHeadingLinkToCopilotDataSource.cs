/*
 * Gives the associate table a set of ready-made left outer join descriptions, one per property,
 * each linking this table's AssociateId to one column of another table. Every getter first asks
 * the shared TablesInfo for the target table's description. It then builds an equality condition
 * with Equal, putting this table's AssociateId on the left and the chosen target column on the
 * right. Finally it wraps that condition in a new TargetedLeftOuterJoin typed by the target table.
 * Most targets come in pairs, one matching the column that records who registered a row and one
 * matching who last updated it, while a few match a plain AssociateId or RegisteredBy column. The
 * getters keep no state of their own, so they can be read in any order and as often as needed.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL; 
 
namespace ZenreTix.CRM.Data; 
 
public partial class AssociateTableInfo : TableInfo 
{ 
    /// <summary>
    /// Matches DeliveryTypeHeadingLink rows whose UpdatedAssociateId holds this associate's id;
    /// this target gets only the updated match here, with no registered counterpart in this set.
    /// </summary>
    public TargetedLeftOuterJoin<DeliveryTypeHeadingLinkTableInfo> LeftOuterJoin_DeliveryTypeHeadingLink_UpdatedAssociateId 
    { 
        // Each read runs the body again and calls new, so two reads of the same property give two
        // separate join objects rather than one shared instance.
        get 
        { 
            // The target description is fetched from TablesInfo inside the getter rather than held
            // in a field, so this class keeps nothing about the target table between reads.
            var x = TablesInfo.GetDeliveryTypeHeadingLinkTableInfo(); 
            // One associate id can sit in the updated column of many rows, so the joined result
            // can repeat the associate once per match. For example, an associate who last updated
            // three heading links yields three joined rows.
            return new TargetedLeftOuterJoin<DeliveryTypeHeadingLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// First of a pair on PriceUnit: this one matches the registering associate, and the next
    /// matches the updating associate. The two differ only in the column handed to Equal.
    /// </summary>
    public TargetedLeftOuterJoin<PriceUnitTableInfo> LeftOuterJoin_PriceUnit_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetPriceUnitTableInfo(); 
            // Both stamp columns live on the same target type, so swapping RegisteredAssociateId
            // for UpdatedAssociateId here would still compile yet quietly change which rows match.
            return new TargetedLeftOuterJoin<PriceUnitTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Using this join and the registered one in the same query brings PriceUnit in twice, once per
    /// column. A row registered and updated by the same associate then matches through both.
    /// </summary>
    public TargetedLeftOuterJoin<PriceUnitTableInfo> LeftOuterJoin_PriceUnit_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetPriceUnitTableInfo(); 
            // The type argument has to name the table fetched just above, because the constructor
            // receives only the condition and nothing in these lines ties the two together.
            return new TargetedLeftOuterJoin<PriceUnitTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// The group-link and heading-link tables for price units follow the same registered and
    /// updated pattern as PriceUnit, each with its own type argument and TablesInfo getter.
    /// </summary>
    public TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo> LeftOuterJoin_PriceUnitGroupLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetPriceUnitGroupLinkTableInfo(); 
            // As in every property here, the left side of Equal is this table's AssociateId; only
            // the right-hand column and the target table change from one property to the next.
            return new TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated counterpart of the join above; it is kept as a separate property so a caller can
    /// choose which stamp to follow without passing a column in.
    /// </summary>
    public TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo> LeftOuterJoin_PriceUnitGroupLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetPriceUnitGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<PriceUnitGroupLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on the price-unit heading links, built the same way as the group-link pair
    /// above.
    /// </summary>
    public TargetedLeftOuterJoin<PriceUnitHeadingLinkTableInfo> LeftOuterJoin_PriceUnitHeadingLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetPriceUnitHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<PriceUnitHeadingLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on the price-unit heading links; as elsewhere, the registered and updated pair
    /// are independent getters, and reading one has no effect on the other.
    /// </summary>
    public TargetedLeftOuterJoin<PriceUnitHeadingLinkTableInfo> LeftOuterJoin_PriceUnitHeadingLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetPriceUnitHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<PriceUnitHeadingLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Subscription units repeat the price-unit layout: a base table plus group-link and
    /// heading-link tables, each joined once on the registered column and once on the updated
    /// column.
    /// </summary>
    public TargetedLeftOuterJoin<SubscriptionUnitTableInfo> LeftOuterJoin_SubscriptionUnit_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSubscriptionUnitTableInfo(); 
            return new TargetedLeftOuterJoin<SubscriptionUnitTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match for subscription units. An associate who registered a row but never updated it
    /// matches through the registered join only.
    /// </summary>
    public TargetedLeftOuterJoin<SubscriptionUnitTableInfo> LeftOuterJoin_SubscriptionUnit_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSubscriptionUnitTableInfo(); 
            return new TargetedLeftOuterJoin<SubscriptionUnitTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on the subscription-unit group links.
    /// </summary>
    public TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo> LeftOuterJoin_SubscriptionUnitGroupLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSubscriptionUnitGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on the subscription-unit group links.
    /// </summary>
    public TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo> LeftOuterJoin_SubscriptionUnitGroupLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSubscriptionUnitGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<SubscriptionUnitGroupLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on the subscription-unit heading links.
    /// </summary>
    public TargetedLeftOuterJoin<SubscriptionUnitHeadingLinkTableInfo> LeftOuterJoin_SubscriptionUnitHeadingLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<SubscriptionUnitHeadingLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on the subscription-unit heading links, closing the subscription-unit set.
    /// </summary>
    public TargetedLeftOuterJoin<SubscriptionUnitHeadingLinkTableInfo> LeftOuterJoin_SubscriptionUnitHeadingLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<SubscriptionUnitHeadingLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Quote line configuration rows carry both stamp columns, so they get the usual registered and
    /// updated pair.
    /// </summary>
    public TargetedLeftOuterJoin<QuoteLineConfigurationTableInfo> LeftOuterJoin_QuoteLineConfiguration_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetQuoteLineConfigurationTableInfo(); 
            // Equal builds the condition from column descriptions, not values, so no particular
            // associate id is fixed here. The match applies row by row once the join is used in a
            // query.
            return new TargetedLeftOuterJoin<QuoteLineConfigurationTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on quote line configurations.
    /// </summary>
    public TargetedLeftOuterJoin<QuoteLineConfigurationTableInfo> LeftOuterJoin_QuoteLineConfiguration_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetQuoteLineConfigurationTableInfo(); 
            return new TargetedLeftOuterJoin<QuoteLineConfigurationTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on sale-type quote attachments; quote version attachments below follow the
    /// same pattern.
    /// </summary>
    public TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo> LeftOuterJoin_SaleTypeQuoteAttachment_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSaleTypeQuoteAttachmentTableInfo(); 
            return new TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on sale-type quote attachments.
    /// </summary>
    public TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo> LeftOuterJoin_SaleTypeQuoteAttachment_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSaleTypeQuoteAttachmentTableInfo(); 
            return new TargetedLeftOuterJoin<SaleTypeQuoteAttachmentTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on quote version attachments.
    /// </summary>
    public TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo> LeftOuterJoin_QuoteVersionAttachment_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetQuoteVersionAttachmentTableInfo(); 
            return new TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on quote version attachments.
    /// </summary>
    public TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo> LeftOuterJoin_QuoteVersionAttachment_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetQuoteVersionAttachmentTableInfo(); 
            return new TargetedLeftOuterJoin<QuoteVersionAttachmentTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on resource overrides.
    /// </summary>
    public TargetedLeftOuterJoin<ResourceOverrideTableInfo> LeftOuterJoin_ResourceOverride_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetResourceOverrideTableInfo(); 
            return new TargetedLeftOuterJoin<ResourceOverrideTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on resource overrides.
    /// </summary>
    public TargetedLeftOuterJoin<ResourceOverrideTableInfo> LeftOuterJoin_ResourceOverride_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetResourceOverrideTableInfo(); 
            return new TargetedLeftOuterJoin<ResourceOverrideTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on ERP configuration rows.
    /// </summary>
    public TargetedLeftOuterJoin<ErpConfigurationTableInfo> LeftOuterJoin_ErpConfiguration_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetErpConfigurationTableInfo(); 
            return new TargetedLeftOuterJoin<ErpConfigurationTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on ERP configuration rows.
    /// </summary>
    public TargetedLeftOuterJoin<ErpConfigurationTableInfo> LeftOuterJoin_ErpConfiguration_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetErpConfigurationTableInfo(); 
            return new TargetedLeftOuterJoin<ErpConfigurationTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on EjCategoryGroupLink rows.
    /// </summary>
    public TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo> LeftOuterJoin_EjCategoryGroupLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetEjCategoryGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on EjCategoryGroupLink rows.
    /// </summary>
    public TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo> LeftOuterJoin_EjCategoryGroupLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetEjCategoryGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<EjCategoryGroupLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Favourite is matched on its own AssociateId column rather than a stamp column. It therefore
    /// finds rows whose AssociateId equals this associate's id, whoever created them.
    /// </summary>
    public TargetedLeftOuterJoin<FavouriteTableInfo> LeftOuterJoin_Favourite_AssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetFavouriteTableInfo(); 
            // Both sides of this comparison are named AssociateId but belong to different tables.
            // The left operand is this table's column, and the right is read from the Favourite
            // description x.
            return new TargetedLeftOuterJoin<FavouriteTableInfo>(AssociateId.Equal(x.AssociateId)); 
        } 
    } 
    /// <summary>
    /// On Favourite the creator column is named RegisteredBy rather than RegisteredAssociateId, and
    /// the property name follows that column.
    /// </summary>
    public TargetedLeftOuterJoin<FavouriteTableInfo> LeftOuterJoin_Favourite_RegisteredBy 
    { 
        get 
        { 
            var x = TablesInfo.GetFavouriteTableInfo(); 
            // If an associate both owns and created the same favourite, that row matches through
            // this join and the AssociateId join above alike.
            return new TargetedLeftOuterJoin<FavouriteTableInfo>(AssociateId.Equal(x.RegisteredBy)); 
        } 
    } 
    /// <summary>
    /// Registered match on SaintConfiguration rows.
    /// </summary>
    public TargetedLeftOuterJoin<SaintConfigurationTableInfo> LeftOuterJoin_SaintConfiguration_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSaintConfigurationTableInfo(); 
            return new TargetedLeftOuterJoin<SaintConfigurationTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on SaintConfiguration rows.
    /// </summary>
    public TargetedLeftOuterJoin<SaintConfigurationTableInfo> LeftOuterJoin_SaintConfiguration_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetSaintConfigurationTableInfo(); 
            return new TargetedLeftOuterJoin<SaintConfigurationTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Tags follow the three-table layout seen for price and subscription units: base, group link
    /// and heading link, each with a registered and an updated join.
    /// </summary>
    public TargetedLeftOuterJoin<TagsTableInfo> LeftOuterJoin_Tags_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTagsTableInfo(); 
            return new TargetedLeftOuterJoin<TagsTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on tags.
    /// </summary>
    public TargetedLeftOuterJoin<TagsTableInfo> LeftOuterJoin_Tags_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTagsTableInfo(); 
            return new TargetedLeftOuterJoin<TagsTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on tag group links.
    /// </summary>
    public TargetedLeftOuterJoin<TagsGroupLinkTableInfo> LeftOuterJoin_TagsGroupLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTagsGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TagsGroupLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on tag group links.
    /// </summary>
    public TargetedLeftOuterJoin<TagsGroupLinkTableInfo> LeftOuterJoin_TagsGroupLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTagsGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TagsGroupLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on tag heading links.
    /// </summary>
    public TargetedLeftOuterJoin<TagsHeadingLinkTableInfo> LeftOuterJoin_TagsHeadingLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTagsHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TagsHeadingLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on tag heading links.
    /// </summary>
    public TargetedLeftOuterJoin<TagsHeadingLinkTableInfo> LeftOuterJoin_TagsHeadingLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTagsHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TagsHeadingLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// AiChatTurn gets only the AssociateId match; no registered or updated join is built for it in
    /// this set.
    /// </summary>
    public TargetedLeftOuterJoin<AiChatTurnTableInfo> LeftOuterJoin_AiChatTurn_AssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetAiChatTurnTableInfo(); 
            return new TargetedLeftOuterJoin<AiChatTurnTableInfo>(AssociateId.Equal(x.AssociateId)); 
        } 
    } 
    /// <summary>
    /// QuickReply is the only target here with three joins: its own AssociateId column plus the
    /// registered and updated stamps. All three compare against the same AssociateId on this side.
    /// </summary>
    public TargetedLeftOuterJoin<QuickReplyTableInfo> LeftOuterJoin_QuickReply_AssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetQuickReplyTableInfo(); 
            return new TargetedLeftOuterJoin<QuickReplyTableInfo>(AssociateId.Equal(x.AssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on QuickReply. This can pick up different rows from the AssociateId join
    /// above, because the two columns need not hold the same id.
    /// </summary>
    public TargetedLeftOuterJoin<QuickReplyTableInfo> LeftOuterJoin_QuickReply_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetQuickReplyTableInfo(); 
            return new TargetedLeftOuterJoin<QuickReplyTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on QuickReply, the last of its three joins.
    /// </summary>
    public TargetedLeftOuterJoin<QuickReplyTableInfo> LeftOuterJoin_QuickReply_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetQuickReplyTableInfo(); 
            return new TargetedLeftOuterJoin<QuickReplyTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on configurable screen deltas; the applies-to table below follows the same
    /// pair pattern.
    /// </summary>
    public TargetedLeftOuterJoin<ConfigurableScreenDeltaTableInfo> LeftOuterJoin_ConfigurableScreenDelta_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConfigurableScreenDeltaTableInfo(); 
            return new TargetedLeftOuterJoin<ConfigurableScreenDeltaTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on configurable screen deltas.
    /// </summary>
    public TargetedLeftOuterJoin<ConfigurableScreenDeltaTableInfo> LeftOuterJoin_ConfigurableScreenDelta_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConfigurableScreenDeltaTableInfo(); 
            return new TargetedLeftOuterJoin<ConfigurableScreenDeltaTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on ConfigurableScreenAppliesTo rows.
    /// </summary>
    public TargetedLeftOuterJoin<ConfigurableScreenAppliesToTableInfo> LeftOuterJoin_ConfigurableScreenAppliesTo_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConfigurableScreenAppliesToTableInfo(); 
            return new TargetedLeftOuterJoin<ConfigurableScreenAppliesToTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on ConfigurableScreenAppliesTo rows.
    /// </summary>
    public TargetedLeftOuterJoin<ConfigurableScreenAppliesToTableInfo> LeftOuterJoin_ConfigurableScreenAppliesTo_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConfigurableScreenAppliesToTableInfo(); 
            return new TargetedLeftOuterJoin<ConfigurableScreenAppliesToTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Task menus again use the base, group-link and heading-link layout, with one join per stamp
    /// column.
    /// </summary>
    public TargetedLeftOuterJoin<TaskMenuTableInfo> LeftOuterJoin_TaskMenu_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTaskMenuTableInfo(); 
            return new TargetedLeftOuterJoin<TaskMenuTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on task menus.
    /// </summary>
    public TargetedLeftOuterJoin<TaskMenuTableInfo> LeftOuterJoin_TaskMenu_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTaskMenuTableInfo(); 
            return new TargetedLeftOuterJoin<TaskMenuTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on task menu group links.
    /// </summary>
    public TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo> LeftOuterJoin_TaskMenuGroupLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTaskMenuGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on task menu group links.
    /// </summary>
    public TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo> LeftOuterJoin_TaskMenuGroupLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTaskMenuGroupLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TaskMenuGroupLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on task menu heading links.
    /// </summary>
    public TargetedLeftOuterJoin<TaskMenuHeadingLinkTableInfo> LeftOuterJoin_TaskMenuHeadingLink_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTaskMenuHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TaskMenuHeadingLinkTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on task menu heading links.
    /// </summary>
    public TargetedLeftOuterJoin<TaskMenuHeadingLinkTableInfo> LeftOuterJoin_TaskMenuHeadingLink_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetTaskMenuHeadingLinkTableInfo(); 
            return new TargetedLeftOuterJoin<TaskMenuHeadingLinkTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Consent purpose, legal base, consent source and consent person each get the same registered
    /// and updated pair.
    /// </summary>
    public TargetedLeftOuterJoin<ConsentPurposeTableInfo> LeftOuterJoin_ConsentPurpose_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConsentPurposeTableInfo(); 
            return new TargetedLeftOuterJoin<ConsentPurposeTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on consent purposes.
    /// </summary>
    public TargetedLeftOuterJoin<ConsentPurposeTableInfo> LeftOuterJoin_ConsentPurpose_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConsentPurposeTableInfo(); 
            return new TargetedLeftOuterJoin<ConsentPurposeTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on legal bases.
    /// </summary>
    public TargetedLeftOuterJoin<LegalBaseTableInfo> LeftOuterJoin_LegalBase_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetLegalBaseTableInfo(); 
            return new TargetedLeftOuterJoin<LegalBaseTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on legal bases.
    /// </summary>
    public TargetedLeftOuterJoin<LegalBaseTableInfo> LeftOuterJoin_LegalBase_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetLegalBaseTableInfo(); 
            return new TargetedLeftOuterJoin<LegalBaseTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on consent sources.
    /// </summary>
    public TargetedLeftOuterJoin<ConsentSourceTableInfo> LeftOuterJoin_ConsentSource_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConsentSourceTableInfo(); 
            return new TargetedLeftOuterJoin<ConsentSourceTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on consent sources.
    /// </summary>
    public TargetedLeftOuterJoin<ConsentSourceTableInfo> LeftOuterJoin_ConsentSource_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConsentSourceTableInfo(); 
            return new TargetedLeftOuterJoin<ConsentSourceTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on consent person rows.
    /// </summary>
    public TargetedLeftOuterJoin<ConsentPersonTableInfo> LeftOuterJoin_ConsentPerson_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConsentPersonTableInfo(); 
            return new TargetedLeftOuterJoin<ConsentPersonTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on consent person rows.
    /// </summary>
    public TargetedLeftOuterJoin<ConsentPersonTableInfo> LeftOuterJoin_ConsentPerson_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetConsentPersonTableInfo(); 
            return new TargetedLeftOuterJoin<ConsentPersonTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Registered match on category families.
    /// </summary>
    public TargetedLeftOuterJoin<CategoryFamilyTableInfo> LeftOuterJoin_CategoryFamily_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetCategoryFamilyTableInfo(); 
            return new TargetedLeftOuterJoin<CategoryFamilyTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on category families.
    /// </summary>
    public TargetedLeftOuterJoin<CategoryFamilyTableInfo> LeftOuterJoin_CategoryFamily_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetCategoryFamilyTableInfo(); 
            return new TargetedLeftOuterJoin<CategoryFamilyTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// Copilot rows get the usual pair. CopilotDataSource, which follows, is a separate table with
    /// its own description and getter on TablesInfo.
    /// </summary>
    public TargetedLeftOuterJoin<CopilotTableInfo> LeftOuterJoin_Copilot_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetCopilotTableInfo(); 
            return new TargetedLeftOuterJoin<CopilotTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
    /// <summary>
    /// Updated match on Copilot rows.
    /// </summary>
    public TargetedLeftOuterJoin<CopilotTableInfo> LeftOuterJoin_Copilot_UpdatedAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetCopilotTableInfo(); 
            return new TargetedLeftOuterJoin<CopilotTableInfo>(AssociateId.Equal(x.UpdatedAssociateId)); 
        } 
    } 
    /// <summary>
    /// The last join matches CopilotDataSource rows on RegisteredAssociateId alone; it is the only
    /// join built for that table in this set.
    /// </summary>
    public TargetedLeftOuterJoin<CopilotDataSourceTableInfo> LeftOuterJoin_CopilotDataSource_RegisteredAssociateId 
    { 
        get 
        { 
            var x = TablesInfo.GetCopilotDataSourceTableInfo(); 
            return new TargetedLeftOuterJoin<CopilotDataSourceTableInfo>(AssociateId.Equal(x.RegisteredAssociateId)); 
        } 
    } 
} 
