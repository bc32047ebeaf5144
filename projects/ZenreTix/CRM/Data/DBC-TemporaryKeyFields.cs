/*
 * Lists the temporary key name strings in DBC: a domain, a target id and a person id, an auth key,
 * an expiry and a payload, plus the registered and updated set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TemporaryKeyFields
    {
        public const string TemporaryKeyId = "temporarykey_id";
        public const string Domain = "domain";
        public const string TargetId = "target_id";
        public const string PersonId = "person_id";
        /// <summary>
        /// Authkey holds "authkey" as one lower-case word.
        /// </summary>
        public const string Authkey = "authkey";
        public const string Expires = "expires";
        public const string Registered = "registered";
        public const string RegisteredAssociateId = "registered_associate_id";
        public const string Updated = "updated";
        public const string UpdatedAssociateId = "updated_associate_id";
        public const string UpdatedCount = "updatedCount";
        public const string Payload = "payload";
    }
}
