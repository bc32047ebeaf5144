using ServicesV73 = ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Custom converter for common value types.
    /// </summary>
    public static class ChatPresenceConverter
    {
        #region info

        // This file contains converter extension methods for converting structs, records, etc

        #endregion

        #region ChatPresence

        /// <summary>
        /// Converts a Services&lt;73&gt; ChatPresence object to Services&lt;87&gt; ChatPresence object.
        /// </summary>
        public static ZenreTix.Services87.ChatPresence ToServices87(this ServicesV73.ChatPresence source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.Services87.ChatPresence()
            {
                UserId = source.UserId,
                DisplayName = source.DisplayName,
                OngoingChats = source.OngoingChats,
                Present = source.Present,
                ChatTopics = source.ChatTopics,
            };
            // Fills the rest of the target in place; runs last so its values win.
            source.ToServices87(target);
            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; ChatPresence object to Services&lt;73&gt; ChatPresence object.
        /// </summary>
        public static ServicesV73.ChatPresence FromServices87(this ZenreTix.Services87.ChatPresence source)
        {
            if (source == null)
                return null;
            var target = new ServicesV73.ChatPresence()
            {
                UserId = source.UserId,
                DisplayName = source.DisplayName,
                OngoingChats = source.OngoingChats,
                Present = source.Present,
                ChatTopics = source.ChatTopics,
            };
            source.FromServices87(target);
            return target;
        }


        /// <summary>
        /// Converts a Services&lt;73&gt; ChatPresenceArray object to Services&lt;87&gt; ChatPresenceArray array.
        /// </summary>
        public static ZenreTix.Services87.ChatPresence[] ToServices87(this ServicesV73.ChatPresence[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.Services87.ChatPresence[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();

            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; ChatPresenceArray object to Services&lt;73&gt; ChatPresenceArray array.
        /// </summary>
        public static ServicesV73.ChatPresence[] FromServices87(this ZenreTix.Services87.ChatPresence[] source)
        {
            if (source == null)
                return null;

            var target = new ServicesV73.ChatPresence[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
        #endregion
    }
}
