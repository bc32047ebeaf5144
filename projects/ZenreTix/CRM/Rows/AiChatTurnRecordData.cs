/*
 * Holds the nine column values of one AiChatTurn row as plain public fields. Strings start empty
 * and the timestamp starts at DateTime.MinValue, which are the same defaults AiChatTurnRow gives
 * its own fields.
 */
using ZenreTix.CRM.Data;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Field values for a row in table AiChatTurn.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AiChatTurnRecordData
    {
                public int AiChatTurnId;
				public int AssociateId;
				public string ChatId = string.Empty;
				public System.DateTime Timestamp = System.DateTime.MinValue;
				public string UserPrompt = string.Empty;
				public string UserDisplaytext = string.Empty;
				public string BotResponse = string.Empty;
				public string BotActions = string.Empty;
				public string Attachments = string.Empty;
    }
}
