/*
 * Walks a MIME tree with MimeKit's visitor and sorts leaf parts into two lists: parts whose
 * content type is text/calendar, and named attachments with an .ics extension. The caller runs the
 * visitor over a message first, then reads the lists or HasCalendar, which is true when either
 * list has an entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace ZenreTix.CRM.Mail.Implementation
{
    public class CalendarMimeTypeVisitor : MimeVisitor
    {
        public bool HasCalendar => CalendarMimeParts.Any() || CalendarFileAttachments.Any();

        public List<MimePart> CalendarMimeParts { get; private set; } = new List<MimePart>();

        public List<MimePart> CalendarFileAttachments { get; private set; } = new List<MimePart>();

        protected override void VisitMimePart(MimePart entity)
        {
            // A text/calendar part is added only to CalendarMimeParts, even when it also has an
            // .ics file name.
            if (entity.ContentType.IsMimeType("text", "calendar"))
            {
                CalendarMimeParts.Add(entity);
                return;
            }

            if (string.IsNullOrEmpty(entity.FileName))
                return;

            // Check if it is a invalid character in name; test mail from "Goggle Calendar" included invalid character
            var invalidChars = Path.GetInvalidFileNameChars();
            // Path.GetExtension can throw on such characters, so these names are dropped before it
            // is called.
            if (entity.FileName.Any(c => invalidChars.Contains(c)))
                return;

            var ext = "";
            try
            {
                // may throw invalid argument
                ext = Path.GetExtension(entity.FileName);
            }
            catch
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(ext))
                return;

            // The comparison ignores case, so "Invite.ICS" counts; "a.b.ics" gives ".ics" and
            // counts too.
            if (!ext.ToLowerInvariant().Equals(".ics"))
                return;

            CalendarFileAttachments.Add(entity);
        }
    }
}
