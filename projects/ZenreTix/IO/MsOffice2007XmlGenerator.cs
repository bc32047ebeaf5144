/*
 * Sets up tag replacement for XML parts of Office 2007 packages. Besides the '{' and '}'
 * delimiters passed to the base, it registers "&lt;"/"&gt;" (unless the skip option is set) and
 * '≤'/'≥' as start and end tags, each with its own regex, and sets the text encoding to UTF-8.
 */
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace ZenreTix.IO
{
	/// <summary>
	/// Merges XML based Microsoft Word document
	/// </summary>
	internal class MsOffice2007XmlGenerator : TextGenerator
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="template"></param>
		/// <param name="tags"></param>
		public MsOffice2007XmlGenerator(Stream template, TagContainer tags) :
			base(template, tags, Data.GeneratorEncoding.MsOffice2007Xml, '{', '}')
		{

            if (!HasOption(OptionSkipLtGtTags))
            {
                _startTags.Add("&lt;");
                _endTags.Add("&gt;");

                AddTagRegex(_w2k7TagRegExLtGt);
            }

            _startTags.Add('≤'.ToString());
            _endTags.Add('≥'.ToString());

            AddTagRegex(_w2k7TagRegExUnicode);

            this.TextEncoding = System.Text.Encoding.UTF8;
		}

		#region Regular expressions for replacing business rules like {{company}} {parameter->#optional extras#*_}
		/// <summary>
		/// Matches exactly four tag characters after '{' or '≤', even when &lt;w:t&gt; runs sit in
		/// between, followed by optional markup and then '}' or '≥'.
		/// </summary>
		protected static Regex _w2k7TagRegExUnicode = new Regex(@"(?<=[{\u2264]([^{}\u2265\u2264]*<w:t[^>]*?>)*?)[^<{}\u2265\u2264\s]{4}(?=\s*(<[^{}\u2265\u2264]*)?[}\u2265])",
																RegexOptions.IgnoreCase |
																RegexOptions.CultureInvariant |
																RegexOptions.IgnorePatternWhitespace |
																RegexOptions.Compiled);

        /// <summary>
        /// Case-sensitive: a lowercase letter, then three of a-z, 0-9, '|', '?', '.' or '#',
        /// between "&amp;lt;" and "&amp;gt;".
        /// </summary>
        protected static Regex _w2k7TagRegExLtGt = new Regex(@"(?<=&lt;[^&]*)[a-z][a-z|0-9|?|.|#]{3}(?=\s*(<[^&]*)*&gt;)");
        #endregion
    }
}
