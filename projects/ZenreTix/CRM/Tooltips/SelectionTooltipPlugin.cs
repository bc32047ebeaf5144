/*
 * Turns a selection id hint into a multi-line tooltip. InnerGetTooltip reads the integer hint and
 * loads the selection. It then adds the name, owner, member type, kind, category and visibility
 * entries to a ParameterBuilder created with Environment.NewLine. Bracketed SR tokens are written
 * into the text unchanged.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Tooltips
{
    /// <summary>
    /// Registered under the "selection_id" hint.
    /// </summary>
    [TooltipPlugin("ZenreTix:SelectionTooltip", SelectionKey)]
    public class SelectionTooltipPlugin : TooltipPluginBase
    {
        /// <summary>
        /// Used both in the attribute and in the hint lookup, so the registered key and the key
        /// read back always match.
        /// </summary>
        public const string SelectionKey = "selection_id";

        protected override string InnerGetTooltip()
        {
            string tip = string.Empty;
            int selectionId;
            // A missing, non-integer or zero hint skips every lookup and returns string.Empty.
            if (TryGetIntHint(SelectionKey, out selectionId) && selectionId != 0)
            {
                TablesInfo.GetSelectionTableInfo();
                ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);

                // An unknown id gives a new, empty selection, which yields an empty tooltip rather
                // than an exception.
                ZenreTix.CRM.Entities.Selection selection = ZenreTix.CRM.Entities.Selection.GetFromIdxSelectionId(selectionId);

                if (!selection.IsNew)
                {
                    builder.Add(selection.Name);
                    // The lone space entries act as spacer lines between the name, owner and
                    // detail blocks.
                    builder.Add(" ");
                    // The owner name comes from the associate cache by id, not from the selection
                    // row itself.
                    builder.Add("[SR_SC_OWNER] " + AssociateCache.GetCurrent().GetAssociateFullName(selection.Associate.AssociateId));
                    builder.Add(" ");

                    ListItemLookupHelper lookup = ListItemLookupHelper.GetCurrent();

                    // The target table number is cast to int and used as the item key in the
                    // "SelectionMemberType" list.
                    builder.Add("[SR_LABEL_SELECTIONOF] " + lookup.LookupItem("SelectionMemberType", (int)selection.Row.TargetTableNumber).Name);
                    builder.Add("[SR_LABEL_SELECTIONKIND] " + lookup.LookupItem("SelectionType", (int)selection.Seltype).Name);
                    builder.Add("[SR_LABEL_CATEGORY] " + selection.SearchCategory.Name);

                    string visibilityText = "";
                    // Any other visibility value leaves the text empty and omits the visible-for
                    // line.
                    switch (selection.VisibleForHelper.VisibleFor)
                    {
                        case Visibility.All:
                            visibilityText = "[SR_VFC_ALL]";
                            break;

                        case Visibility.Group:
                            // For group or associate visibility, the display name itself becomes
                            // the value.
                            visibilityText = selection.VisibleForHelper.GroupName;
                            break;

                        case Visibility.Associate:
                            visibilityText = selection.VisibleForHelper.AssociateFullName;
                            break;
                    }
                    if (!string.IsNullOrEmpty(visibilityText))
                    {
                        builder.Add("[SR_VFC_VISIBLE_FOR] " + visibilityText);
                    }
                }
                // An existing selection with no visibility text yields only the name, owner and
                // three label lines.
                tip = builder.ToString();
            }
            return tip;
        }
    }
}
