/*
 * Holds one chat message's column values as plain public fields with no behavior. Strings start
 * empty rather than null, and SessionId and WhenPosted start at -1 and DateTime.MinValue.
 */
using System;


using ZenreTix.CRM.Data;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Record data class for the ChatMessage table
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ChatMessageRecordData
    {
        
        public int ChatMessageId;
        public int SessionId = -1;
        public string Message = String.Empty;
        public DateTime WhenPosted = DateTime.MinValue;
        public ChatMessageSpecialType SpecialType;
        public string SpecialParam = String.Empty;
        /// <summary>
        /// Stored as a short rather than a bool, so it starts at 0.
        /// </summary>
        public short ReadByCustomer;
        public ChatMessageType Type;
        public string Author = String.Empty;
        public int CreatedBy;
    }
}
