/*
 * Holds one notification's content (title, text, link, type, badge count, record id, event timing,
 * lifetime and extra string pairs) as settable properties. The three constructors differ only in
 * which properties they fill in. Clone builds an independent copy.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Notification
{
    public class NotificationMessage 
    {
        public NotificationMessage()
        {
            // Every constructor runs Initialize before assigning anything else.
            this.Initialize();
        }

        public NotificationMessage(NotificationType type)
        {
            this.Initialize();
            this.Type = type;
        }

        public NotificationMessage(NotificationType type, string title, string message, string url)
        {
            this.Initialize();
            this.Type = type;
            this.Title = title;
            this.Message = message;
            this.Url = url;
        }

        protected void Initialize()
        {
            // BadgeCount stays -1 until a caller assigns it.
            this.BadgeCount = -1;
        }

        public NotificationMessage Clone()
        {
            // Clone copies every property. ExtraValues gets a new dictionary with the same
            // entries, so adding or removing keys on the copy leaves the original unchanged. A
            // null dictionary stays null.
            var cloned = new NotificationMessage
            {
                Title = this.Title,
                Message = this.Message,
                Url = this.Url,
                Silent = this.Silent,
                Type = this.Type,
                BadgeCount = this.BadgeCount,
                RecordIdentifier = this.RecordIdentifier,
                EventDate = this.EventDate,
                EventDuration = this.EventDuration,
                TimeToLive = this.TimeToLive,
                ExtraValues = this.ExtraValues != null ? new Dictionary<string, string>(this.ExtraValues) : null
            };

            return cloned;
        }

        public string Title { get; set; }
        public string Message { get; set; }
        public string Url { get; set; }
        public bool Silent { get; set; }
        public NotificationType Type { get; set; }

        public int BadgeCount { get; set; }
        public int RecordIdentifier { get; set; }

        public DateTime EventDate { get; set; }
        public TimeSpan EventDuration { get; set; }
        public int TimeToLive { get; set; }
        /// <summary>
        /// No constructor creates this dictionary, so it is null until assigned.
        /// </summary>
        public Dictionary<string, string> ExtraValues { get; set; }
    }
}
