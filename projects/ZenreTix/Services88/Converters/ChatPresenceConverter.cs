/*
 * Converts chat presence records between the ZenreTix.CRM.Services types and the Services88 types,
 * one object or one array at a time. Each single-object method copies the five shared properties
 * in an object initializer. It then passes both the source and the filled target to
 * CustomConverters, so that step sees the copied values. The array methods call the single-object
 * method at each index, so a null array returns null and null elements stay null.
 */
using System.Runtime.CompilerServices;

namespace ZenreTix.Services88.Converters;

public static class ChatPresenceConverter
{
    public static ChatPresence ToServices88(this ZenreTix.CRM.Services.ChatPresence source)
    {
        if (source == null)
            return null;

        var retval = new ChatPresence
        {
            UserId = source.UserId,
            DisplayName = source.DisplayName,
            OngoingChats = source.OngoingChats,
            Present = source.Present,
            ChatTopics = source.ChatTopics,
        };

        // Runs only after the initializer, so it receives a target that already holds the copied
        // fields.
        CustomConverters.ToServices88(source, retval);
        return retval;
    }
    
    public static ZenreTix.CRM.Services.ChatPresence FromServices88(this ChatPresence source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.ChatPresence
        {
            UserId = source.UserId,
            DisplayName = source.DisplayName,
            OngoingChats = source.OngoingChats,
            Present = source.Present,
            ChatTopics = source.ChatTopics,
        };

        CustomConverters.FromServices88(source, retval);
        return retval;
    }

    public static ChatPresence[] ToServices88(this ZenreTix.CRM.Services.ChatPresence[] source)
    {
        if (source == null)
            return null;

        // The result has the same length as the input, so an empty array yields an empty array.
        var retval = new ChatPresence[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].ToServices88();
        }

        return retval;
    }

    public static ZenreTix.CRM.Services.ChatPresence[] FromServices88(this ChatPresence[] source)
    {
        if (source == null)
            return null;

        var retval = new ZenreTix.CRM.Services.ChatPresence[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            retval[i] = source[i].FromServices88();
        }

        return retval;
    }
}
