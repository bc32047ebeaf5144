/*
 * Holds one person row as flat public fields with no behaviour. Every string field starts as an
 * empty string and every DateTime as DateTime.MinValue, so a new instance has no null members and
 * numbers start at zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The attribute tells coverage tools to leave this class out of their counts.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersonRecordData
    {
        /// <summary>
        /// These are public fields, not properties, so callers read and assign them directly with
        /// no checks.
        /// </summary>
        public int PersonId;
        public int ContactId;
        public short Rank;
        public int TextId;
        public string Lastname = string.Empty;
        public string Firstname = string.Empty;
        public string Mrmrs = string.Empty;

        public string Title = string.Empty;

        public int PositionIdx;
        /// <summary>
        /// The birth date is split into three shorts that stay zero until set, so a partial date
        /// such as year only can be stored.
        /// </summary>
        public short YearOfBirth;
        public short MonthOfBirth;
        public short DayOfBirth;
        /// <summary>
        /// DateTime is a value type and cannot be null, so MinValue is the starting value instead.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;
        public short PhonePresent;
        public int UserdefId;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short Usepersonaddress;
        public string PersonNumber = string.Empty;
        public short Source;
        public short Nomailing;
        public int CountryId;
        public string Kanalname = string.Empty;
        public string Kanafname = string.Empty;
        public string Post1 = string.Empty;
        public string Post2 = string.Empty;
        public string Post3 = string.Empty;
        public int Userdef2Id;
        public short Retired;
        public string MiddleName = string.Empty;
        public string Salutation = string.Empty;
        public string Department = string.Empty;
        public string Initials = string.Empty;
        public short ActiveInterests;
        public short UpdatedCount;
        public int AssociateId;
        public int GroupId;
        public short Gender;
        public int BusinessIdx;
        public int CategoryIdx;
        public string DbiKey = string.Empty;
        public DateTime DbiLastSyncronized = DateTime.MinValue;
        public int TzLocationId;
        public DateTime DbiLastModified = DateTime.MinValue;
        public short SentInfo;
        public short ShowContactTickets;
        public int TicketPriorityId;
        public int SupportLanguageId;
        public int SupportAssociateId;
        public DateTime DeletedDate = DateTime.MinValue;
        public int DbiAgentId;
        public short BlockEmarketing;
        public int ActiveErpLinks;
        public int CreatedByFormId;
        public int ModifiedByWorkflowId;
        public DateTime ModifiedByWorkflowWhen = DateTime.MinValue;
        public int LeadstatusId;
    }
}
