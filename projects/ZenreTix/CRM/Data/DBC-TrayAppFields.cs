/*
 * Defines the tray app name strings in DBC, mixing camelCase values like "associateId" and
 * "pageGenerated" with the snake_case registered and updated set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TrayAppFields
    {
        public const string TrayAppId = "TrayApp_id";
        /// <summary>
        /// Value is camelCase "associateId", not the "associate_id" used by
        /// TravelIDMappingFields.AssociateId.
        /// </summary>
        public const string AssociateId = "associateId";
        public const string PageGenerated = "pageGenerated";
        public const string PresenceDetected = "presenceDetected";
        public const string Guid = "guid";
        public const string Lcid = "lcid";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
    }
}
