/*
 * Converts chat sessions between the ZenreTix.CRM.Services and Services88 shapes, with
 * ChatSessionId as the only property copied directly. Each single-object method builds the target
 * and then hands source and target to CustomConverters. The array versions map index by index
 * through the single-object method.
 */
using System.Runtime.CompilerServices;

namespace ZenreTix.Services88.Converters;

public static class ChatSessionConverter
{
    public static ChatSession ToServices88(this ZenreTix.CRM.Services.ChatSession source)
    {
        // A null session maps to null rather than throwing, which the array loops rely on when an
        // element is null.
        if (source == null)
            return null;

        var retval = new ChatSession
        {
            ChatSessionId = source.ChatSessionId,
        };

        CustomConverters.ToServices88(source, retval);
        return retval;
    }
    
    public static ZenreTix.CRM.Services.ChatSession FromServices88(this ChatSession source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.ChatSession
        {
            ChatSessionId = source.ChatSessionId,
        };

        CustomConverters.FromServices88(source, retval);
        return retval;
    }

    public static ChatSession[] ToServices88(this ZenreTix.CRM.Services.ChatSession[] source)
    {
        if (source == null)
            return null;

        var retval = new ChatSession[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static ZenreTix.CRM.Services.ChatSession[] FromServices88(this ChatSession[] source)
    {
        if (source == null)
            return null;

        // The output keeps the input's order and length, so index i of the result always matches
        // index i of the source.
        var retval = new ZenreTix.CRM.Services.ChatSession[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
