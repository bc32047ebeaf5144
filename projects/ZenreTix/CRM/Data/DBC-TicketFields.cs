/*
 * Declares the ticket name strings in DBC, the largest set shown here. Values are snake_case
 * except a few such as "sentimentConfidence", "suggestedCategory_id" and "origHumanCategory_id",
 * and each must be used exactly as written.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketFields
    {
        /// <summary>
        /// The ticket key is the bare "id", while other ticket classes refer to a ticket by
        /// "ticket_id", as TicketLogFields.TicketId does.
        /// </summary>
        public const string TicketId = "id";
        public const string ConnectId = "connect_id";
        public const string Title = "title";
        public const string CreatedAt = "created_at";
        public const string LastChanged = "last_changed";
        public const string Activate = "activate";
        public const string ClosedAt = "closed_at";
        public const string CreatedBy = "created_by";
        public const string Author = "author";
        public const string OwnedBy = "owned_by";
        /// <summary>
        /// Category and OrigCategory, like Priority and OrigPriority, are paired strings with an
        /// "orig_" prefix on the second.
        /// </summary>
        public const string Category = "category";
        public const string OrigCategory = "orig_category";
        public const string Slevel = "slevel";
        /// <summary>
        /// Status and TicketStatus are two constants with two values, "status" and "ticket_status".
        /// The latter equals TicketStatusHistoryFields.TicketStatus.
        /// </summary>
        public const string Status = "status";
        public const string TicketStatus = "ticket_status";
        public const string CustId = "cust_id";
        public const string Priority = "priority";
        public const string OrigPriority = "orig_priority";
        public const string AlertLevel = "alert_level";
        public const string AlertTimeout = "alert_timeout";
        public const string AlertStop = "alert_stop";
        public const string ReadByOwner = "read_by_owner";
        public const string FirstReadByOwner = "first_read_by_owner";
        public const string FirstReadByUser = "first_read_by_user";
        public const string ReadByCustomer = "read_by_customer";
        public const string FilterId = "filter_id";
        public const string DisplayFilter = "display_filter";
        public const string RepliedAt = "replied_at";
        /// <summary>
        /// TimeToReply, TimeToClose and the internal, external and queue time-spent constants each
        /// have a partner whose value adds "real_", such as "time_to_reply" and
        /// "real_time_to_reply". TimeSpentCalculated and TimeSpent have no such partner.
        /// </summary>
        public const string TimeToReply = "time_to_reply";
        public const string TimeToClose = "time_to_close";
        public const string RealTimeToReply = "real_time_to_reply";
        public const string RealTimeToClose = "real_time_to_close";
        public const string ReadStatus = "read_status";
        public const string HasAttachment = "has_attachment";
        public const string Deadline = "deadline";
        public const string FilterAddress = "filter_address";
        /// <summary>
        /// The four Dbi constants share the "dbi_" prefix in their values.
        /// </summary>
        public const string DbiAgentId = "dbi_agent_id";
        public const string DbiKey = "dbi_key";
        public const string DbiLastSyncronized = "dbi_last_syncronized";
        public const string DbiLastModified = "dbi_last_modified";
        public const string Origin = "origin";
        public const string TimeSpentInternally = "time_spent_internally";
        public const string TimeSpentExternally = "time_spent_externally";
        public const string TimeSpentQueue = "time_spent_queue";
        public const string RealTimeSpentInternally = "real_time_spent_internally";
        public const string RealTimeSpentExternally = "real_time_spent_externally";
        public const string RealTimeSpentQueue = "real_time_spent_queue";
        public const string TimeSpentCalculated = "time_spent_calculated";
        public const string NumReplies = "num_replies";
        public const string NumMessages = "num_messages";
        public const string FromAddress = "from_address";
        public const string Tags = "tags";
        public const string ContactId = "contact_id";
        public const string Language = "language";
        public const string Sentiment = "sentiment";
        /// <summary>
        /// Sentiment is "sentiment", while SentimentConfidence is camelCase "sentimentConfidence".
        /// </summary>
        public const string SentimentConfidence = "sentimentConfidence";
        public const string FormSubmissionId = "form_submission_id";
        public const string CreatedByWorkflowId = "created_by_workflow_id";
        public const string SuggestedCategoryId = "suggestedCategory_id";
        public const string OrigHumanCategoryId = "origHumanCategory_id";
        public const string SaleId = "sale_id";
        public const string ProjectId = "project_id";
        public const string TimeSpent = "time_spent";
        public const string TicketType = "ticket_type";
    }
}
