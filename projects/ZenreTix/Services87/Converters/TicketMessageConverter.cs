using System;
using ServicesV73 = ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Custom converter for common value types.
    /// </summary>
    public static class TicketMessageConverter
    {
        #region info

        // This file contains converter extension methods for converting structs, records, etc

        #endregion

        #region TicketMessage

        /// <summary>
        /// Converts a Services&lt;73&gt; TicketMessage object to Services&lt;87&gt; TicketMessage object.
        /// </summary>
        public static Services87.TicketMessage ToServices87(this ServicesV73.TicketMessage source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.Services87.TicketMessage()
            {
                TicketMessageId = source.TicketMessageId,
                CreatedAt = DateTime.SpecifyKind(source.CreatedAt, DateTimeKind.Unspecified),
                Slevel = source.Slevel.ToServices87(),
                Important = source.Important,
            };
            // Sets the other members in place after the initializer, so its values win on any
            // overlap.
            source.ToServices87(target);
            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; TicketMessage object to Services&lt;73&gt; TicketMessage object.
        /// </summary>
        public static ServicesV73.TicketMessage FromServices87(this ZenreTix.Services87.TicketMessage source)
        {
            if (source == null)
                return null;
            var target = new ServicesV73.TicketMessage()
            {
                TicketMessageId = source.TicketMessageId,
                CreatedAt = source.CreatedAt,
                Slevel = source.Slevel.FromServices87(),
                Important = source.Important,
            };
            // Completes the model object in place; runs last so it can overwrite initializer
            // values.
            source.FromServices87(target);
            return target;
        }


        /// <summary>
        /// Converts a Services&lt;73&gt; TicketMessageArray object to Services&lt;87&gt; TicketMessageArray array.
        /// </summary>
        public static Services87.TicketMessage[] ToServices87(this ServicesV73.TicketMessage[] source)
        {
            if (source == null)
                return null;

            var target = new Services87.TicketMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();

            return target;
        }

        /// <summary>
        /// Converts a Services&lt;87&gt; TicketMessageArray object to Services&lt;73&gt; TicketMessageArray array.
        /// </summary>
        public static ServicesV73.TicketMessage[] FromServices87(this Services87.TicketMessage[] source)
        {
            if (source == null)
                return null;

            var target = new ServicesV73.TicketMessage[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
        #endregion
    }
}
