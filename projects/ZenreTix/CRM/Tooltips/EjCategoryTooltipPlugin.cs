/*
 * Builds a multi-line tooltip for the category named by the ejcategory_id hint. It reads the
 * category's full name, master, delegate method and flags from one record, then turns each value
 * into a labelled line. The master is resolved through the associate cache, the delegate method
 * maps to one bracketed token, and the flags expand to one token per set flag. If no record
 * matches, the tooltip is an empty string.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Tooltips
{
    /// <summary>
    /// Uses the attribute constructor without a priority, so this plugin gets the default priority
    /// of int.MaxValue / 2 and is registered for the single hint key below.
    /// </summary>
    [TooltipPlugin("ZenreTix:EjCategoryToolTip", EjCategoryTooltipPlugin.CategoryId)]
    public class EjCategoryTooltipPlugin : TooltipPluginBase
    {
        public const string CategoryId = ("ejcategory_id");

        protected override string InnerGetTooltip()
        {
            // The boolean result is ignored; whether anything is shown depends only on the record
            // lookup below.
            TryGetIntHint(EjCategoryTooltipPlugin.CategoryId, out int categoryId);

            // Each Add below becomes one line, separated by Environment.NewLine.
            ParameterBuilder builder = new ParameterBuilder(Environment.NewLine);

            // Only the four needed fields are requested and projected into an anonymous object;
            // FirstOrDefault keeps the first record and gives null when none matches the id.
            var ejCategoryInfo = S.NewSelect<EjCategoryTableInfo>(categoryId).Records(r => new FieldInfo[] { r.Fullname, r.CategoryMaster, r.DelegateMethod, r.Flags })
                .Select(x => new { CategoryFullname = x.Table.Fullname[x], CategoryMaster = x.Table.CategoryMaster[x], DelegateMethod = x.Table.DelegateMethod[x], Flags = x.Table.Flags[x] })
                .FirstOrDefault();

            // No category record for the id, so no tooltip content is produced.
            if (ejCategoryInfo == null)
                return string.Empty;

            // All three values are converted to display text before any line is added, so the
            // output order is fixed: full name, master, delegate method, flags.
            string categoryMasterFullName = GetAssociateFullName(ejCategoryInfo.CategoryMaster);
            string flagsAsString = BuildTicketCategoryFlagsAsString(ejCategoryInfo.Flags);
            string delegateMethodAsString = GetDelegateMethodString(ejCategoryInfo.DelegateMethod);

            builder.Add($"[SR_TICKETARCHIVE_EJCATEGORY_FULLNAME]: {ejCategoryInfo.CategoryFullname}");
            builder.Add($"[SR_ADMIN_EJCATEGORY_MASTER]: {categoryMasterFullName}");
            builder.Add($"[SR_ADMIN_TICKETCATEGORY_DELEGATEMETHOD]: {delegateMethodAsString}");
            builder.Add($"[SR_ASN_LIST_FLAGS]: {flagsAsString}");

            return builder.ToString();
        }

        /// <summary>
        /// Maps each of the four tested delegate methods to its description token; any other value
        /// gives an empty string, which leaves nothing after the label's colon.
        /// </summary>
        private string GetDelegateMethodString(TicketCategoryDelegateMethod delegateMethod)
        {
            if (delegateMethod.Equals(TicketCategoryDelegateMethod.Even))
                return "[SR_ENUM_TICKETCATEGORYDELEGATEMETHOD_EVEN_DESC]";
            else if (delegateMethod.Equals(TicketCategoryDelegateMethod.Weighted))
                return "[SR_ENUM_TICKETCATEGORYDELEGATEMETHOD_WEIGHTED_DESC]";
            else if (delegateMethod.Equals(TicketCategoryDelegateMethod.Unfair))
                return "[SR_ENUM_TICKETCATEGORYDELEGATEMETHOD_UNFAIR_DESC]";
            else if (delegateMethod.Equals(TicketCategoryDelegateMethod.Not))
                return "[SR_ENUM_TICKETCATEGORYDELEGATEMETHOD_NOT_DESC]";

            return string.Empty;
        }

        /// <summary>
        /// Returns a single token for Unknown. Otherwise it adds one entry per set flag and joins
        /// the entries with commas, so each flag sits on its own indented line under the Flags
        /// label. Example: Internal | ListInMain gives "\n
        /// \t[SR_ENUM_TICKETCATEGORYFLAGS_INTERNAL_DESC],\n
        /// \t[SR_ENUM_TICKETCATEGORYFLAGS_LISTINMAIN_DESC]".
        /// </summary>
        private string BuildTicketCategoryFlagsAsString(TicketCategoryFlags flags)
        {
            List<string> flagsStringArray = new List<string>();

            // A newline, a space and a tab; the Unknown branch adds one more space before its
            // token.
            string nTab = "\n \t";

            if (flags is TicketCategoryFlags.Unknown)
                return $"{nTab} [SR_MAIN_NOFLAGSSET]";

            if (flags.HasFlag(TicketCategoryFlags.Internal))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_INTERNAL_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.OnlyLoggedInUsers))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_ONLYLOGGEDINUSERS_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.DefaultToCategoryMaster))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_DEFAULTTOCATEGORYMASTER_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.ListInMain))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_LISTINMAIN_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.RedelegateNewMsg))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_REDELEGATENEWMSG_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.DelegateToOurContact))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_DELEGATETOOURCONTACT_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.PropagateReplyTemplate))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_PROPAGATEREPLYTEMPLATE_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.MembersOnly))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_MEMBERSONLY_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.NotifyMembers))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_NOTIFIMEMBERS_DESC]");

            if (flags.HasFlag(TicketCategoryFlags.AcceptWhenReplying))
                flagsStringArray.Add($"{nTab}[SR_ENUM_TICKETCATEGORYFLAGS_ACCEPTWHENREPLYING_DESC]");

            // If flags is not Unknown but none of the tested flags is set, the list is empty and
            // the result is an empty string.
            return string.Join(",", flagsStringArray);
        }

        /// <summary>
        /// Resolves the master in two steps through the same cache instance: the stored id is
        /// mapped with GetEjUserAssociateId, and that associate id is then mapped to a full name.
        /// </summary>
        private string GetAssociateFullName(int id)
        {
            AssociateCache associateCache = AssociateCache.GetCurrent();
            int associateId = associateCache.GetEjUserAssociateId(id);
            return associateCache.GetAssociateFullName(associateId);
        }
    }
}
