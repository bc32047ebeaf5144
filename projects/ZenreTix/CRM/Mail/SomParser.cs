/*
 * Parses a stored mail file into a MailItem. LoadFile or LoadStream must run before GetParsedMail,
 * which checks the first two bytes: for a ZIP stream, each entry named message.ini is parsed as an
 * INI file for subject, sender, recipients and body, and every other entry becomes an attachment;
 * any other stream is parsed directly as that INI file. All values are written into one MailItem
 * field, which GetParsedMail returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using MimeKit;
using ZenreTix.CRM.Mail.Implementation.IniParser;
using ZenreTix.CRM.Mail.Implementation.IniParser.Models;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Mail
{
    public class SomParser : ISoMailParser
    {
        private Stream _inputStream;

        /// <summary>
        /// Every Set method writes into this object, and each GetParsedMail call returns this same
        /// instance.
        /// </summary>
        private readonly MailItem _mailItem = new MailItem();

        public string[] GetSupportedMailTypes() => new[] { "som" };

        /// <summary>
        /// The whole file is read into memory so the stream can seek, which IsZipStream and the INI
        /// reader both need.
        /// </summary>
        public void LoadFile(string inputFile) => LoadStream(new MemoryStream(File.ReadAllBytes(inputFile)));

        public void LoadStream(Stream inputStream)
        {
            if (inputStream == null)
                throw new ArgumentNullException("inputStream");

            _inputStream = inputStream;
        }

        public MailItem GetParsedMail()
        {
            try
            {
                if (_inputStream == null)
                    throw new SoException("No stream to parse");

                // IsZipStream rewinds the stream, so both branches start reading at byte zero.
                if (IsZipStream(_inputStream))
                    SetMailItemValuesFromZipFileStream();
                else
                    SetMailItemValuesFromIniFileStream(_inputStream);

                return _mailItem;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SetMailItemValuesFromZipFileStream()
        {
            // Disposing the archive also disposes _inputStream.
            using (var zip = new ZipArchive(_inputStream))
            {
                // Counts only attachment entries, so ids run 0, 1, 2 in archive order with
                // message.ini skipped.
                var contClass = 0;

                foreach (var zipArchiveEntry in zip.Entries)
                {
                    // Name has no folder part, so a message.ini in any folder of the archive is
                    // parsed into the same MailItem.
                    if (zipArchiveEntry.Name == "message.ini")
                        using (var memoryStream = new MemoryStream())
                        using (var entryStream = zipArchiveEntry.Open())
                        {
                            // Copied into a MemoryStream because the INI reader reads Length and
                            // seeks, which a zip entry stream does not allow.
                            entryStream.CopyTo(memoryStream);
                            memoryStream.Seek(0, SeekOrigin.Begin);
                            SetMailItemValuesFromIniFileStream(memoryStream);
                        }
                    else
                    {
                        var att = new MailAttachment
                        {
                             Stream = new MemoryStream(), 
                             Type = MimeTypes.GetMimeType(zipArchiveEntry.Name), 
                             Disposition = "attachment", 
                             Filename = zipArchiveEntry.Name,
                             Size = (int)zipArchiveEntry.Length, 
                             Id = contClass.ToString()
                         };

                        using (var entryStream = zipArchiveEntry.Open())
                        {
                            entryStream.CopyTo(att.Stream);
                        }
                        // Rewound after the copy so later readers of the attachment start at its
                        // first byte.
                        att.Stream.Seek(0, SeekOrigin.Begin);

                        _mailItem.AddAttachment(att);
                        contClass++;
                    }
                }
            }
        }

        /// <summary>
        ///     Read stream to determine if ZIP-file
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static bool IsZipStream(Stream stream)
        {
            try
            {
                // 80 and 75 are ASCII "P" and "K", which open a ZIP header; the second byte is
                // read only if the first matches.
                return stream.ReadByte() == 80 && stream.ReadByte() == 75;
            }
            catch (IOException)
            {
                return false;
            }
            finally
            {
                stream.Seek(0, SeekOrigin.Begin);
            }
        }

        public void SetMailItemValuesFromIniFileStream(Stream stream)
        {
            var iniParser = new IniFileParser();
            // Samples at most the first 1024 bytes to detect the encoding; a 300-byte file is read
            // in full.
            var encodingRow = new byte[stream.Length >= 1024 ? 1024 : (int)stream.Length];
            stream.Read(encodingRow, 0, encodingRow.Length);
            var encoding = ZenreTix.Util.TextEncodingHelper.GetEncodingFromBytes(encodingRow);

            // Rewound so the reader starts from the first byte, including any byte order mark.
            stream.Seek(0, SeekOrigin.Begin);

            using (var reader = new StreamReader(stream, encoding))
            {
                var data = iniParser.ReadData(reader);

                _mailItem.Subject = data.GetKey("SoMail.Subject");
                // SingleOrDefault throws when more than one section is named From.
                _mailItem.From = GetMailAddressFromSection(data.Sections.SingleOrDefault(c => c.SectionName == "From"));

                SetRecipientsFromInidata(data);

                _mailItem.PlainBody = data.GetKey("Message.Content").Trim();
            }
        }

        public void SetRecipientsFromInidata(IniData data)
        {
            // Any section whose lowercased name contains "to", such as "To" or "To2", becomes a To
            // recipient.
            foreach (var section in data.Sections.Where(c => c.SectionName.ToLowerInvariant().Contains("to")))
            {
                _mailItem.AddRecipient(GetMailAddressFromSection(section),
                                       EMailRecipientType.To);
            }

            // StartsWith keeps "Bcc" sections out of the Cc list, since "bcc" contains "cc" but
            // does not start with it.
            foreach (var section in data.Sections.Where(c => c.SectionName.ToLowerInvariant().StartsWith("cc", StringComparison.Ordinal)))
            {
                _mailItem.AddRecipient(GetMailAddressFromSection(section),
                                       EMailRecipientType.Cc);
            }

            foreach (var section in data.Sections.Where(c => c.SectionName.ToLowerInvariant().Contains("bcc")))
            {
                _mailItem.AddRecipient(GetMailAddressFromSection(section),
                                       EMailRecipientType.Bcc);
            }
        }


        public MailAddress GetMailAddressFromSection(Section section)
        {
            // The "SMTP:" prefix is stripped from Address; Name is copied as it stands.
            return new MailAddress(TransformMail(section.Keys["Address"]))
            {
                Name = section.Keys["Name"]
            };
        }

        public string TransformMail(string input)
        {
            return input?.Replace("SMTP:", "");
        }
    }
}
