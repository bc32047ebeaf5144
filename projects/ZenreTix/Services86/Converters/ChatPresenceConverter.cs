/*
 * Converts ChatPresence between the CRM.Services type and the Services86 type, both ways and for
 * single objects or arrays. Each of the five fields is assigned directly, with no type or date
 * conversion. A CustomConverters hook then gets the source and the result. The array forms apply
 * the matching single-object converter to each element.
 */
namespace ZenreTix.Services86.Converters {
    using Services;

    public static class ChatPresenceConverter {

        /// <summary>
        /// A null source gives null, which also lets the array converters pass null elements
        /// through.
        /// </summary>
        public static ChatPresence ToServices86(this ZenreTix.CRM.Services.ChatPresence source) {
            if (source is null) {
                return null;
            }

            ChatPresence ret = new ChatPresence {
                UserId = source.UserId,
                DisplayName = source.DisplayName,
                OngoingChats = source.OngoingChats,
                Present = source.Present,
                ChatTopics = source.ChatTopics
            };

            // The hook runs after the plain field copy, so any mapping that needs more than
            // assignment belongs there.
            CustomConverters.ToServices86(source, ret);
            return ret;
        }

        /// <summary>
        /// Mirrors ToServices86 field for field, so a round trip sets the same five values.
        /// </summary>
        public static ZenreTix.CRM.Services.ChatPresence FromServices86(this ChatPresence source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.ChatPresence ret = new ZenreTix.CRM.Services.ChatPresence {
                UserId = source.UserId,
                DisplayName = source.DisplayName,
                OngoingChats = source.OngoingChats,
                Present = source.Present,
                ChatTopics = source.ChatTopics
            };

            CustomConverters.FromServices86(source, ret);
            return ret;
        }

        /// <summary>
        /// Sizes the result from source.Length; an empty input yields an empty array, not null.
        /// </summary>
        public static ChatPresence[] ToServices86(this ZenreTix.CRM.Services.ChatPresence[] source) {
            if (source is null) {
                return null;
            }

            ChatPresence[] ret = new ChatPresence[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].ToServices86();
            }

            return ret;
        }

        public static ZenreTix.CRM.Services.ChatPresence[] FromServices86(this ChatPresence[] source) {
            if (source is null) {
                return null;
            }

            ZenreTix.CRM.Services.ChatPresence[] ret = new ZenreTix.CRM.Services.ChatPresence[source.Length];
            for (int i = 0; i < source.Length; i++) {
                ret[i] = source[i].FromServices86();
            }

            return ret;
        }
    }
}
