/*
 * Shows a chat session's first message, last message and request time as three lines. It reads
 * those columns for the session id in the hint. A zero id, or an id with no record, yields an
 * empty string.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using System;
using System.Linq;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:ChatSessionTooltip", ChatSessionKey)]
    public class ChatSessionTooltipPlugin : TooltipPluginBase
    {
        public const string ChatSessionKey = "chat_session_id";

        protected override string InnerGetTooltip()
        {
            int chatSessionId;
            if (TryGetIntHint(ChatSessionKey, out chatSessionId) && chatSessionId != 0)
            {
                var select = global::ZenreTix.Data.S.NewSelect<global::ZenreTix.CRM.Data.ChatSessionTableInfo>(chatSessionId);
                select.ReturnFields.Add(select.Table.FirstMessage, select.Table.LastMessage, select.Table.WhenRequested);

                // Only the first record is projected; data is null when the session has no record.
                var data = select.Records()
                    .Select(r => new { First = r.Table.FirstMessage[r], Last = r.Table.LastMessage[r], When = r.Table.WhenRequested[r] })
                    .FirstOrDefault();

                if (data != null)
                {
                    ParameterBuilder retVal = new ParameterBuilder(Environment.NewLine);
                    retVal.Add(data.First);
                    retVal.Add(data.Last);
                    // The request time is formatted through CultureDataFormatter and not printed
                    // raw.
                    retVal.Add(CultureDataFormatter.EncodeDateTime(data.When));
                    return retVal.ToString();
                }
            }
            return string.Empty;
        }
    }
}
