using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Threading;

namespace ZenreTix.IO
{
    /// <summary>
    /// Merges a template with the values of its tags. <see cref="GetGenerator(Stream, TagContainer, GeneratorEncoding, string)"/>
    /// picks the generator that reads the template's format.
    /// </summary>
    public abstract class Generator
    {
        protected Generator(Stream template, TagContainer tags, GeneratorEncoding encoding)
        {
            Template = template;
            Tags = tags;
            TemplateEncoding = encoding;
        }

        /// <summary>
        /// The template being merged.
        /// </summary>
        public Stream Template { get; }

        /// <summary>
        /// The values that replace the template's tags.
        /// </summary>
        public TagContainer Tags { get; }

        /// <summary>
        /// The format of the template, which also decides how tag values are encoded.
        /// </summary>
        protected GeneratorEncoding TemplateEncoding { get; set; }

        /// <summary>
        /// Culture (e.g. "en-US") for formatting the values; empty for the default.
        /// </summary>
        public string UiCulture { get; set; }

        /// <summary>
        /// Writes the merged document to <paramref name="output"/>.
        /// </summary>
        public abstract Task GenerateAsync(Stream output, CancellationToken cancellationToken = default);

        /// <summary>
        /// The value of a tag, or null when the container does not know the tag (its text then
        /// stays as it is).
        /// </summary>
        protected async Task<string> GetTagDataAsync(string tag, CancellationToken cancellationToken = default)
        {
            if (!await Tags.IsTagLegalAsync(tag, cancellationToken))
                return null;
            return await Tags.GetValueAsync(tag, cancellationToken);
        }

        /// <summary>
        /// The character encoding a text template of the given format is read with when it has no
        /// byte order mark: UTF-8 for XML formats, else the system's default code page.
        /// </summary>
        protected static System.Text.Encoding GetDefaultTextEncoding(GeneratorEncoding encoding)
        {
            switch (encoding)
            {
                case GeneratorEncoding.Xml:
                case GeneratorEncoding.MsOffice2007Xml:
                case GeneratorEncoding.OpenDocumentXml:
                    return System.Text.Encoding.UTF8;
                default:
                    return System.Text.Encoding.Default;
            }
        }

        /// <summary>
        /// Returns the merged template as text.
        /// </summary>
        public async Task<string> GenerateAsync(CancellationToken cancellationToken = default)
        {
            using (var output = new MemoryStream())
            {
                await GenerateAsync(output, cancellationToken);
                output.Position = 0;
                using (var reader = new StreamReader(output, System.Text.Encoding.UTF8, true))
                    return await reader.ReadToEndAsync();
            }
        }

        /// <summary>
        /// Returns the merged template as text.
        /// </summary>
        public string Generate()
        {
            return SafeBlockingTasks.SafeBlock(() => GenerateAsync(CancellationToken.None));
        }

        /// <summary>
        /// Writes the merged document to <paramref name="output"/>, blocking until done.
        /// </summary>
        public void Generate(Stream output)
        {
            SafeBlockingTasks.SafeBlock(() => GenerateAsync(output, CancellationToken.None));
        }

        /// <summary>
        /// A generator for a text template.
        /// </summary>
        public static Generator GetGenerator(string template, TagContainer tags, GeneratorEncoding encoding = GeneratorEncoding.Text, string uiCulture = null)
        {
            var stream = new MemoryStream();
            var bytes = System.Text.Encoding.UTF8.GetPreamble();
            stream.Write(bytes, 0, bytes.Length);
            bytes = System.Text.Encoding.UTF8.GetBytes(template ?? string.Empty);
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            return GetGenerator(stream, tags, encoding, uiCulture);
        }

        /// <summary>
        /// A generator for a template file, chosen by the file's extension.
        /// </summary>
        public static Generator GetGenerator(Stream template, TagContainer tags, string fileName)
        {
            return GetGenerator(template, tags, GetEncodingFromFileName(fileName));
        }

        /// <summary>
        /// A generator for a template of the given format.
        /// </summary>
        public static Generator GetGenerator(Stream template, TagContainer tags, GeneratorEncoding encoding, string uiCulture = null)
        {
            Generator generator;
            switch (encoding)
            {
                case GeneratorEncoding.MsWord:
                case GeneratorEncoding.MsExcel:
                case GeneratorEncoding.MsPowerpoint:
                    generator = new MsWordGenerator(template, tags, encoding, (byte)' ');
                    break;
                case GeneratorEncoding.MsOffice2007:
                case GeneratorEncoding.MsWord2007:
                    generator = new MsOffice2007Generator(template, tags);
                    break;
                case GeneratorEncoding.MsOffice2007Xml:
                    generator = new MsOffice2007XmlGenerator(template, tags);
                    break;
                case GeneratorEncoding.OpenDocument:
                    generator = new OpenDocumentGenerator(template, tags);
                    break;
                case GeneratorEncoding.OpenDocumentXml:
                    generator = new OpenDocumentXmlGenerator(template, tags);
                    break;
                case GeneratorEncoding.Mime:
                    generator = new MimeGenerator(template, tags, encoding);
                    break;
                case GeneratorEncoding.Pdf:
                    throw new SoNotSupportedException("PDF templates cannot be merged", true);
                default:
                    generator = new TextGenerator(template, tags, encoding);
                    break;
            }

            generator.UiCulture = uiCulture;
            return generator;
        }

        /// <summary>
        /// The template format of a file found inside another template (a mail attachment, a
        /// package part): <see cref="GeneratorEncoding.Plain"/> when the file is no template that
        /// can be merged, so it is copied as it is.
        /// </summary>
        protected static GeneratorEncoding GetEncoding(string fileName)
        {
            var encoding = GetEncodingFromFileName(fileName);
            if (encoding == GeneratorEncoding.Pdf)
                return GeneratorEncoding.Plain;
            if (encoding == GeneratorEncoding.Text && !string.Equals(Path.GetExtension(fileName ?? string.Empty), ".txt", StringComparison.OrdinalIgnoreCase))
                return GeneratorEncoding.Plain;
            return encoding;
        }

        /// <summary>
        /// The template format that a file extension stands for; text when unknown.
        /// </summary>
        public static GeneratorEncoding GetEncodingFromFileName(string fileName)
        {
            switch ((Path.GetExtension(fileName ?? string.Empty) ?? string.Empty).ToLowerInvariant())
            {
                case ".htm":
                case ".html":
                    return GeneratorEncoding.Html;
                case ".xml":
                    return GeneratorEncoding.Xml;
                case ".doc":
                case ".dot":
                    return GeneratorEncoding.MsWord;
                case ".xls":
                case ".xlt":
                    return GeneratorEncoding.MsExcel;
                case ".ppt":
                case ".pot":
                    return GeneratorEncoding.MsPowerpoint;
                case ".docx":
                case ".dotx":
                case ".docm":
                case ".xlsx":
                case ".pptx":
                    return GeneratorEncoding.MsOffice2007;
                case ".odt":
                case ".ott":
                case ".ods":
                case ".odp":
                    return GeneratorEncoding.OpenDocument;
                case ".eml":
                case ".mht":
                    return GeneratorEncoding.Mime;
                case ".pdf":
                    return GeneratorEncoding.Pdf;
                default:
                    return GeneratorEncoding.Text;
            }
        }
    }
}
