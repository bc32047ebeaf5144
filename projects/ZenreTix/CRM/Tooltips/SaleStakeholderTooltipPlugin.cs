/*
 * Builds a sale stakeholder tooltip by nesting two other tooltips. It loads the stakeholder row,
 * asks TooltipProvider for the tooltips under the "person_id" and "sale_id" hints, and places the
 * stakeholder role name between them, with empty entries added as separators.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:SaleStakeholder", new string[] { "salestakeholder_id" })]
    public class SaleStakeholderTooltipPlugin : TooltipPluginBase
    {
        public const string SaleStakeholderHint = "salestakeholder_id";

        protected override string InnerGetTooltip()
        {
            int num;
            if (TryGetIntHint(SaleStakeholderHint, out num) && num != 0)
            {
                SaleStakeholderRow fromIdxSaleStakeholderId = SaleStakeholderRow.GetFromIdxSaleStakeholderId(num);
                
                // An unknown id loads a row with IsNew set and gives an empty tooltip.
                if (!fromIdxSaleStakeholderId.IsNew)
                {
                    ParameterBuilder builder = new ParameterBuilder(System.Environment.NewLine);
                    // "person_id" is the key the person tooltip plugin registers, so this block is
                    // that plugin's output for the stakeholder's person.
                    builder.Add(TooltipProvider.GetTooltip(TooltipProvider.MakeTooltipHint("person_id", fromIdxSaleStakeholderId.PersonId)));
                    builder.Add(string.Empty);
                    // The role name is resolved through the MDO list cache from StakeholderRoleId.
                    builder.Add(MDOListTableCache.GetCurrent().GetNameById(TablesInfo.GetStakeholderRoleTableInfo(), fromIdxSaleStakeholderId.StakeholderRoleId));
                    builder.Add(string.Empty);
                    builder.Add(TooltipProvider.GetTooltip(TooltipProvider.MakeTooltipHint("sale_id", fromIdxSaleStakeholderId.SaleId)));
                    return builder.ToString();
                }
            }
            return string.Empty;
        }
    }
}
