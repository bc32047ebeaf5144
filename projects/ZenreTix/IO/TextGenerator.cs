using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.IO
{
    /// <summary>
    /// Represents a text based generator. This is the base class for the TabDelimitedGenerator, SmsGenerator and EmailGenerator classes.
    /// Unlike other generators, implementations of this type updates its Template-argument when calling the <see cref="GenerateAsync(System.IO.Stream, System.IO.Stream, System.Threading.CancellationToken)"/>
    /// method.
    /// <para>
    ///   This class allow optional tag format, by having the <see cref="StartTags"/> and <see cref="EndTags"/> properties and the <see cref="_padTag"/> field.
    ///   This allows additional tag start/end indicators and different behavior with the character flagged by the <see cref="_padTag"/> field.The default 
    ///   behavior is to replace any characters between the start/end indicators and the right-side of the tag-end indicator with the value returned from
    ///   the generator. For example
    ///   <code>
    ///     &lt;!name                      --&gt; John Doe
    ///     &lt;!n    &gt;                       --&gt; John Doe
    ///     &lt;!description    &gt;dogs and cats   --&gt; fanatic of dogs and cats
    ///     &lt;!number         &gt;               --&gt; +1 (555) 555-5555
    ///   </code>
    ///   The <see cref="_padTag"/> field flags that character (by default a blank/whitespace-character) as any character to be left-aligned.
    /// </para>
    /// <para/>
    /// The TextGenerator class supports different culture formatting (e.g. DateTime) and inline tags. Database Manager SuperScript (numeric)
    /// and symbol inline elements are also supported. Note that on import to SOCRM, SPS symbol inline elements are converted to
    /// their regular numeric notation.
    /// <para/>
    /// For GeneratorEncodings Url and UrlUnicode this class also supports a way to change the encoding for parts of a template by adding the tags "url%" and "url-" to mark the start and
    /// end of a section where a new encoding should be used.
    /// </summary>
    public class TextGenerator : Generator
    {
        /// <summary>
        /// Set only for the duration of GenerateAsync and cleared in its finally block, so Reader
        /// and Writer are null outside a generation run.
        /// </summary>
        private StreamReader _reader;
        private StreamWriter _writer;
        private System.Text.Encoding _textEncoding = System.Text.Encoding.Default;


        /// <summary>
        /// Initializes a new instance of the <see cref="TextGenerator"/> class with a stream, TagContainer and <see cref="GeneratorEncoding"/>.
        /// </summary>
        /// <param name="template">The template from which to generate the output.</param>
        /// <param name="tags">The TagContainer tta contains the ITagProvider-objects from which tags are retrieved.</param>
        /// <param name="encoding">The GeneratorEncoding-object that defines which type of output to generate.</param>
        internal TextGenerator(Stream template, TagContainer tags, GeneratorEncoding encoding) : base(template, tags, encoding)
        {
            // The default constructor recognises both raw and HTML-escaped angle brackets, so tags
            // survive in templates that were already HTML-encoded.
            _textEncoding = GetDefaultTextEncoding(encoding);
            _startTags.Add("<");
            _startTags.Add("&lt;");

            _endTags.Add(">");
            _endTags.Add("&gt;");
        }

        internal TextGenerator(Stream template, TagContainer tags, GeneratorEncoding encoding, char startTag, char endTag)
        : base(template, tags, encoding)
        {
            _textEncoding = GetDefaultTextEncoding(encoding);
            _startTags.Add(startTag.ToString());
            _endTags.Add(endTag.ToString());
        }

        internal TextGenerator(Stream template, TagContainer tags, GeneratorEncoding encoding, string startTag, string endTag)
        : base(template, tags, encoding)
        {
            _textEncoding = GetDefaultTextEncoding(encoding);
            _startTags.Add(startTag);
            _endTags.Add(endTag);
        }

        [Obsolete("TextGenerator now supports multiple tag characters. Use StartTags instead.", true)]
        protected virtual char TagStart
        {
            get
            {
                return '\0';
            }
        }

        /// <summary>
        /// The tag-start indicator.
        /// </summary>
        public virtual string[] StartTags
        {
            get
            {
                // Returns a copy, so mutating the array does not change the recognised tags;
                // assign the property to replace them.
                return _startTags.ToArray();
            }
            set
            {
                // Replaces the whole list with a copy of the given array; a null value throws from
                // the List constructor.
                _startTags = new List<string>(value);
            }
        }

        [Obsolete("TextGenerator now supports multiple tag characters. Use EndTags instead.", true)]
        protected virtual char TagEnd
        {
            get
            {
                return '\0';
            }
        }

        /// <summary>
        /// The tag-end indicator.
        /// </summary>
        public virtual string[] EndTags
        {
            get
            {
                return _endTags.ToArray();
            }
            set
            {
                _endTags = new List<string>(value);
            }
        }

        protected StreamReader Reader
        {
            get
            {
                return _reader;
            }

        }

        protected StreamWriter Writer
        {
            get
            {
                return _writer;
            }
        }


        /// <summary>
        /// How tag values are encoded; "url%" and "url-" tags switch to URL encoding and back.
        /// </summary>
        protected GeneratorEncoding Encoding { get => TemplateEncoding; set => TemplateEncoding = value; }

        protected GeneratorEncoding OldEncoding { get; set; }

        public System.Text.Encoding TextEncoding
        {
            get => _textEncoding;
            set => _textEncoding = value;
        }

        /// <summary>
        /// Generates the resulting text/stream from the template and tags and writes it to an OutputStream.
        /// </summary>
        /// <param name="template">A stream that represents the template.</param>
        /// <param name="output">A Stream that the resulting generated file will be written to</param>
        /// <param name="cancellationToken">The async cancellation token.</param>
        public async Task GenerateAsync(Stream template, Stream output, CancellationToken cancellationToken = default)
        {
            // The third argument enables byte order mark detection, so a template with a BOM
            // overrides TextEncoding for reading.
            _reader = new StreamReader(template, _textEncoding, true);

            try
            {
                // Characters, not bytes: 100 * 1024 chars per read.
                char[] buffer = new char[100 * 1024]; // 100KB buffer
                int numCharactersRead = await Reader.ReadAsync(buffer, 0, buffer.Length);

                // Output uses the reader's detected encoding, so a BOM-marked template is written
                // back in the same encoding.
                _writer = new StreamWriter(output, _reader.CurrentEncoding);
                string currentBuffer = string.Empty;

                while (numCharactersRead > 0)
                {
                    // We don't want to build up the buffer in memory indefinitely.
                    // A memory leak can happen very easily if we attempt to parse a long
                    // character sequence with no tags.
                    if (currentBuffer.Length > buffer.Length * 5)
                    {
                        await Writer.WriteAsync(currentBuffer.Substring(0, buffer.Length));
                        currentBuffer = currentBuffer.Remove(0, buffer.Length);
                    }

                    currentBuffer += new string(buffer, 0, numCharactersRead);
                    // ParseLineAsync returns only the unparsed tail (a tag start with no end yet);
                    // everything before it has already been written.
                    currentBuffer = await ParseLineAsync(currentBuffer, cancellationToken);
                    numCharactersRead = await Reader.ReadAsync(buffer, 0, buffer.Length);
                }

                // Just in Case, write the remainder of the buffer.
                if (currentBuffer.Length > 0)
                {
                    await Writer.WriteAsync(currentBuffer);
                }
            }
            finally
            {
                // Release Reader/Writer:
                _reader = null;
                if (_writer != null)
                {
                    // Flushes but does not dispose the writer, so the caller's output stream stays
                    // open.
                    await _writer.FlushAsync();
                    _writer = null;
                }
            }
        }

        public override async Task GenerateAsync(Stream output, CancellationToken cancellationToken = default)
        {
            await GenerateAsync(Template, output, cancellationToken);
        }


        // Parse the Line, finds 0.. n Tags
        private async Task<string> ParseLineAsync(string line, CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(line))
            {
                // Writes nothing; an empty input simply yields an empty remainder.
                await Writer.WriteAsync(string.Empty);
                return string.Empty;
            }

            string current = line;

            // While there is data in the given string...
            while (!string.IsNullOrEmpty(current))
            {
                // Set index to where the tag begins (default: <)
                var index = int.MaxValue;
                foreach (var chars in StartTags)
                {
                    int potentialIndex = current.IndexOf(chars, StringComparison.Ordinal);
                    if (potentialIndex != -1 && potentialIndex < index)
                    {
                        index = potentialIndex;
                    }

                    // Nothing can start before position 0, so the remaining markers need not be
                    // checked.
                    if (index == 0)
                    {
                        break;
                    }
                }

                // if no tags found, skip to the end writing all
                if (index == int.MaxValue)
                {
                    await Writer.WriteAsync(current);
                    return string.Empty;
                }

                // If tag doesn't begin at the first character of the template 
                if (index > 0)
                {
                    // We just write whatever dirties to the left of the opening tag
                    await Writer.WriteAsync(current.Substring(0, index));
                    // From here on current always begins with a start marker.
                    current = current.Substring(index);
                }

                // Get the content of the tag
                string nextCurrent = await ParseTagAsync(current, cancellationToken);

                // continue parsing
                if (nextCurrent == current)
                {
                    // We have to make sure we dont get stuck in some weird loop.

                    // Return the rest of the string so that it can append
                    // annother string based on what was read from the file.
                    return nextCurrent;
                }

                current = nextCurrent;
            }
            return string.Empty;
        }

        /// <summary>
        /// Expects line to begin at a start marker. Writes the tag's replacement (or the first
        /// character when the tag is not recognised) and returns the text after it.
        /// </summary>
        private async Task<string> ParseTagAsync(string line, CancellationToken cancellationToken)
        {
            string rest = "";
            string tag = "";
            int index = int.MaxValue;
            int endStart = int.MaxValue;
            int startLength = 1;

            foreach (var chars in StartTags)
            {
                if (chars.Length > startLength && line.StartsWith(chars, StringComparison.Ordinal))
                {
                    startLength = chars.Length;
                }
            }

            foreach (var chars in EndTags)
            {
                // The search starts after the start marker. Index ends up at the last
                // character of the nearest end marker, e.g. "<ab>x" gives 3.
                int potentialIndex = line.IndexOf(chars, startLength, StringComparison.Ordinal);
                if (potentialIndex != -1 && potentialIndex + chars.Length - 1 < index)
                {
                    index = potentialIndex + chars.Length - 1;
                    endStart = potentialIndex;
                }
            }

            // if no end tag is found we continue writing from the current tag; this is the result if no end tag is found but a legal tag is:
            // ... Contact: Ja<name>jobTitle>
            // .. Contact:Janame>jobTitle>
            if (index == int.MaxValue)
            {
                return line;
            }

            // The tag is taken from after the start marker up to the first character of the end
            // marker, so multi-character markers such as "&gt;" are excluded from the tag text.
            if (index < line.Length - 1)
            {
                rest = line.Substring(index + 1);
                tag = line.Substring(startLength, endStart - startLength); // skip the '>'
            }
            else
            {
                tag = line.Substring(startLength, endStart - startLength); // Begin after '<' End before '>'
            }

            int tagLength = tag.Length;
            // Trailing pad characters mark a fixed-width field; tagLength keeps the width before
            // trimming.
            tag = tag.TrimEnd(_padTag);

            const string EncodingUnicodeStartTag = "url%";
            const string EncodingUnicodeEndTag = "url-";
            if (tag.Equals(EncodingUnicodeStartTag))
            {
                // Only one level is saved: a nested "url%" overwrites OldEncoding with UrlUnicode.
                OldEncoding = Encoding;
                Encoding = GeneratorEncoding.UrlUnicode;
                tag = "";
                return rest;
            }

            if (tag.Equals(EncodingUnicodeEndTag))
            {
                Encoding = OldEncoding;
                tag = "";
                return rest;
            }

            string tagData = null;

            if (await Tags.IsTagLegalAsync(tag, cancellationToken))
            {
                // Get data from legal tag
                tagData = await Tags.GetValueAsync(tag, cancellationToken);

                // Pad the result if required
                if (tagLength > tag.Length)
                {
                    // Adds 2 so the field width covers the two marker characters. Example: "<!n
                    // >" has tag "!n    " of length 6, so the value is padded or cut to 8 chars,
                    // the full width the tag took in the template.
                    tagLength += 2;
                    if (tagData.Length > tagLength)
                    {
                        tagData = tagData.Substring(0, tagLength);
                    }
                    else if (tagData.Length < tagLength)
                    {
                        tagData += new string(_padTag, tagLength - tagData.Length);
                    }
                }
            }
            else
            {
                // A tag that markup has split (e.g. Word runs between the braces) is found by the
                // tag expressions, and its value replaces the whole span from marker to marker.
                string regexTag = MatchTagRegex(line.Substring(0, index + 1));
                if (regexTag != null && await Tags.IsTagLegalAsync(regexTag, cancellationToken))
                    tagData = await Tags.GetValueAsync(regexTag, cancellationToken);
                else
                // Get data from illegal tag
                tagData = await GetTagDataAsync(line.Substring(0, index + 1), cancellationToken);
            }

            if (tagData != null)
            {
                // Inline elements fall back to en-US formatting when no UiCulture is set.
                tagData = CultureDataFormatter.ParseInlineElements(tagData, !string.IsNullOrEmpty(UiCulture) ? UiCulture : "en-US");

                // Encode the data if you must...
                if (Encoding == GeneratorEncoding.Url)
                {
                    tagData = Util.Encoding.UrlEncode(tagData);
                }
                else if (Encoding == GeneratorEncoding.UrlUnicode)
                {
                    tagData = Util.Encoding.UrlEncodeUnicode(tagData);
                }
                else if (Encoding == GeneratorEncoding.Xml || Encoding == GeneratorEncoding.MsOffice2007Xml)
                {
                    tagData = Util.Encoding.HtmlEncode(tagData);
                }
                else if (Encoding == GeneratorEncoding.Html)
                {
                    tagData = tagData.Replace("\n", "<br>");
                }

                await Writer.WriteAsync(tagData);
            }
            else
            {
                // if the tag could not be parsed, the < and > was never
                // meant to be parsed. We simply write the string and replace 
                // < with by writing the <, and reading the rest of the string.
                await Writer.WriteAsync(line[0]);
                rest = line.Substring(1);
            }

            return rest;
        }

        /// <summary>
        /// Option that leaves out the escaped angle brackets (&amp;lt; &amp;gt;) as tag markers.
        /// </summary>
        public const string OptionSkipLtGtTags = "SkipLtGtTags";

        /// <summary>
        /// The generator options that are set (e.g. <see cref="OptionSkipLtGtTags"/>), compared
        /// without regard to case.
        /// </summary>
        public ISet<string> Options { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        protected bool HasOption(string option)
        {
            return Options.Contains(option);
        }

        /// <summary>
        /// Adds an expression that finds a tag name inside the text from a start marker to an end
        /// marker, for tags that markup has split; its match is the tag name.
        /// </summary>
        protected void AddTagRegex(Regex tagRegex)
        {
            _tagRegexes.Add(tagRegex);
        }

        /// <summary>
        /// The tag name the first matching tag expression finds in a marked span, or null.
        /// </summary>
        private string MatchTagRegex(string span)
        {
            foreach (var regex in _tagRegexes)
            {
                var match = regex.Match(span);
                if (match.Success)
                    return match.Value;
            }
            return null;
        }

        private readonly List<Regex> _tagRegexes = new List<Regex>();
        protected List<string> _startTags = new List<string>();
        protected List<string> _endTags = new List<string>();
        /// <summary>
        /// Trailing characters of this value inside a tag request fixed-width, left-aligned output.
        /// </summary>
        protected char _padTag = ' ';
    }
}
