/*
 * Declares the ticket relation definition name strings in DBC. Four snake_case "is_" strings refer
 * to parents, children and closing, and "isBuiltIn" stands apart in camelCase.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketRelationDefFields
    {
        /// <summary>
        /// TicketRelationFields and TicketRelDefTicketTypeFields also use this value.
        /// </summary>
        public const string TicketRelationDefId = "ticket_relation_def_id";
        public const string Name = "name";
        public const string Description = "description";
        public const string Rank = "rank";
        public const string RelationType = "relation_type";
        public const string IsParentMandatory = "is_parent_mandatory";
        public const string IsCloseParentWithChild = "is_close_parent_with_child";
        public const string IsPreventClosingParent = "is_prevent_closing_parent";
        public const string IsCloseWithParent = "is_close_with_parent";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string IsBuiltIn = "isBuiltIn";
    }
}
