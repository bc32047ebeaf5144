namespace ZenreTix.Util
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a event that can be tracked by products focused on usage statistics.
    /// </summary>
    public class TrackEvent
    {
        public TrackEvent(string eventName)
        {
            // The user id is built as "<context>.<associateId>" from the current principal when
            // the event is created, not when it is sent.
            this.ContextIdentifier = ZenreTix.SoContext.CurrentPrincipal.GetContextIdentifier();
            this.UserId = $"{this.ContextIdentifier}.{ZenreTix.SoContext.CurrentPrincipal.GetAssociateId()}";
            this.EventName = eventName;
        }

        public TrackEvent(string eventName, (string, object)[] args)
        {
            this.ContextIdentifier = ZenreTix.SoContext.CurrentPrincipal.GetContextIdentifier();
            this.UserId = $"{this.ContextIdentifier}.{ZenreTix.SoContext.CurrentPrincipal.GetAssociateId()}";
            this.EventName = eventName;

            // Later pairs with the same key overwrite earlier ones.
            if (args != null && args.Length > 0)
            {
                foreach (var pair in args)
                {
                    this.EventProperties[pair.Item1] = pair.Item2;
                }
            }
        }

        /// <summary>
        /// The event name used for identifying user.
        /// </summary>
        public static readonly string IdentifyEventName = "$identify";

        /// <summary>
        /// Gets or sets the context identifier that the event is generated for.
        /// </summary>
        public string ContextIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the userId identifier.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the event name.
        /// </summary>
        public string EventName { get; set; }

        /// <summary>
        /// Gets or sets the event properties.
        /// </summary>
        public Dictionary<string, object> EventProperties { get; set; } = new Dictionary<string, object>();
    }
}
