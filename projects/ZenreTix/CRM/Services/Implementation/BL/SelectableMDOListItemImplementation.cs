/*
 * Converts list items to and from SelectableMDOListItem carriers and supplies the separator and
 * heading helpers that MDOUtility.GenericPopulateFromMDOList calls while building a list. Incoming
 * null strings become empty strings, and a carrier's ExtraInfo may hold a TableRight entry that is
 * turned into a rights object. PopulateToListItem is the reverse step used when selections are
 * stored.
 */
using ZenreTix.CRM.Lists;
using System;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class SelectableMDOListItemImplementation
    {
        /// <summary>
        /// isHeading stops selection data from being copied, so headings are never marked selected.
        /// </summary>
        internal static SelectableMDOListItem PopulateFromListItem(Lists.ISoListItem item, bool isHeading)
        {
            var carrier = new SelectableMDOListItem();

            carrier.Id = item.Id;
            carrier.Name = item.Name;
            carrier.ToolTip = item.Tooltip == null ? string.Empty : item.Tooltip;
            carrier.Type = item.Type == null ? string.Empty : item.Type;
            carrier.ColorBlock = item.Color;
            carrier.Deleted = item.Deleted;
            carrier.IconHint = item.IconHint == null ? string.Empty : item.IconHint;
            carrier.Rank = item.Rank;
            carrier.ExtraInfo = item.ExtraInfo == null ? string.Empty : item.ExtraInfo;
            carrier.StyleHint = item.StyleHint == null ? string.Empty : item.StyleHint;
            carrier.ChildItems = new SelectableMDOListItem[0];

            // Only non-heading SelectableListItem instances carry selection; all others get false
            // and DateTime.MinValue.
            if (!isHeading && item is SelectableListItem)
            {
                carrier.Selected = ((SelectableListItem)item).Selected;
                carrier.LastChanged = ((SelectableListItem)item).LastChange;
            }
            else
            {
                carrier.Selected = false;
                carrier.LastChanged = DateTime.MinValue;
            }
            // Hidden always mirrors Deleted.
            carrier.Hidden = item.Deleted;

            // ExtraInfo is read as semicolon-separated key=value pairs; "Kind=x;TableRight=CR"
            // gives Insert and Select rights. A piece with a second "=" is ignored, and a later
            // TableRight entry overwrites an earlier one.
            var infos = carrier.ExtraInfo.Split(new[] { ';' });
            foreach (var info in infos)
            {
                var parts = info.Split(new[] { '=' });
                if (parts.Length == 2 && parts[0] == "TableRight")
                    carrier.TableRight = RightsFactory.Get(GetRights(parts[1]), "");
            }

            return carrier;
        }

        /// <summary>
        /// Each letter is found anywhere in the string, ignoring case, so "rud" gives Select,
        /// Update and Delete; other letters are ignored and an empty string gives None.
        /// </summary>
        static ETableRight GetRights(string crud)
        {
            var rights = ETableRight.None;

            if (crud.IndexOf("C", StringComparison.OrdinalIgnoreCase) > -1)
                rights = rights | ETableRight.Insert;

            if (crud.IndexOf("R", StringComparison.OrdinalIgnoreCase) > -1)
                rights = rights | ETableRight.Select;

            if (crud.IndexOf("U", StringComparison.OrdinalIgnoreCase) > -1)
                rights = rights | ETableRight.Update;

            if (crud.IndexOf("D", StringComparison.OrdinalIgnoreCase) > -1)
                rights = rights | ETableRight.Delete;

            return rights;
        }

        internal static Lists.ISelectableListItem PopulateToListItem(SelectableMDOListItem carrier)
        {
            return new SelectableListItem(
                            carrier.Id,
                            carrier.Name,
                            carrier.ToolTip,
                            (short)carrier.Rank,
                            carrier.Deleted,
                            carrier.Type,
                            carrier.ColorBlock,
                            carrier.IconHint,
                            carrier.StyleHint,
                            carrier.ExtraInfo,
                            carrier.Selected,
                            carrier.LastChanged)
            {
                ExtraInfo = carrier.ExtraInfo
            };
        }

        /// <summary>
        /// A separator is recognised only by its "separator" style hint; Selected and LastChanged
        /// keep their default values.
        /// </summary>
        internal static SelectableMDOListItem GetSeparatorItem(int id)
        {
            return new SelectableMDOListItem
            {
                Id = id,
                Name = string.Empty,
                ToolTip = string.Empty,
                Type = string.Empty,
                ColorBlock = 0,
                Deleted = false,
                IconHint = string.Empty,
                Rank = 0,
                ExtraInfo = string.Empty,
                StyleHint = "separator",
                ChildItems = new SelectableMDOListItem[0]
            };
        }

        internal static void AddChildrenToHeading(SelectableMDOListItem heading, SelectableMDOListItem[] children)
        {
            // The given array replaces any earlier children, and the same array reference is
            // stored.
            heading.ChildItems = children;
        }
    }
}
