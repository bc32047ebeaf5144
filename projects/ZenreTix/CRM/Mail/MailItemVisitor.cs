/*
 * Walks a MimeKit message tree and keeps the decoded text of the first plain-text part and the
 * first HTML part that are not attachments. For each candidate part, VisitTextPart builds an
 * ordered list of encodings, strict ones before lenient ones, and keeps the first decode that does
 * not throw. Format=flowed text is then unwrapped. Callers read PlainText, HtmlText and
 * EncDecException after the visitor has run over a message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MimeKit;
using MimeKit.Text;

namespace ZenreTix.CRM.Mail
{
    class MailItemVisitor : MimeVisitor
    {
        public string PlainText { get; private set; } = string.Empty;
        public string HtmlText { get; private set; } = string.Empty;
        /// <summary>
        /// Holds the last exception thrown by a decode attempt. It stays set even when a later
        /// encoding in the list succeeded.
        /// </summary>
        public Exception EncDecException { get; private set; }

        /// <summary>
        /// A part is wanted only while its slot is still empty. Once PlainText or HtmlText holds
        /// non-empty text, later parts of that kind are skipped.
        /// </summary>
        bool lookingFor(TextPart entity)
        {
            if (entity == null)
                return false;

            if (entity.IsAttachment)
                return false;

            if (entity.IsPlain && string.IsNullOrEmpty(PlainText))
                return true;

            if (entity.IsHtml && string.IsNullOrEmpty(HtmlText))
            {
                return true;
            }

            return false;
        }

        protected override void VisitTextPart(TextPart entity)
        {
            if (!lookingFor(entity))
                return;

            // Order matters here. The declared charset, UTF-8 (65001) and ISO-8859-1 (28591) come
            // first with exception fallbacks, so invalid bytes throw and the next encoding is
            // tried. The same three with replacement fallbacks follow as a last resort.
            var encodings = new List<Encoding>();
            string rawData = null;

            // Try to decode using the encoding specified
            try
            {
                // An unknown or unsupported charset name makes GetEncoding throw, and the catches
                // drop only that entry from the list.
                if (!string.IsNullOrWhiteSpace(entity.ContentType.Charset))
                {
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding(entity.ContentType.Charset, new System.Text.EncoderExceptionFallback(),
                        new System.Text.DecoderExceptionFallback());
                    encodings.Add(enc);
                }
            }
            catch (ArgumentException) { }
            catch (NotSupportedException) { }

            encodings.Add(System.Text.Encoding.GetEncoding(65001, new System.Text.EncoderExceptionFallback(),
                new System.Text.DecoderExceptionFallback()));
            encodings.Add(System.Text.Encoding.GetEncoding(28591, new System.Text.EncoderExceptionFallback(),
                new System.Text.DecoderExceptionFallback()));

            try
            {
                if (!string.IsNullOrWhiteSpace(entity.ContentType.Charset))
                {
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding(entity.ContentType.Charset, new System.Text.EncoderReplacementFallback(),
                        new System.Text.DecoderReplacementFallback());
                    encodings.Add(enc);
                }
            }
            catch (ArgumentException) { }
            catch (NotSupportedException) { }

            encodings.Add(System.Text.Encoding.GetEncoding(65001, new System.Text.EncoderReplacementFallback(),
                new System.Text.DecoderReplacementFallback()));
            encodings.Add(System.Text.Encoding.GetEncoding(28591, new System.Text.EncoderReplacementFallback(),
                new System.Text.DecoderReplacementFallback()));

            for (int idx = 0; idx < encodings.Count; idx++)
            {
                try
                {
                    rawData = entity.GetText(encodings[idx]);
                }
                catch (Exception ex)
                {
                    // The failure is recorded and the loop moves on; the break runs only after a
                    // decode has succeeded.
                    EncDecException = ex;
                    continue;
                }
                break;
            }

            // Unwrap format=flowed text
            if (entity.IsFlowed)
            {
                var flowed = new FlowedToText();
                string delsp;

                // A delsp value of "yes", in any letter case, turns on space deletion at flowed
                // line breaks. Any other value, or no parameter, leaves the converter's default.
                if (entity.ContentType.Parameters.TryGetValue("delsp", out delsp))
                    flowed.DeleteSpace = delsp.ToLowerInvariant() == "yes";

                // For flowed parts the result comes from entity.Text, which replaces the text
                // chosen by the encoding loop.
                rawData = flowed.Convert(entity.Text);
            }

            if (entity.IsHtml)
            {
                HtmlText = rawData;
                return;
            }

            if (entity.IsPlain)
            {
                PlainText = rawData;
                return;
            }
        }
    }
}
