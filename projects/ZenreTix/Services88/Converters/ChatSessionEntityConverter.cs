/*
 * Converts a chat session record between the ZenreTix.CRM.Services type and the Services88 type,
 * one object or an array at a time. Customer text fields, keys, counters and flags-as-booleans are
 * assigned directly. The user, person, contact, project, sale, ticket and transfer references go
 * through their own converter extensions, and the status and flags enums go through theirs. On the
 * way out each of the five timestamps gets its Kind reset, while the way back copies them as they
 * are. A CustomConverters call on the finished pair ends each single-object conversion.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ChatSessionEntityConverter
    {
        /// <summary>
        /// Null input returns null before any nested converter is reached, so none of them runs for
        /// a missing session.
        /// </summary>
        public static ChatSessionEntity ToServices88(this ZenreTix.CRM.Services.ChatSessionEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ChatSessionEntity
            {
                ChatSessionId = source.ChatSessionId,
                TopicId = source.TopicId,
                User = source.User.ToServices88(),
                Person = source.Person.ToServices88(),
                CustomerAlias = source.CustomerAlias,
                CustomerHost = source.CustomerHost,
                CustomerName = source.CustomerName,
                CustomerEmail = source.CustomerEmail,
                CustomerPhone = source.CustomerPhone,
                CustomerConsented = source.CustomerConsented,
                CustomerCompanyName = source.CustomerCompanyName,
                Status = source.Status.ToServices88(),
                FirstMessage = source.FirstMessage,
                LastMessage = source.LastMessage,
                WhenRequested = DateTime.SpecifyKind(source.WhenRequested, DateTimeKind.Unspecified),
                WhenStarted = DateTime.SpecifyKind(source.WhenStarted, DateTimeKind.Unspecified),
                WhenEnded = DateTime.SpecifyKind(source.WhenEnded, DateTimeKind.Unspecified),
                WhenIdle = DateTime.SpecifyKind(source.WhenIdle, DateTimeKind.Unspecified),
                WhenFetched = DateTime.SpecifyKind(source.WhenFetched, DateTimeKind.Unspecified),
                SessionKey = source.SessionKey,
                InitialQueuePos = source.InitialQueuePos,
                AlertLevel = source.AlertLevel,
                Rank = source.Rank,
                Flags = source.Flags.ToServices88(),
                Contact = source.Contact.ToServices88(),
                Project = source.Project.ToServices88(),
                Sale = source.Sale.ToServices88(),
                Ticket = source.Ticket.ToServices88(),
                TransferTo = source.TransferTo.ToServices88(),
                ChatbotIsActive = source.ChatbotIsActive,
                Rating = source.Rating,
            };

            // This call runs last, after every field above is set, with both objects passed typed
            // as Carrier. An explicit cast throws InvalidCastException if an object is not one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
            return target;
        }

        /// <summary>
        /// Reverse of ToServices88 over the same set of properties. The nested references and enums
        /// go through their FromServices88 extensions.
        /// </summary>
        public static ZenreTix.CRM.Services.ChatSessionEntity FromServices88(this ChatSessionEntity source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ChatSessionEntity
            {
                ChatSessionId = source.ChatSessionId,
                TopicId = source.TopicId,
                User = source.User.FromServices88(),
                Person = source.Person.FromServices88(),
                CustomerAlias = source.CustomerAlias,
                CustomerHost = source.CustomerHost,
                CustomerName = source.CustomerName,
                CustomerEmail = source.CustomerEmail,
                CustomerPhone = source.CustomerPhone,
                CustomerConsented = source.CustomerConsented,
                CustomerCompanyName = source.CustomerCompanyName,
                Status = source.Status.FromServices88(),
                FirstMessage = source.FirstMessage,
                LastMessage = source.LastMessage,
                WhenRequested = source.WhenRequested,
                WhenStarted = source.WhenStarted,
                WhenEnded = source.WhenEnded,
                WhenIdle = source.WhenIdle,
                WhenFetched = source.WhenFetched,
                SessionKey = source.SessionKey,
                InitialQueuePos = source.InitialQueuePos,
                AlertLevel = source.AlertLevel,
                Rank = source.Rank,
                Flags = source.Flags.FromServices88(),
                Contact = source.Contact.FromServices88(),
                Project = source.Project.FromServices88(),
                Sale = source.Sale.FromServices88(),
                Ticket = source.Ticket.FromServices88(),
                TransferTo = source.TransferTo.FromServices88(),
                ChatbotIsActive = source.ChatbotIsActive,
                Rating = source.Rating,
            };

            // The CustomConverters step again follows the full field copy, here with the
            // Services88 object as the source.
            CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
            return target;
        }

        public static ChatSessionEntity[] ToServices88(this ZenreTix.CRM.Services.ChatSessionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // One result slot per input element, in the same order; a null session becomes null at
            // its index.
            var target = new ChatSessionEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.ChatSessionEntity[] FromServices88(this ChatSessionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty input gives a new empty array rather than null.
            var target = new ZenreTix.CRM.Services.ChatSessionEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
