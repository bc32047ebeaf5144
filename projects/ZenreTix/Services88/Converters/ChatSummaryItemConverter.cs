/*
 * Converts chat summary rows between the CRM service type and the Services88 type by copying the
 * id, names, first and last message and the two timestamps. Going to Services88, both timestamps
 * have their DateTimeKind reset to Unspecified. Coming back, they are copied unchanged, so a Utc
 * or Local kind is not restored on a round trip. The array methods map each element through the
 * single-item method and keep nulls.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZenreTix.Services88.Converters;

public static class ChatSummaryItemConverter
{
    public static ChatSummaryItem ToServices88(this ZenreTix.CRM.Services.ChatSummaryItem source)
    {
        if (source == null)
            return null;

        // SpecifyKind keeps the ticks and only replaces the Kind flag. A Utc value reading 14:30
        // comes out still reading 14:30, now with Kind Unspecified.
        return new ChatSummaryItem
        {
            ChatSessionId = source.ChatSessionId,
            Name = source.Name,
            CompanyName = source.CompanyName,
            FirstMessage = source.FirstMessage,
            LastMessage = source.LastMessage,
            WhenRequested = DateTime.SpecifyKind(source.WhenRequested, DateTimeKind.Unspecified),
            WhenEnded = DateTime.SpecifyKind(source.WhenEnded, DateTimeKind.Unspecified),
        };
    }
    
    public static ZenreTix.CRM.Services.ChatSummaryItem FromServices88(this ChatSummaryItem source)
    {
        if (source == null)
            return null;

        // There is no kind adjustment in this direction, so whatever Kind the Services88 values
        // carry passes straight through.
        return new ZenreTix.CRM.Services.ChatSummaryItem
        {
            ChatSessionId = source.ChatSessionId,
            Name = source.Name,
            CompanyName = source.CompanyName,
            FirstMessage = source.FirstMessage,
            LastMessage = source.LastMessage,
            WhenRequested = source.WhenRequested,
            WhenEnded = source.WhenEnded,
        };
    }

    public static ChatSummaryItem[] ToServices88(this ZenreTix.CRM.Services.ChatSummaryItem[] source)
    {
        if (source == null)
            return null;

        var retval = new ChatSummaryItem[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static ZenreTix.CRM.Services.ChatSummaryItem[] FromServices88(this ChatSummaryItem[] source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.ChatSummaryItem[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
