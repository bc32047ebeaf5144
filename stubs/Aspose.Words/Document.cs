// Stand-in for the commercial Aspose.Words library, which no registry serves without a paid key.
// It holds only the members that the ZenreTix code calls (mail merge of CRM documents, DOC/HTML to
// HTML/PDF/text conversion) and does that work simply: a document is a list of plain-text paragraphs,
// read from DOCX (word/document.xml), HTML (through HtmlAgilityPack) or plain text, and written as HTML,
// plain text or a one-font PDF. Formatting, images, tables and the binary .doc format are not kept.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Aspose.Words.Loading;
using LoadOptions = Aspose.Words.Loading.LoadOptions;
using SaveOptions = Aspose.Words.Saving.SaveOptions;
using Aspose.Words.Saving;
using HtmlAgilityPack;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Unknown = 0,
        Html = 50,
        Text = 70,
        Pdf = 40,
    }

    public enum LoadFormat
    {
        Auto = 0,
        Html = 50,
        Text = 62,
        Docx = 20,
    }

    public enum ImportFormatMode
    {
        UseDestinationStyles,
        KeepSourceFormatting,
        KeepDifferentStyles,
    }

    public enum Orientation
    {
        Portrait = 1,
        Landscape = 2,
    }

    public enum PaperSize
    {
        A3,
        A4,
        A5,
        Letter,
        Legal,
    }

    /// <summary>
    /// Stand-in licence: it validates no licence, so every licence given to it is refused.
    /// </summary>
    public class License
    {
        public void SetLicense(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream), "No licence stream was given.");
            // Every licence stream is refused here, unlike Aspose.Words, where SetLicense applies
            // a valid licence, so any caller that sets a licence gets this exception.
            throw new InvalidOperationException("The licence was not accepted: this stand-in for Aspose.Words accepts no licence.");
        }
    }

    /// <summary>
    /// Page size, orientation and margins (in points) used when the document is written as PDF.
    /// </summary>
    public class PageSetup
    {
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public PaperSize PaperSize { get; set; } = PaperSize.A4;
        public double LeftMargin { get; set; } = 72;
        public double RightMargin { get; set; } = 72;
        public double TopMargin { get; set; } = 72;
        public double BottomMargin { get; set; } = 72;
        public SectionStart SectionStart { get; set; } = SectionStart.NewPage;
    }

    /// <summary>
    /// How a section begins when its document is appended to another: NewPage starts a new page.
    /// </summary>
    public enum SectionStart
    {
        Continuous = 0,
        NewPage = 2,
    }

    /// <summary>
    /// The stand-in's document is one section; it carries the document's page setup.
    /// </summary>
    public class Section
    {
        private readonly Document _document;

        internal Section(Document document)
        {
            _document = document;
        }

        public PageSetup PageSetup => _document.PageSetup;
    }

    public class Document
    {
        internal readonly List<string> Paragraphs = new List<string>();

        internal PageSetup PageSetup { get; } = new PageSetup();

        public IResourceLoadingCallback ResourceLoadingCallback { get; set; }

        /// <summary>
        /// A new document here has no paragraphs, unlike Aspose.Words, where a blank document
        /// starts with one section holding one empty paragraph.
        /// </summary>
        public Document()
        {
        }

        public Document(Stream stream) : this(stream, new LoadOptions())
        {
        }

        public Document(Stream stream, LoadOptions loadOptions)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            ResourceLoadingCallback = loadOptions?.ResourceLoadingCallback;

            var bytes = ReadAll(stream);
            var format = loadOptions?.LoadFormat ?? LoadFormat.Auto;
            if (format == LoadFormat.Auto)
                format = Detect(bytes);

            switch (format)
            {
                case LoadFormat.Docx:
                    LoadDocx(bytes);
                    break;
                case LoadFormat.Html:
                    AppendHtml(DecodeText(bytes));
                    break;
                default:
                    foreach (var line in DecodeText(bytes).Replace("\r\n", "\n").Split('\n'))
                        Paragraphs.Add(line);
                    break;
            }
        }

        public Section FirstSection => new Section(this);

        public void RemoveAllChildren()
        {
            Paragraphs.Clear();
        }

        /// <summary>
        /// The stand-in keeps no styles, lists or images, so nothing is left unused.
        /// </summary>
        public void RemoveUnusedResources()
        {
        }

        /// <summary>
        /// A source whose section starts on a new page is preceded by a form feed, which the PDF
        /// writer takes as a page break.
        /// </summary>
        public void AppendDocument(Document srcDoc, ImportFormatMode importFormatMode)
        {
            // importFormatMode is ignored here, unlike Aspose.Words, which uses it to decide the
            // styles of the appended content.
            if (Paragraphs.Count > 0 && srcDoc.PageSetup.SectionStart == SectionStart.NewPage)
                Paragraphs.Add("\f");
            Paragraphs.AddRange(srcDoc.Paragraphs);
        }

        public void Save(Stream stream, SaveFormat saveFormat)
        {
            switch (saveFormat)
            {
                case SaveFormat.Html:
                    Save(stream, new HtmlSaveOptions());
                    break;
                case SaveFormat.Pdf:
                    Save(stream, new PdfSaveOptions());
                    break;
                case SaveFormat.Text:
                    Save(stream, new TxtSaveOptions());
                    break;
                default:
                    // Formats other than HTML, PDF and text throw here, whereas Aspose.Words can
                    // also save formats such as DOCX and DOC.
                    throw new NotSupportedException("Saving as " + saveFormat + " is not supported by this stand-in.");
            }
        }

        public void Save(Stream stream, SaveOptions saveOptions)
        {
            switch (saveOptions.SaveFormat)
            {
                case SaveFormat.Html:
                    var html = new StringBuilder("<html><body>");
                    foreach (var paragraph in Paragraphs)
                        html.Append("<p>").Append(System.Net.WebUtility.HtmlEncode(paragraph)).Append("</p>");
                    html.Append("</body></html>");
                    Write(stream, html.ToString(), new UTF8Encoding(false));
                    break;
                case SaveFormat.Text:
                    Write(stream, ToString(saveOptions), (saveOptions as TxtSaveOptions)?.Encoding ?? new UTF8Encoding(false));
                    break;
                case SaveFormat.Pdf:
                    PdfWriter.Write(stream, Paragraphs, PageSetup);
                    break;
                default:
                    throw new NotSupportedException("Saving as " + saveOptions.SaveFormat + " is not supported by this stand-in.");
            }
        }

        /// <summary>
        /// The document as text: one line a paragraph.
        /// </summary>
        public string ToString(SaveOptions saveOptions)
        {
            // The save options are ignored here and only the paragraphs are joined, unlike
            // Aspose.Words, where the options passed shape the text it gives.
            return string.Join("\r\n", Paragraphs);
        }

        internal void AppendHtml(string html)
        {
            var htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(html ?? string.Empty);
            var current = new StringBuilder();
            Walk(htmlDocument.DocumentNode, current);
            Flush(current);
        }

        private static readonly HashSet<string> BlockElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "p", "div", "br", "li", "tr", "h1", "h2", "h3", "h4", "h5", "h6", "table", "ul", "ol", "blockquote", "pre", "hr",
        };

        private void Walk(HtmlNode node, StringBuilder current)
        {
            foreach (var child in node.ChildNodes)
            {
                switch (child.NodeType)
                {
                    case HtmlNodeType.Text:
                        var text = HtmlEntity.DeEntitize(((HtmlTextNode)child).Text);
                        current.Append(System.Text.RegularExpressions.Regex.Replace(text, @"\s+", " "));
                        break;
                    case HtmlNodeType.Element:
                        var name = child.Name;
                        if (name == "script" || name == "style" || name == "head" || name == "title")
                            break;
                        if (name == "img")
                        {
                            ResourceLoadingCallback?.ResourceLoading(new ResourceLoadingArgs(child.GetAttributeValue("src", string.Empty)));
                            break;
                        }
                        if (name == "td" || name == "th")
                        {
                            if (current.Length > 0)
                                current.Append('\t');
                            Walk(child, current);
                            break;
                        }
                        if (BlockElements.Contains(name))
                        {
                            Flush(current);
                            Walk(child, current);
                            Flush(current);
                        }
                        else
                        {
                            Walk(child, current);
                        }
                        break;
                }
            }
        }

        private void Flush(StringBuilder current)
        {
            var text = current.ToString().Trim();
            if (text.Length > 0)
                Paragraphs.Add(text);
            current.Clear();
        }

        private void LoadDocx(byte[] bytes)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            using (var zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
            {
                var entry = zip.GetEntry("word/document.xml") ?? throw new InvalidDataException("The DOCX package has no word/document.xml.");
                XDocument xml;
                using (var entryStream = entry.Open())
                    xml = XDocument.Load(entryStream);

                foreach (var paragraph in xml.Descendants(w + "p"))
                {
                    var text = new StringBuilder();
                    foreach (var element in paragraph.Descendants())
                    {
                        if (element.Name == w + "t")
                            text.Append(element.Value);
                        else if (element.Name == w + "tab")
                            text.Append('\t');
                        else if (element.Name == w + "br" || element.Name == w + "cr")
                            text.Append('\n');
                    }
                    Paragraphs.Add(text.ToString());
                }
            }
        }

        private static LoadFormat Detect(byte[] bytes)
        {
            if (bytes.Length >= 4 && bytes[0] == 'P' && bytes[1] == 'K' && bytes[2] == 3 && bytes[3] == 4)
                return LoadFormat.Docx;
            // Binary Word input throws here, whereas Aspose.Words loads the .doc format.
            if (bytes.Length >= 8 && bytes[0] == 0xD0 && bytes[1] == 0xCF && bytes[2] == 0x11 && bytes[3] == 0xE0)
                throw new NotSupportedException("The binary Word format is not supported by this stand-in.");
            var head = DecodeText(bytes.Take(1024).ToArray()).TrimStart().ToLowerInvariant();
            if (head.StartsWith("<!doctype html") || head.StartsWith("<html") || head.Contains("<body") || head.StartsWith("<p") || head.StartsWith("<div"))
                return LoadFormat.Html;
            return LoadFormat.Text;
        }

        private static string DecodeText(byte[] bytes)
        {
            using (var reader = new StreamReader(new MemoryStream(bytes), new UTF8Encoding(false), true))
                return reader.ReadToEnd();
        }

        private static byte[] ReadAll(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }

        private static void Write(Stream stream, string text, Encoding encoding)
        {
            var bytes = encoding.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    public class DocumentBuilder
    {
        public DocumentBuilder(Document doc)
        {
            Document = doc;
        }

        public Document Document { get; }

        public PageSetup PageSetup => Document.PageSetup;

        public void InsertHtml(string html, bool useBuilderFormatting)
        {
            // The HTML is added after the last paragraph and useBuilderFormatting is ignored,
            // unlike Aspose.Words, which inserts at the builder's cursor and can apply the
            // builder's formatting.
            Document.AppendHtml(html);
        }
    }
}

namespace Aspose.Words.Drawing
{
    /// <summary>
    /// Kinds of drawing object. Present so that the namespace the callers import exists; the stand-in draws none.
    /// </summary>
    public enum ShapeType
    {
        Image = 75,
    }
}
