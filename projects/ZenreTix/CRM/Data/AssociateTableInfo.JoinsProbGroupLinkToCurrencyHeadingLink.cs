/*
 * Provides ready-made left outer join descriptions from the associate table to many other tables,
 * one for each pairing of a target table with an associate column. Each property builds a
 * TargetedLeftOuterJoin whose type argument is the target table info. Its condition pairs this
 * table's AssociateId with either the target's RegisteredAssociateId or its UpdatedAssociateId.
 * The target is fetched through a TablesInfo getter each time a property is read, and each read
 * constructs a new join object, so two reads never return the same instance. No state is kept, and
 * the properties can be read in any order.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
  public partial class AssociateTableInfo : TableInfo
  {
    /// <summary>
    /// Matches this AssociateId to the updating associate of a prob group link row. The target
    /// table info is fetched through TablesInfo at the moment of reading, not when this object is
    /// built.
    /// </summary>
    public TargetedLeftOuterJoin<ProbGroupLinkTableInfo> LeftOuterJoin_ProbGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ProbGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProbGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Targets the same heading link table as the next property but joins on the registering
    /// column. Choose between the pair by which of the two associate columns the query needs.
    /// </summary>
    public TargetedLeftOuterJoin<ProbHeadingLinkTableInfo> LeftOuterJoin_ProbHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ProbHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProbHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Reading both this and the previous property yields two separate join objects aimed at the
    /// same heading link table.
    /// </summary>
    public TargetedLeftOuterJoin<ProbHeadingLinkTableInfo> LeftOuterJoin_ProbHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ProbHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProbHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Worked case: reading this gives a join typed ProjTypeTableInfo with the condition
    /// AssociateId Equal ProjType.RegisteredAssociateId. The type argument and the getter name the
    /// same table, and every property here keeps them in step.
    /// </summary>
    public TargetedLeftOuterJoin<ProjTypeTableInfo> LeftOuterJoin_ProjType_RegisteredAssociateId => new TargetedLeftOuterJoin<ProjTypeTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjTypeTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Same project type target as above, keyed on the column for the associate who updated the
    /// row.
    /// </summary>
    public TargetedLeftOuterJoin<ProjTypeTableInfo> LeftOuterJoin_ProjType_UpdatedAssociateId => new TargetedLeftOuterJoin<ProjTypeTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjTypeTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Joins the project type group link table on its registering associate column. When editing,
    /// keep the generic argument, the getter and the property name pointing at one table.
    /// </summary>
    public TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo> LeftOuterJoin_ProjTypeGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjTypeGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Update-side counterpart of the group link join above. Only the target column differs between
    /// the two.
    /// </summary>
    public TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo> LeftOuterJoin_ProjTypeGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ProjTypeGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjTypeGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Joins heading links of project types on the registering associate, with AssociateId always
    /// on this table's side of the condition.
    /// </summary>
    public TargetedLeftOuterJoin<ProjTypeHeadingLinkTableInfo> LeftOuterJoin_ProjTypeHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ProjTypeHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjTypeHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Heading link join keyed on UpdatedAssociateId. Like every property in this class, it builds
    /// a new object each time it is read.
    /// </summary>
    public TargetedLeftOuterJoin<ProjTypeHeadingLinkTableInfo> LeftOuterJoin_ProjTypeHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ProjTypeHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjTypeHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Project status joined on the associate recorded as registering the status row.
    /// </summary>
    public TargetedLeftOuterJoin<ProjStatusTableInfo> LeftOuterJoin_ProjStatus_RegisteredAssociateId => new TargetedLeftOuterJoin<ProjStatusTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjStatusTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Project status joined on the associate recorded as updating it. This and the previous
    /// property form the usual pair.
    /// </summary>
    public TargetedLeftOuterJoin<ProjStatusTableInfo> LeftOuterJoin_ProjStatus_UpdatedAssociateId => new TargetedLeftOuterJoin<ProjStatusTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjStatusTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Status group link, registering side. The condition compares a single column on each table.
    /// </summary>
    public TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo> LeftOuterJoin_ProjStatusGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjStatusGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Status group link, updating side. It has the same shape as the registering join, with only
    /// the column swapped.
    /// </summary>
    public TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo> LeftOuterJoin_ProjStatusGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjStatusGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Heading links of project status matched on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ProjStatusHeadingLinkTableInfo> LeftOuterJoin_ProjStatusHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ProjStatusHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjStatusHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Heading links of project status matched on UpdatedAssociateId. The table info comes from
    /// TablesInfo on each read.
    /// </summary>
    public TargetedLeftOuterJoin<ProjStatusHeadingLinkTableInfo> LeftOuterJoin_ProjStatusHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ProjStatusHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetProjStatusHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Joins the PMembType table where its registering associate equals this AssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<PMembTypeTableInfo> LeftOuterJoin_PMembType_RegisteredAssociateId => new TargetedLeftOuterJoin<PMembTypeTableInfo>(this.AssociateId.Equal(TablesInfo.GetPMembTypeTableInfo().RegisteredAssociateId));

    /// <summary>
    /// PMembType join on the updating associate column.
    /// </summary>
    public TargetedLeftOuterJoin<PMembTypeTableInfo> LeftOuterJoin_PMembType_UpdatedAssociateId => new TargetedLeftOuterJoin<PMembTypeTableInfo>(this.AssociateId.Equal(TablesInfo.GetPMembTypeTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Group link table for PMembType, keyed on the registering associate.
    /// </summary>
    public TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo> LeftOuterJoin_PMembTypeGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetPMembTypeGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Group link table for PMembType, keyed on the updating associate.
    /// </summary>
    public TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo> LeftOuterJoin_PMembTypeGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<PMembTypeGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetPMembTypeGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// PMembType heading link rows matched through RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<PMembTypeHeadingLinkTableInfo> LeftOuterJoin_PMembTypeHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<PMembTypeHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetPMembTypeHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// PMembType heading link rows matched through UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<PMembTypeHeadingLinkTableInfo> LeftOuterJoin_PMembTypeHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<PMembTypeHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetPMembTypeHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Joins MrMrs where its registering associate equals this AssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<MrMrsTableInfo> LeftOuterJoin_MrMrs_RegisteredAssociateId => new TargetedLeftOuterJoin<MrMrsTableInfo>(this.AssociateId.Equal(TablesInfo.GetMrMrsTableInfo().RegisteredAssociateId));

    /// <summary>
    /// MrMrs join on the updating associate column.
    /// </summary>
    public TargetedLeftOuterJoin<MrMrsTableInfo> LeftOuterJoin_MrMrs_UpdatedAssociateId => new TargetedLeftOuterJoin<MrMrsTableInfo>(this.AssociateId.Equal(TablesInfo.GetMrMrsTableInfo().UpdatedAssociateId));

    /// <summary>
    /// MrMrs group link, registering side.
    /// </summary>
    public TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo> LeftOuterJoin_MrMrsGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetMrMrsGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// MrMrs group link, updating side. The condition again places AssociateId on this table's
    /// side.
    /// </summary>
    public TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo> LeftOuterJoin_MrMrsGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<MrMrsGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetMrMrsGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// MrMrs heading link matched on the registering associate.
    /// </summary>
    public TargetedLeftOuterJoin<MrMrsHeadingLinkTableInfo> LeftOuterJoin_MrMrsHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<MrMrsHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetMrMrsHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// MrMrs heading link matched on the updating associate.
    /// </summary>
    public TargetedLeftOuterJoin<MrMrsHeadingLinkTableInfo> LeftOuterJoin_MrMrsHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<MrMrsHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetMrMrsHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Credited rows joined where their registering associate is this associate.
    /// </summary>
    public TargetedLeftOuterJoin<CreditedTableInfo> LeftOuterJoin_Credited_RegisteredAssociateId => new TargetedLeftOuterJoin<CreditedTableInfo>(this.AssociateId.Equal(TablesInfo.GetCreditedTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Credited rows joined where their updating associate is this associate.
    /// </summary>
    public TargetedLeftOuterJoin<CreditedTableInfo> LeftOuterJoin_Credited_UpdatedAssociateId => new TargetedLeftOuterJoin<CreditedTableInfo>(this.AssociateId.Equal(TablesInfo.GetCreditedTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Credited group link keyed on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<CreditedGroupLinkTableInfo> LeftOuterJoin_CreditedGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<CreditedGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetCreditedGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Credited group link keyed on UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<CreditedGroupLinkTableInfo> LeftOuterJoin_CreditedGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<CreditedGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetCreditedGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Credited heading link on the registering column. The target is looked up through its own
    /// TablesInfo getter.
    /// </summary>
    public TargetedLeftOuterJoin<CreditedHeadingLinkTableInfo> LeftOuterJoin_CreditedHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<CreditedHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetCreditedHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Credited heading link on the updating column.
    /// </summary>
    public TargetedLeftOuterJoin<CreditedHeadingLinkTableInfo> LeftOuterJoin_CreditedHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<CreditedHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetCreditedHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Source table joined on the associate who registered each source row.
    /// </summary>
    public TargetedLeftOuterJoin<SourceTableInfo> LeftOuterJoin_Source_RegisteredAssociateId => new TargetedLeftOuterJoin<SourceTableInfo>(this.AssociateId.Equal(TablesInfo.GetSourceTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Source table joined on the associate who last updated each source row.
    /// </summary>
    public TargetedLeftOuterJoin<SourceTableInfo> LeftOuterJoin_Source_UpdatedAssociateId => new TargetedLeftOuterJoin<SourceTableInfo>(this.AssociateId.Equal(TablesInfo.GetSourceTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Source group link, registering side.
    /// </summary>
    public TargetedLeftOuterJoin<SourceGroupLinkTableInfo> LeftOuterJoin_SourceGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<SourceGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSourceGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Source group link, updating side.
    /// </summary>
    public TargetedLeftOuterJoin<SourceGroupLinkTableInfo> LeftOuterJoin_SourceGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<SourceGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSourceGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Source heading link matched on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SourceHeadingLinkTableInfo> LeftOuterJoin_SourceHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<SourceHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSourceHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Source heading link matched on UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SourceHeadingLinkTableInfo> LeftOuterJoin_SourceHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<SourceHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSourceHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Reason table joined through its registering associate column.
    /// </summary>
    public TargetedLeftOuterJoin<ReasonTableInfo> LeftOuterJoin_Reason_RegisteredAssociateId => new TargetedLeftOuterJoin<ReasonTableInfo>(this.AssociateId.Equal(TablesInfo.GetReasonTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Reason table joined through its updating associate column.
    /// </summary>
    public TargetedLeftOuterJoin<ReasonTableInfo> LeftOuterJoin_Reason_UpdatedAssociateId => new TargetedLeftOuterJoin<ReasonTableInfo>(this.AssociateId.Equal(TablesInfo.GetReasonTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Reason group link keyed on the registering associate.
    /// </summary>
    public TargetedLeftOuterJoin<ReasonGroupLinkTableInfo> LeftOuterJoin_ReasonGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ReasonGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetReasonGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Reason group link keyed on the updating associate.
    /// </summary>
    public TargetedLeftOuterJoin<ReasonGroupLinkTableInfo> LeftOuterJoin_ReasonGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ReasonGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetReasonGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Reason heading link, registering side.
    /// </summary>
    public TargetedLeftOuterJoin<ReasonHeadingLinkTableInfo> LeftOuterJoin_ReasonHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ReasonHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetReasonHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Reason heading link, updating side.
    /// </summary>
    public TargetedLeftOuterJoin<ReasonHeadingLinkTableInfo> LeftOuterJoin_ReasonHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ReasonHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetReasonHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// SearchCat joined where its registering associate equals this AssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SearchCatTableInfo> LeftOuterJoin_SearchCat_RegisteredAssociateId => new TargetedLeftOuterJoin<SearchCatTableInfo>(this.AssociateId.Equal(TablesInfo.GetSearchCatTableInfo().RegisteredAssociateId));

    /// <summary>
    /// SearchCat joined where its updating associate equals this AssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SearchCatTableInfo> LeftOuterJoin_SearchCat_UpdatedAssociateId => new TargetedLeftOuterJoin<SearchCatTableInfo>(this.AssociateId.Equal(TablesInfo.GetSearchCatTableInfo().UpdatedAssociateId));

    /// <summary>
    /// SearchCat group link on the registering column.
    /// </summary>
    public TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo> LeftOuterJoin_SearchCatGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSearchCatGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// SearchCat group link on the updating column.
    /// </summary>
    public TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo> LeftOuterJoin_SearchCatGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<SearchCatGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSearchCatGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// SearchCat heading link matched on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SearchCatHeadingLinkTableInfo> LeftOuterJoin_SearchCatHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<SearchCatHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSearchCatHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// SearchCat heading link matched on UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<SearchCatHeadingLinkTableInfo> LeftOuterJoin_SearchCatHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<SearchCatHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetSearchCatHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Comptr table joined through its registering associate.
    /// </summary>
    public TargetedLeftOuterJoin<ComptrTableInfo> LeftOuterJoin_Comptr_RegisteredAssociateId => new TargetedLeftOuterJoin<ComptrTableInfo>(this.AssociateId.Equal(TablesInfo.GetComptrTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Comptr table joined through its updating associate.
    /// </summary>
    public TargetedLeftOuterJoin<ComptrTableInfo> LeftOuterJoin_Comptr_UpdatedAssociateId => new TargetedLeftOuterJoin<ComptrTableInfo>(this.AssociateId.Equal(TablesInfo.GetComptrTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Comptr group link, registering side.
    /// </summary>
    public TargetedLeftOuterJoin<ComptrGroupLinkTableInfo> LeftOuterJoin_ComptrGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ComptrGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetComptrGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Comptr group link, updating side.
    /// </summary>
    public TargetedLeftOuterJoin<ComptrGroupLinkTableInfo> LeftOuterJoin_ComptrGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ComptrGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetComptrGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Comptr heading link keyed on RegisteredAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ComptrHeadingLinkTableInfo> LeftOuterJoin_ComptrHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<ComptrHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetComptrHeadingLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Comptr heading link keyed on UpdatedAssociateId.
    /// </summary>
    public TargetedLeftOuterJoin<ComptrHeadingLinkTableInfo> LeftOuterJoin_ComptrHeadingLink_UpdatedAssociateId => new TargetedLeftOuterJoin<ComptrHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetComptrHeadingLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Currency table joined on the associate who registered the currency row.
    /// </summary>
    public TargetedLeftOuterJoin<CurrencyTableInfo> LeftOuterJoin_Currency_RegisteredAssociateId => new TargetedLeftOuterJoin<CurrencyTableInfo>(this.AssociateId.Equal(TablesInfo.GetCurrencyTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Currency table joined on the associate who updated the currency row.
    /// </summary>
    public TargetedLeftOuterJoin<CurrencyTableInfo> LeftOuterJoin_Currency_UpdatedAssociateId => new TargetedLeftOuterJoin<CurrencyTableInfo>(this.AssociateId.Equal(TablesInfo.GetCurrencyTableInfo().UpdatedAssociateId));

    /// <summary>
    /// Currency group link, registering side.
    /// </summary>
    public TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo> LeftOuterJoin_CurrencyGroupLink_RegisteredAssociateId => new TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetCurrencyGroupLinkTableInfo().RegisteredAssociateId));

    /// <summary>
    /// Currency group link, updating side. It differs from the previous property only in the column
    /// taken from the target.
    /// </summary>
    public TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo> LeftOuterJoin_CurrencyGroupLink_UpdatedAssociateId => new TargetedLeftOuterJoin<CurrencyGroupLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetCurrencyGroupLinkTableInfo().UpdatedAssociateId));

    /// <summary>
    /// The currency heading link table is joined here on its registering associate column alone.
    /// This is the last join the class exposes.
    /// </summary>
    public TargetedLeftOuterJoin<CurrencyHeadingLinkTableInfo> LeftOuterJoin_CurrencyHeadingLink_RegisteredAssociateId => new TargetedLeftOuterJoin<CurrencyHeadingLinkTableInfo>(this.AssociateId.Equal(TablesInfo.GetCurrencyHeadingLinkTableInfo().RegisteredAssociateId));
  }
}
