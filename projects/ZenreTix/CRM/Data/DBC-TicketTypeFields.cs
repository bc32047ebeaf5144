/*
 * Declares the ticket type name strings in DBC: default status and priority, a reply template,
 * external, default and visibility strings, and several signature and recipient choices. Members
 * after UpdatedCount continue the same snake_case style.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketTypeFields
    {
        public const string TicketTypeId = "ticket_type_id";
        public const string Name = "name";
        public const string Rank = "rank";
        public const string Tooltip = "tooltip";
        public const string Icon = "icon";
        /// <summary>
        /// These are "default_status" and "default_priority". The link classes use
        /// "ticket_status_id" and "ticket_priority_id" instead.
        /// </summary>
        public const string DefaultStatus = "default_status";
        public const string DefaultPriority = "default_priority";
        public const string ReplyTemplate = "reply_template";
        public const string IsExternal = "is_external";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        /// <summary>
        /// IsDefault and IsExternal are different strings, "is_default" and "is_external".
        /// </summary>
        public const string IsDefault = "is_default";
        public const string ShowInNew = "show_in_new";
        public const string ExcludeSignature = "exclude_signature";
        public const string ExcludeEmailRecipients = "exclude_email_recipients";
        /// <summary>
        /// ExternalAsDefault and ReplyExternalAsDefault differ only by the "reply_" prefix in their
        /// values.
        /// </summary>
        public const string ExternalAsDefault = "external_as_default";
        public const string VisibleForGroups = "visible_for_groups";
        public const string ReplyForwardNoSignature = "reply_forward_no_signature";
        public const string ReplyExternalAsDefault = "reply_external_as_default";
    }
}
