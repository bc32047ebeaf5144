using MimeKit;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.IO
{
    /// <summary>
    /// This class is responsible for replacing ZenreTix tags in a MIME file
    /// </summary>
    internal class MimeGenerator : Generator
    {
        /// <summary>
        /// The parsed Mime file, via the MimeKit library, ready for adding our Tag info
        /// </summary>
        protected MimeMessage _message;

        /// <summary>
        /// Constructor - We will determine the encoding used in the existing message
        /// </summary>
        /// <param name="template">The template object</param>
        /// <param name="tags">The data object that is used to provide the text to replace the tags</param>
        internal MimeGenerator(Stream template, TagContainer tags, GeneratorEncoding encoding) : base(template, tags, encoding)
        {
            // The reader sniffs a byte order mark and falls back to Encoding.Default when none is
            // found; it is disposed at the end of this block, and by default that closes the
            // template stream too.
            using (StreamReader reader = new StreamReader(template, Encoding.Default, true))
            {
                // CurrentEncoding only reflects a detected byte order mark after the first read,
                // so without this Peek the fallback encoding would always be used.
                reader.Peek(); // need to read first so we can sniff out the encoding.
                Encoding encoding2 = reader.CurrentEncoding;

                // The whole template is rebuilt as UTF-8 so MimeKit parses one known encoding; for
                // a plain ASCII file the bytes come out unchanged.
                Stream newStream = Transcode(template, encoding2, Encoding.UTF8);

                // Load and parse the incoming MIME message
                _message = MimeMessage.Load(newStream);
            }
        }

        /// <summary>
        /// The whole input is held in memory twice, once as raw bytes and once converted.
        /// </summary>
        private Stream Transcode(Stream input, Encoding inputEncoding, Encoding outputEncoding)
        {
            // convert stream to byte array
            byte[] inputArray = input.ToByteArray();
            // decode from the input encoding, then encode to the output encoding
            byte[] outputArray = Encoding.Convert(inputEncoding, outputEncoding, inputArray);
            // convert byte array back to stream
            return outputArray.ToStream();
        }

        /// <summary>
        /// The entry point for a Mime template which must be implemented by all child classes.
        /// </summary>
        /// <param name="output">The output stream</param>
        public async override Task GenerateAsync(Stream output, CancellationToken cancellationToken = default)
        {
            // The "head" tag, when it has a non-blank value, replaces the template subject before
            // the header pass below.
            string subject = await this.Tags.GetValueAsync("head", cancellationToken);
            if (!string.IsNullOrWhiteSpace(subject))
            {
                // The ?? fallback never applies here, because the check above has already ruled
                // out null.
                this._message.Subject = subject ?? string.Empty;
            }

            foreach (Header header in _message.Headers)
            {
                Header uHeader = header;
                if (uHeader != null)
                {
                    // Header values are merged with the Html encoding, the same as body text, so
                    // tags in headers follow the same rules as tags in the body.
                    Generator headerGenerator = Generator.GetGenerator(uHeader.Value, this.Tags, GeneratorEncoding.Html, UiCulture);
                    string newValue = await headerGenerator.GenerateAsync(cancellationToken);
                    uHeader.Value = newValue;
                }
            }

            // Only BodyParts are visited, so parts nested inside other entities are reached only
            // as far as BodyParts enumerates them.
            foreach (MimeEntity part in this._message.BodyParts)
            {
                // Get the Text portion of the MIME Message
                // This means any incoming HTML or text body lines can use the Tags needed.
                if (part is TextPart)
                {
                    // Empty text parts are left untouched, so no generator runs for them.
                    TextPart textBody = part as TextPart;
                    // Get the raw body text
                    string bodyText = textBody.Text;
                    // Make sure we have something in here!
                    if (!string.IsNullOrEmpty(bodyText))
                    {
                        // Get tag replacement ready
                        Generator bodyLoader = Generator.GetGenerator(bodyText, this.Tags, GeneratorEncoding.Html, UiCulture);
                        string newBody = await bodyLoader.GenerateAsync(cancellationToken);
                        textBody.Text = newBody;
                    }
                }
                // Attachments (e.g. .docx) are merged too and put back into the message when complete.
                else if (part is MimePart && part.IsAttachment)
                {
                    // Attachments are decoded in full into memory before they are merged.
                    MimePart applicationBody = part as MimePart;

                    ContentDisposition contentDisposition = part.ContentDisposition;
                    // With no Content-Disposition or no file name, the attachment's format is
                    // chosen from a null name.
                    string attachmentFileName = contentDisposition?.FileName;

                    // we are going to try this in memory
                    Stream attachmentInputStream = new MemoryStream();
                    await applicationBody.Content.DecodeToAsync(attachmentInputStream, cancellationToken);

                    // Build the new doc
                    attachmentInputStream.Seek(0, SeekOrigin.Begin);
                    GeneratorEncoding encoding = GetEncoding(attachmentFileName);
                    // Plain attachments are not merged, and their original content stays in the
                    // message.
                    if (encoding != GeneratorEncoding.Plain)
                    {
                        // Create a new generator and process the attachment.
                        Generator generator = Generator.GetGenerator(attachmentInputStream, this.Tags, encoding, this.UiCulture);
                        MemoryStream outputStream = new MemoryStream();
                        // The generator writes the whole merged attachment to memory before the
                        // content is swapped in.
                        await generator.GenerateAsync(outputStream, cancellationToken);

                        // The stream is rewound so MimeContent reads the merged bytes from the
                        // start and not from its end.
                        outputStream.Seek(0, SeekOrigin.Begin);
                        // getting here means we have the finished attachment to deal with.
                        applicationBody.Content = new MimeContent(outputStream, ContentEncoding.Default);
                    }
                }

            }
            // Finally, write the altered message to the output stream.
            await _message.WriteToAsync(output, cancellationToken);
        }
    }
}
