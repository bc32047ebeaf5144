/*
 * Turns a mail body part, taken either from an IMAP body structure or from a parsed POP3 message
 * part, into one attachment record. Each constructor copies the part's headers, trimming and
 * lower-casing most of them, and then calls ValidateFilename and ValidateDisposition. These fill
 * in a made-up filename when none was given, and set the disposition to "attachment" for parts
 * that ValidAttachment accepts. ID picks the first non-empty identifier and strips its angle
 * brackets. ToMailAttachment packs the state into a MailAttachment, joining type and subtype with
 * a slash.
 */
using System;
using System.Text.RegularExpressions;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Fields are set only by the constructors and their two validation helpers, so every getter
    /// returns the normalized values.
    /// </summary>
    internal class SoEasyMailAttachment
    {
        /// <summary>
        /// backing field for name
        /// </summary>
        private string _name;
        /// <summary>
        /// backing field for filename
        /// </summary>
        private string _filename;
        /// <summary>
        /// backing field for Description 
        /// </summary>
        private string _description;
        /// <summary>
        /// backing field for Diposition
        /// </summary>
        private string _disposition;
        /// <summary>
        /// backing field for ContentId
        /// </summary>
        private string _contentId;
        /// <summary>
        /// backing field for ContentType
        /// </summary>
        private string _contentType;
        /// <summary>
        /// backing field for ContentSubType
        /// </summary>
        private string _contentSubType;
        /// <summary>
        /// backing field for Size
        /// </summary>
        private int _size;
        /// <summary>
        /// backing field for PartId
        /// </summary>
        private string _partId;
        /// <summary>
        /// body text
        /// </summary>
        private string _body;
        /// <summary>
        /// backing field for ContentTransEncoding
        /// </summary>
        private string _encoding;
       
        /// <summary>
        /// Init Attachment using IMAP body part
        /// </summary>
        /// <param name="bodyPart"></param>
        public SoEasyMailAttachment(Quiksoft.EasyMail.IMAP4.BodyStructurePart bodyPart)
        {

            // Takes the first content-type parameter whose key, trimmed and compared in lower
            // case, is "name". The break means later duplicates are ignored.
            foreach (Quiksoft.EasyMail.IMAP4.ValuePair p in bodyPart.ContentTypeValuePairs)
            {
                if (p.Name.Trim().ToLower().Equals("name"))
                {
                    _name = p.Value.Trim();
                    break;
                }
            }
            // Applies the same first-match rule to the "filename" parameter of the disposition
            // header.
            foreach (Quiksoft.EasyMail.IMAP4.ValuePair p in bodyPart.ContentDispValuePairs)
            {
                if (p.Name.Trim().ToLower().Equals("filename"))
                {
                    _filename = p.Value.Trim();
                    break;
                }
            }
            _contentId = bodyPart.ContentID;
            // Disposition, type and subtype are lower-cased so that the exact string comparisons
            // in ValidAttachment and ValidateFilename match whatever casing the header used. The
            // description keeps its original text.
            if (!string.IsNullOrEmpty(bodyPart.ContentDisposition))
            {
                _disposition = bodyPart.ContentDisposition.Trim().ToLower();
            }
            if (!string.IsNullOrEmpty(bodyPart.ContentType))
            {
                _contentType = bodyPart.ContentType.Trim().ToLower();
            }
            if (!string.IsNullOrEmpty(bodyPart.ContentSubType))
            {
                _contentSubType = bodyPart.ContentSubType.Trim().ToLower();
            }
            if (!string.IsNullOrEmpty(bodyPart.ContentDescription))
            {
                _description = bodyPart.ContentDescription;
            }
            _size = bodyPart.BodySize;
            _partId = bodyPart.PartID;
            _encoding = bodyPart.ContentTransEncoding;

            // Both helpers run only after every field is assigned, because they read the name,
            // content id, description and type fields.
            ValidateFilename();
            ValidateDisposition();
        }
        /// <summary>
        /// Init Attachment using POP3 body part
        /// </summary>
        /// <param name="msgPart"></param>
        /// <param name="idx"></param>
        public SoEasyMailAttachment(Quiksoft.EasyMail.Parse.EmailMessagePart msgPart, int idx)
        {

            // The POP3 part exposes name and filename directly, so no parameter search is needed.
            // The subtype is copied without trimming or lower-casing.
            _name = msgPart.Name;
            _filename = msgPart.Filename;
            _contentId = msgPart.ContentID;
            if (!string.IsNullOrEmpty(msgPart.ContentDisposition))
            {
                _disposition = msgPart.ContentDisposition.Trim().ToLower();
            }
            if (!string.IsNullOrEmpty(msgPart.ContentType))
            {
                _contentType = msgPart.ContentType.Trim().ToLower();
            }
            if (!string.IsNullOrEmpty(msgPart.ContentSubType))
            {
                _contentSubType = msgPart.ContentSubType;
            }
            if (!string.IsNullOrEmpty(msgPart.ContentDescription))
            {
                _description = msgPart.ContentDescription;
            }

            // The part id is the caller's index as text, so idx 2 gives "2". ID falls back to it
            // when there is no Content-ID.
            _size = (int)msgPart.Length;
            _partId = idx.ToString();
            _encoding = msgPart.ContentTransEncoding;
            // Only this constructor sets _body, so the subject-based naming of rfc822 parts in
            // ValidateFilename can apply only to POP3 parts.
            _body = msgPart.BodyText;
            ValidateFilename();
            ValidateDisposition();
        }

        /// <summary>
        /// Sets "attachment" only when no disposition was given and the type rules still accept the
        /// part. An explicit value such as "inline" is kept.
        /// </summary>
        private void ValidateDisposition()
        {
            if (string.IsNullOrEmpty(_disposition) && ValidAttachment)
            {
                _disposition = "attachment";
            }
        }



        /// <summary>
        /// With no filename, falls back in this order: the name, then the content id, then the
        /// description, then "unknown." plus an extension chosen from the type. For example, the
        /// name "report" with subtype "pdf" gives "report.pdf", while "report.txt" is kept as is.
        /// </summary>
        private void ValidateFilename()
        {
            if (string.IsNullOrEmpty(_filename))
            {
                if (!string.IsNullOrEmpty(_name))
                {
                    _filename = _name;
                    if (-1 == _filename.IndexOf('.') && !string.IsNullOrEmpty(_contentSubType))
                    {
                        _filename += "." + _contentSubType.Trim();
                    }
                }
                else if (!string.IsNullOrEmpty(_contentId))
                {
                    _filename = _contentId;
                }
                else if (!string.IsNullOrEmpty(_description))
                {
                    _filename = _description;
                }
                else
                {
                    // For example, type text with no other fields gives "unknown.txt", and
                    // application/msword gives "unknown.doc".
                    _filename = "unknown.";
                    switch (_contentType)
                    {
                        case "message":
                            if (_contentSubType == "rfc822")
                            {
                                // For an attached message, the text after the first "Subject: " is
                                // used as the name. Because '.' does not match a newline, the
                                // capture stops at the end of that header line.
                                if (!string.IsNullOrEmpty(_body))
                                {
                                    //try see if the unknown email have a subject we can use as filename
                                    Regex r = new Regex(@"Subject: (.+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                                    Match m = r.Match(_body);
                                    if (m.Success && m.Groups.Count > 1)
                                    {
                                        if (!string.IsNullOrEmpty(m.Groups[1].Value))
                                        {

                                            //a few caracter set-replacements to avoid illegal filename char and max filename length
                                            Regex pattern = new Regex(@"[^a-zA-Z0-9,\-_() \.]");//matches X to allow
                                            _filename = pattern.Replace(m.Groups[1].Value, string.Empty);
                                            if (_filename.Length > 251)
                                            {
                                                _filename = _filename.Substring(0, 251);
                                            }

                                            _filename += @".";
                                        }
                                    }
                                }

                                // If no subject was found, the result stays "unknown.somail".
                                _filename += "somail";
                            }
                            else
                            {
                                _filename += "bin";
                            }
                            break;
                        case "text":
                            _filename += "txt";
                            break;
                        case "html":
                            _filename += "html";
                            break;
                        case "application":
                            if (_contentSubType == "msword")
                                _filename += "doc";
                            else
                                _filename += "bin";
                            break;
                        default:
                            _filename += "bin";
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Verifies if the attached is valid. (Only indicated if there is an attachment or nonvalid ex images, )
        /// </summary>
        public bool ValidAttachment
        {
            // A part counts as an attachment if it meets any one of these rules: it has an
            // explicit attachment disposition; it is inline and not text or multipart; it is an
            // image; it is application octet-stream or msword; or it is an attached message.
            get
            {
                if (_disposition == @"attachment")
                {
                    return true;
                }

                // Inline images count, but inline text bodies and multipart containers do not.
                if (_disposition == @"inline" && (_contentType != @"text" && _contentType != @"multipart"))
                {
                    return true;
                }

                if (_contentType == @"image")
                {
                    return true;
                }

                // Other application subtypes, such as pdf, count only when the disposition is
                // "attachment" or "inline".
                if (_contentType == @"application" && ("octet-stream" == _contentSubType || "msword" == _contentSubType))
                {
                    return true;
                }

                if (_contentType == @"message" && _contentSubType == @"rfc822")
                {
                    return true;
                }
                return false;
            }
        }

        public string Filename
        {
            get
            {
                return _filename;
            }
        }
        /// <summary>
        /// Size of attachment
        /// </summary>
        public int Size
        {
            get
            {
                return _size;
            }
        }

        /// <summary>
        /// Gets the contentID if it exists, if not it gets the other identification alternatives
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoException">If there is no ContentID, PartID, Name or Filename available</exception>
        public string ID
        {
            get
            {
                // The order is content id, then part id, then name, then filename. Both
                // constructors leave a non-empty filename, so the chain ends with a value by the
                // filename at the latest.
                string id = _contentId;
                if (string.IsNullOrEmpty(id))
                {
                    id = _partId;
                    if (string.IsNullOrEmpty(id))
                    {
                        id = _name;
                        if (string.IsNullOrEmpty(id))
                        {
                            id = _filename;
                            if (string.IsNullOrEmpty(id))
                            {
                                id = _partId;
                            }
                        }
                    }
                }
                if (string.IsNullOrEmpty(id))
                {
                    throw new SoException("Unable to get attachment identificator");
                }
                // Content-ID values are commonly written as "<...>", so "<img1@host>" gives
                // "img1@host". All leading '<' and trailing '>' characters are removed.
                return id.TrimStart('<').TrimEnd('>');
            }
        }

        public string PartID
        {
            get { return _partId; }
        }

        public MailAttachment ToMailAttachment()
        {
            // The MIME type is rebuilt from its two parts, for example "image" and "png" give
            // "image/png". A null subtype gives "image/" because string concatenation treats null
            // as empty.
            return new MailAttachment(ID, _name, _filename, _disposition, _contentType + '/' + _contentSubType, _size, _encoding);
        }

    }
}
