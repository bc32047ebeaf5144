/*
 * Builds a project member tooltip by nesting two other tooltips. It loads the member row, asks
 * TooltipProvider for the tooltips under the "person_id" and "project_id" hints, and places the
 * member type name between them, with empty entries added as separators.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:ProjectMember", new string[] {"projectmember_id"})]
    public class ProjectMemberTooltipPlugin : TooltipPluginBase
    {
        public const string ProjectMemberHint = "projectmember_id";

        protected override string InnerGetTooltip()
        {
            int num;
            if (TryGetIntHint(ProjectMemberHint, out num) && (num != 0))
            {
                ProjectMemberRow fromIdxProjectmemberId = ProjectMemberRow.GetFromIdxProjectmemberId(num);
                // An unknown id loads a row with IsNew set and gives an empty tooltip.
                if (!fromIdxProjectmemberId.IsNew)
                {
                    ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);
                    // "person_id" is the key the person tooltip plugin registers, so the first
                    // block is that plugin's output for the member's person.
                    builder.Add(TooltipProvider.GetTooltip(TooltipProvider.MakeTooltipHint("person_id", fromIdxProjectmemberId.PersonId)));
                    builder.Add(string.Empty);
                    // The member type name is resolved through the MDO list cache from MtypeIdx.
                    builder.Add(MDOListTableCache.GetCurrent().GetNameById(TablesInfo.GetPMembTypeTableInfo(), fromIdxProjectmemberId.MtypeIdx));
                    builder.Add(string.Empty);
                    builder.Add(TooltipProvider.GetTooltip(TooltipProvider.MakeTooltipHint("project_id", fromIdxProjectmemberId.ProjectId)));
                    return builder.ToString();
                }
            }
            return string.Empty;
        }
    }
}
