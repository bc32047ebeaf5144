/*
 * Holds one ticket record as public mutable fields with no logic of its own. Field initializers
 * fix the starting value of each new instance, so any field that is never assigned keeps a known
 * default rather than an arbitrary one.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Data object for ticket records.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketRecordData
    {
        /// <summary>
        /// Primary Key
        /// </summary>
        public int TicketId;
        /// <summary>
        /// These fields and TicketId, ProjectId and TimeSpent have no initializer. A new instance
        /// therefore holds 0 in each int and short field, and each enum field holds its type's zero
        /// value.
        /// </summary>
        public int OrigCategory;
        public TicketSecurityLevel Slevel;
        public int OrigPriority;
        public int TimeToReply;
        public int TimeToClose;
        public int RealTimeToReply;
        public int RealTimeToClose;
        public short HasAttachment;
        public TicketOrigin Origin;
        public int TimeSpentInternally;
        public int TimeSpentExternally;
        public int TimeSpentQueue;
        public int RealTimeSpentInternally;
        public int RealTimeSpentExternally;
        public int RealTimeSpentQueue;
        public int NumReplies;
        public int NumMessages;
        public int ContactId;
        public int Sentiment;
        public int SentimentConfidence;
        public int FormSubmissionId;
        public int CreatedByWorkflowId;
        public int SaleId;

        /// <summary>
        /// Foreign key to Project.
        /// </summary>
        public int ProjectId;

        public int TimeSpent;

        /// <summary>
        /// From here on every field has an initializer. Most int fields start at -1, every DateTime
        /// at DateTime.MinValue, and every string at string.Empty instead of null. CreatedBy,
        /// OwnedBy, AlertLevel and TicketType start at 1. Status starts at Active and ReadStatus at
        /// Unknown.
        /// </summary>
        public int ConnectId = -1;
        public string Title = string.Empty;
        public DateTime CreatedAt = DateTime.MinValue;
        public DateTime LastChanged = DateTime.MinValue;
        public DateTime Activate = DateTime.MinValue;
        public DateTime ClosedAt = DateTime.MinValue;
        public int CreatedBy = 1;
        public string Author = string.Empty;
        public int OwnedBy = 1;
        public int Category = -1;
        public TicketBaseStatus Status = TicketBaseStatus.Active;
        public int TicketStatus = -1;
        public int CustId = -1;
        public int Priority = -1;
        public short AlertLevel = 1;
        public DateTime AlertTimeout = DateTime.MinValue;
        public int AlertStop = -1;
        public DateTime ReadByOwner = DateTime.MinValue;
        public DateTime FirstReadByOwner = DateTime.MinValue;
        public DateTime FirstReadByUser = DateTime.MinValue;
        public DateTime ReadByCustomer = DateTime.MinValue;
        public int FilterId = -1;
        public string DisplayFilter = string.Empty;
        public DateTime RepliedAt = DateTime.MinValue;
        public TicketReadStatus ReadStatus = TicketReadStatus.Unknown;
        public DateTime Deadline = DateTime.MinValue;
        public string FilterAddress = string.Empty;
        public int DbiAgentId = -1;
        public string DbiKey = string.Empty;
        public DateTime DbiLastSyncronized = DateTime.MinValue;
        public DateTime DbiLastModified = DateTime.MinValue;
        public DateTime TimeSpentCalculated = DateTime.MinValue;
        public string FromAddress = string.Empty;
        /// <summary>
        /// Array.Empty returns one shared zero-length array, so every new instance starts with that
        /// same Tags array rather than null. A zero-length array holds no elements, so adding tags
        /// means assigning a new array to the field.
        /// </summary>
        public int[] Tags = Array.Empty<int>();
        public string Language = string.Empty;

        public int SuggestedCategoryId = -1;

        public int OrigHumanCategoryId = -1;

        public int TicketType = 1;
    }
}
