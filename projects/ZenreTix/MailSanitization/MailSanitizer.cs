/*
 * Sanitizes HTML mail bodies and documents by wrapping a Ganss.Xss HtmlSanitizer whose allowlists
 * are widened for mail markup and whose events are driven by the public switches. Presets such as
 * Default, CS and Strict each build a fresh instance with those switches set. Input is parsed with
 * AngleSharp through a browsing context whose CSS declarations keep their raw property text.
 * Validate then checks the depth of the body; if it is too deep, attribute-less wrapper divs are
 * collapsed and the check runs again, and a second failure gives up with SanitizerException.
 * GetSanitizedBody returns only the body's child markup, after moving style elements into the body
 * or scoping their rules under a generated class, while GetSanitizedDocument returns the whole
 * sanitized document.
 */
using ZenreTix.CRM.Mail.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using AngleSharp;
using AngleSharp.Css;
using AngleSharp.Css.Dom;
using AngleSharp.Css.Parser;
using AngleSharp.Css.Values;
using AngleSharp.Dom;
using AngleSharp.Html;
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using AngleSharp.Text;
using AngleSharp.Xhtml;
using Ganss.Xss;
using ZenreTix.Util;
using Encoding = System.Text.Encoding;

namespace ZenreTix.MailSanitization
{
    public partial class MailSanitizer
    {
        /// <summary>
        /// Each MailSanitizer owns its own HtmlSanitizer, so the property setters below change only
        /// this instance's allowlists.
        /// </summary>
        private readonly HtmlSanitizer sanitizer;

        /// <summary>
        /// These are read by the event handlers each time a document is sanitized, so changing them
        /// later also affects the following calls.
        /// </summary>
        public bool RemoveComments;
        public bool SanitizeForms;
        public bool SanitizeLinks;

        /// <summary>
        /// Reads and writes whether mailto is in the allowed schemes, instead of keeping a separate
        /// flag.
        /// </summary>
        public bool AllowMailto
        {
            get => sanitizer.AllowedSchemes.Contains("mailto");

            set
            {
                if (value)
                    sanitizer.AllowedSchemes.Add("mailto");
                else
                    sanitizer.AllowedSchemes.Remove("mailto");
            }
        }

        /// <summary>
        /// Same pattern, adding the media at-rule type to the allowed at-rules or removing it.
        /// </summary>
        public bool AllowMediaQueries
        {
            get => sanitizer.AllowedAtRules.Contains(CssRuleType.Media);

            set
            {
                if (value)
                    sanitizer.AllowedAtRules.Add(CssRuleType.Media);
                else
                    sanitizer.AllowedAtRules.Remove(CssRuleType.Media);
            }
        }

        public bool KeepChildNodes
        {
            get => sanitizer.KeepChildNodes;
            set => sanitizer.KeepChildNodes = value;
        }

        /// <summary>
        /// Used as the comment encoder. A conditional comment keeps its condition and end marker
        /// while the markup between them is sanitized by a fresh Default instance. Any other
        /// comment has its angle brackets escaped, so its text is written as entities rather than
        /// tags.
        /// </summary>
        private static void MsoEncodeComment(IComment comment)
        {
            // Any exception thrown while rewriting is swallowed and leaves the comment text as it
            // was.
            try
            {
                if (comment.TextContent.StartsWith("[if ") && comment.TextContent.EndsWith("<![endif]"))
                {
                    /* Outlook email may contain conditional comments */
                    int i = comment.TextContent.IndexOf("]>");
                    if (i > -1)
                    {
                        // Worked example: for '[if mso]><p>x</p><![endif]' (26 characters), ']>'
                        // is at 7, so i becomes 9, len is 26 - 9 - 9 = 8, and body is '<p>x</p>'.
                        i += 2;

                        if (i < comment.TextContent.Length)
                        {
                            int len = comment.TextContent.Length - "<![endif]".Length - i;
                            string body = comment.TextContent.Substring(i, len);

                            // Default builds a new instance on each access and does not set
                            // AllowMsoComments, so the inner body is not passed back through this
                            // method.
                            MailSanitizer sanitizer = MailSanitizer.Default;

                            if (body != null && body.Length > 0)
                            {
                                string cond = comment.TextContent.Substring(0, i);

                                comment.TextContent = cond + sanitizer.GetSanitizedBody(body) + "<![endif]";
                            }
                        }
                    }
                }
                else
                {
                    string tmp = comment.TextContent.Replace("<", "&lt;").Replace(">", "&gt;");

                    if (tmp != comment.TextContent)
                    {
                        comment.TextContent = tmp;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public bool AllowMsoComments
        {
            get => sanitizer.EncodeComment != new Action<IComment>(MsoEncodeComment);

            set => sanitizer.EncodeComment = MsoEncodeComment;
        }

        /// <summary>
        /// Each preset builds a new MailSanitizer on every access, so a caller can change its
        /// switches without affecting anyone else. Default keeps comments, forms and links, allows
        /// mailto and drops the children of removed tags.
        /// </summary>
        public static MailSanitizer Default
        {
            get
            {
                var sanitizer = new MailSanitizer();
                sanitizer.RemoveComments = false;
                sanitizer.SanitizeForms = false;
                sanitizer.SanitizeLinks = false;
                sanitizer.AllowMailto = true;
                sanitizer.KeepChildNodes = false;
                return sanitizer;
            }
        }

        /// <summary>
        /// Like Default, but it also allows media rules, keeps the children of removed tags and
        /// installs the conditional-comment encoder.
        /// </summary>
        public static MailSanitizer CS
        {
            get
            {
                MailSanitizer sanitizer = new MailSanitizer();
                sanitizer.RemoveComments = false;
                sanitizer.SanitizeForms = false;
                sanitizer.SanitizeLinks = false;
                sanitizer.AllowMailto = true;
                sanitizer.AllowMediaQueries = true;
                sanitizer.KeepChildNodes = true;
                sanitizer.AllowMsoComments = true;

                return sanitizer;
            }
        }

        /// <summary>
        /// Same as CS, except that comments are removed and no comment encoder is installed.
        /// </summary>
        public static MailSanitizer CSNonComments
        {
            get
            {
                MailSanitizer sanitizer = new MailSanitizer();
                sanitizer.RemoveComments = true;
                sanitizer.SanitizeForms = false;
                sanitizer.SanitizeLinks = false;
                sanitizer.AllowMailto = true;
                sanitizer.AllowMediaQueries = true;
                sanitizer.KeepChildNodes = true;

                return sanitizer;
            }
        }
        
        /// <summary>
        /// Removes comments, unwraps or drops form elements, strips link targets and leaves mailto
        /// out of the allowed schemes.
        /// </summary>
        public static MailSanitizer Strict
        {
            get
            {
                MailSanitizer sanitizer = new MailSanitizer();
                sanitizer.RemoveComments = true;
                sanitizer.SanitizeForms = true;
                sanitizer.SanitizeLinks = true;
                sanitizer.AllowMailto = false;
                sanitizer.KeepChildNodes = false;
                return sanitizer;
            }
        }

        public MailSanitizer()
        {
            sanitizer = new HtmlSanitizer();
            // The handlers are attached to the inner sanitizer once, here; they read this
            // instance's switches when they run.
            sanitizer.RemovingComment += RemovingComment;

            // These additions extend the HtmlSanitizer defaults with tags and attributes found in
            // mail, including namespaced Office tags such as o:p.
            sanitizer.AllowedTags.Add("align");
            sanitizer.AllowedTags.Add("basefont");
            sanitizer.AllowedTags.Add("bdo");
            sanitizer.AllowedTags.Add("dialog");
            sanitizer.AllowedTags.Add("head");
            sanitizer.AllowedTags.Add("br\\");
            sanitizer.AllowedTags.Add("hgroup");
            sanitizer.AllowedTags.Add("noframes");
            sanitizer.AllowedTags.Add("noscript");
            sanitizer.AllowedTags.Add("o:p");
            sanitizer.AllowedTags.Add("style");
            sanitizer.AllowedTags.Add("title");
            sanitizer.AllowedTags.Add("w:sdt");

            sanitizer.AllowedAttributes.Add("background");
            sanitizer.AllowedAttributes.Add("bottommargin");
            sanitizer.AllowedAttributes.Add("class");
            sanitizer.AllowedAttributes.Add("id");
            sanitizer.AllowedAttributes.Add("leftmargin");
            sanitizer.AllowedAttributes.Add("marginheight");
            sanitizer.AllowedAttributes.Add("marginwidth");
            sanitizer.AllowedAttributes.Add("rightmargin");
            sanitizer.AllowedAttributes.Add("role");
            sanitizer.AllowedAttributes.Add("section");
            sanitizer.AllowedAttributes.Add("topmargin");

            // data and cid let embedded images through; cid is how HTML refers to another MIME
            // part by its Content-Id.
            sanitizer.AllowedSchemes.Add("data");
            sanitizer.AllowedSchemes.Add("cid");

            sanitizer.AllowedSchemes.Add("tel");

            sanitizer.PostProcessDom += (sender, e) =>
            {
                // AngleSharp parser somehow mis-parsing or something; it renders page-specific CSS styles incorrectly applied to the whole page,
                // so there's the extra handling to remove the title tag parsed as a child of a child of head.
                var maybeHead = e.Document.FirstElementChild?.FirstElementChild?.NextSibling;

                var maybeTitle = maybeHead?.FirstChild as IElement;

                // TagName is compared in upper case, the form in which AngleSharp reports HTML
                // elements.
                if (maybeTitle?.TagName == "TITLE")
                {
                    maybeTitle.Remove();
                }
            };

            sanitizer.PostProcessNode += PostProcessNode;
            sanitizer.RemovingTag += RemovingTag;
        }

        public string GetSanitizedBody(byte[] htmlFragment, Encoding encoding, OutputFormat outputFormat = OutputFormat.Html)
        {
            // A null encoding lets GetString detect one from the bytes; the text then goes through
            // the string overload with style tags unscoped and no truncation.
            return GetSanitizedBody(GetString(htmlFragment, encoding), outputFormat);
        }

        public string GetSanitizedBody(string htmlFragment, OutputFormat outputFormat = OutputFormat.Html, bool scopeStyleTags = false, int? truncateToLength = null)
        {
            // Null or empty input yields an empty string, not an empty document.
            if (htmlFragment.IsNullOrEmpty())
                return "";

            // Truncation takes precedence over scopeStyleTags and returns the whole sanitized
            // document, head included, rather than only the body's children.
            if (truncateToLength.HasValue)
            {
                IHtmlDocument sanitizedDom =
                    this.sanitizer.SanitizeDom(this.ParseDocument(htmlFragment), null, "");

                // Truncation runs after sanitizing, so the limit applies to the cleaned tree.
                HtmlTruncater.TruncateDom(sanitizedDom, truncateToLength.Value);

                var formatter = GetOutputFormatter(outputFormat);

                return sanitizedDom.ToHtml(formatter);
            }

            if (!scopeStyleTags)
            {
                var dom = this.ParseDocument(htmlFragment);

                var body = dom.Body;
                // ToArray snapshots the head's style elements before PrependNodes moves them. They
                // end up at the start of the body and so survive output that contains only the
                // body's children.
                var temp = dom.Head.QuerySelectorAll("style").ToArray();

                body.PrependNodes(temp);

                return this.sanitizer.SanitizeDom(dom).Body.ChildNodes.ToHtml(GetOutputFormatter(outputFormat));
            }

            // Scoped mode wraps the body in a div whose class is unique to this call, such as
            // 'StylesFixed_<guid>', and rewrites each top-level style rule to apply only inside
            // that div.
            var docWithStyleTags = this.ParseDocument(htmlFragment);

            const string classPrefix = "StylesFixed";
            var className = $"{classPrefix}_{Guid.NewGuid()}";

            IEnumerable<IElement> ProcessStyles(IEnumerable<IElement> styleTags)
            {
                foreach (var item in styleTags.Cast<IHtmlStyleElement>())
                {
                    // The plain 'StylesFixed' class marks a style element as done, so one that is
                    // met twice is not prefixed twice.
                    if (!item.ClassList.Contains(classPrefix))
                    {
                        item.ClassList.Add(classPrefix);

                        if (item.Sheet is ICssStyleSheet cssStyleSheet)
                        {
                            var toBeRemoved = new List<ICssRule>();

                            foreach (var rule in cssStyleSheet.Rules.OfType<ICssStyleRule>())
                            {
                                // Rules whose selector did not parse are collected here and
                                // removed after the loop, rather than while the rule list is being
                                // enumerated.
                                if (rule.Selector == null)
                                {
                                    toBeRemoved.Add(rule);
                                    continue;
                                }

                                // Splits on commas outside parentheses and brackets, prefixes each
                                // part with the wrapper class and deletes the word body. For
                                // 'body, p:not(.a,.b)' the parts are 'body' and ' p:not(.a,.b)',
                                // which become '.StylesFixed_<guid> ' and '.StylesFixed_<guid>
                                // p:not(.a,.b)'. Rules nested inside at-rules are not reached by
                                // this loop.
                                rule.SelectorText = string.Join(",", Regex.Split(rule.SelectorText, @",(?![^()\[\]]*[)\]])")
                                    .Select(part => $".{className} " + Regex.Replace(part, @"\bbody\b", string.Empty)));
                            }

                            foreach (var item2 in toBeRemoved)
                            {
                                // A negative index means the rule is no longer in the list, and
                                // nothing is removed.
                                var removalIndex = cssStyleSheet.Rules.IndexOf(r => r == item2, -1);

                                if (removalIndex >= 0)
                                {
                                    cssStyleSheet.RemoveAt(removalIndex);
                                }
                            }
                        }
                    }
                }

                // Returns the same style elements so the caller can move them into the wrapper.
                return styleTags;
            }

            var headQueryAll = ProcessStyles(docWithStyleTags.Head.QuerySelectorAll("style"));
            var bodyQueryAll = ProcessStyles(docWithStyleTags.Body.QuerySelectorAll("style"));

            var wrappingDiv = docWithStyleTags.CreateElement("div") as IHtmlDivElement;
            // transfer style attributes from body tag to this wrappingDiv (typically text-align, font-size, font-family)
            // note that we copy all
            wrappingDiv.SetAttribute("style", docWithStyleTags.Body.GetAttribute("style"));
            wrappingDiv.ClassList.Add(className);

            // Head styles come first, then body styles wherever they were nested, so every style
            // element ends up among the wrapper's first children.
            wrappingDiv.AppendNodes(headQueryAll.ToArray());
            wrappingDiv.AppendNodes(bodyQueryAll.ToArray());

            // ToArray snapshots the body's children before moving them; after this the body is
            // empty and receives only the wrapper.
            wrappingDiv.AppendNodes(docWithStyleTags.Body.ChildNodes.ToArray());

            // NOTE: This is a hack.  Would be better to take the body node, and create a new DIV for the body node, instead.
            docWithStyleTags.Body.Append(wrappingDiv);
            
            // we run the full dom through the sanitizer, thou only need to sanitize the body tags contents
            return sanitizer.SanitizeDom(docWithStyleTags).Body.ChildNodes.ToHtml(GetOutputFormatter(outputFormat));
        }

        /// <summary>
        /// Sanitizes a whole document, this doesn't parse the body tag as a container
        /// </summary>
        public string GetSanitizedDocument(byte[] htmlDocument, OutputFormat outputFormat = OutputFormat.Html)
        {
            // Unlike GetSanitizedBody, the bytes are handed to the parser as a stream instead of
            // being decoded with GetString.
            if (htmlDocument == null || htmlDocument.Length == 0)
                return "";

            using (MemoryStream stream = new MemoryStream(htmlDocument))
            {
                return sanitizer.SanitizeDom(ParseDocument(stream)).ToHtml(GetOutputFormatter(outputFormat));
            }
        }

        /// <summary>
        /// Sanitizes a whole document, this doesn't parse the body tag as a container
        /// </summary>
        public string GetSanitizedDocument(string htmlDocument, OutputFormat outputFormat = OutputFormat.Html, int? truncateToLength = null)
        {
            if (htmlDocument.IsNullOrEmpty())
                return "";

            // With a limit, the document is sanitized first and then truncated; either way the
            // result is the whole document.
            if (truncateToLength.HasValue)
            {
                IHtmlDocument sanitizedDom =
                    this.sanitizer.SanitizeDom(this.ParseDocument(htmlDocument));

                HtmlTruncater.TruncateDom(sanitizedDom, truncateToLength.Value);

                return sanitizedDom.ToHtml(this.GetOutputFormatter(outputFormat));
            }

            return sanitizer.SanitizeDom(ParseDocument(htmlDocument)).ToHtml(GetOutputFormatter(outputFormat));
        }

        protected IMarkupFormatter GetOutputFormatter(OutputFormat outputFormat)
        {
            // Any value other than Xhtml gets the HTML formatter.
            switch (outputFormat)
            {
                case OutputFormat.Xhtml: return XhtmlMarkupFormatter.Instance;
                default: return HtmlFormatter.Instance;
            }
        }

        private string GetString(byte[] htmlFragment, Encoding encoding)
        {
            if (htmlFragment == null || htmlFragment.Length == 0)
                return "";

            // Without an encoding from the caller, the helper picks one from the bytes themselves.
            if (encoding == null)
                encoding = TextEncodingHelper.GetEncodingFromBytes(htmlFragment);

            return encoding.GetString(htmlFragment);
        }

        private IHtmlDocument ParseDocument(string html)
        {
            // A new parser and a CSS-enabled browsing context are created on each call, so parses
            // share no state. Validate can throw SanitizerException when the tree is too deep.
            var parser = new HtmlParser(new HtmlParserOptions(), context: GetBrowsingContext(withCss: true));
            var doc = parser.ParseDocument(html);
            Validate(doc);

            return doc;
        }

        private IHtmlDocument ParseDocument(Stream html)
        {
            var parser = new HtmlParser(new HtmlParserOptions(), context: GetBrowsingContext(withCss: true));
            var doc = parser.ParseDocument(html);
            Validate(doc);

            return doc;
        }

        private void Validate(IHtmlDocument dom)
        {
            // A document with no body skips the depth check entirely.
            if (dom.Body != null)
            {
                try
                {
                    // The first check runs on the tree as parsed. Only if it fails are the empty
                    // wrapper divs collapsed and the check repeated, and a second failure
                    // propagates to the caller.
                    ValidateTreeHeight(dom.Body);
                }
                catch (SanitizerException)
                {
                    // Outlook produces big trees with wrapping divs in the DOM tree
                    // when the original msg has a large height. Try collapsing all
                    // divs without content and attached directly from parent.
                    CollapseEmptyDivs(dom.Body);
                    ValidateTreeHeight(dom.Body);
                }
            }
        }

        /// <summary>
        /// Breadth-first pass that unwraps attribute-less divs holding only whitespace text. For
        /// div&gt;div&gt;div&gt;p, the outer div starts the walk and current descends to the
        /// innermost div, since each div has a single element child. The p and the innermost div's
        /// other child nodes move to where the outer div stood, and the outer div is then removed
        /// along with the emptied chain.
        /// </summary>
        private void CollapseEmptyDivs(INode root)
        {
            var queue = new Queue<INode>();
            queue.Enqueue(root);

            while (queue.Count > 0)
            {
                var node = queue.Dequeue();

                // A div with no child nodes or no parent is left in place.
                if (node is IElement element && IsEmptyWrapperDiv(element) && element.HasChildNodes && element.Parent != null)
                {
                    // Outlook produces long chains of empty nested divs when the original msg
                    // has a large height. We want to find a "blocking node" after which we
                    // can safely stop collapsing. A "blocking node" is in our definition a node
                    // of any type, different than div or a div with attributes added.
                    IElement current = element;
                    while (true)
                    {
                        IElement nextDiv = null;
                        bool blockingNode = false;
                        // Text nodes are ignored here. A second element child marks a blocking
                        // node and stops the descent at current.
                        foreach (var child in current.ChildNodes)
                        {
                            if (child is IElement childElement)
                            {
                                if (nextDiv != null)
                                {
                                    blockingNode = true;
                                    break;
                                }
                                nextDiv = childElement;
                            }
                        }

                        if (blockingNode)
                        {
                            break;
                        }

                        if (nextDiv == null)
                        {
                            break;
                        }

                        // A single child that is not an empty wrapper div also stops the descent,
                        // and it moves up with current's other children.
                        if (!IsEmptyWrapperDiv(nextDiv))
                        {
                            break;
                        }

                        current = nextDiv;
                    }

                    var parent = element.Parent;
                    // Snapshot first, because InsertBefore moves each child out of current's child
                    // list.
                    var children = current.ChildNodes.ToArray();
                    foreach (var child in children)
                    {
                        // Move child to parent, preserving order
                        parent.InsertBefore(child, element);
                    }

                    element.Remove();

                    // Enqueue moved children for further processing
                    foreach (var child in children)
                        queue.Enqueue(child);
                }
                else
                {
                    // A node that is not collapsed has all its children queued for the same check.
                    foreach (var child in node.ChildNodes)
                        queue.Enqueue(child);
                }
            }
        }

        /// <summary>
        /// Only direct text children are checked, so a div whose text sits inside a nested element
        /// still counts as empty.
        /// </summary>
        private bool IsEmptyWrapperDiv(IElement element)
        {
            if (element.LocalName != "div")
                return false;

            // Only collapse divs without any attributes (pure wrapper divs)
            if (element.Attributes.Length > 0)
                return false;

            // Check if this div has any non-whitespace text content
            foreach (var child in element.ChildNodes)
            {
                if (child.NodeType == NodeType.Text && !string.IsNullOrWhiteSpace(child.TextContent))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Depth-first walk with an explicit stack, so a deep tree does not exhaust the call stack.
        /// Depth counts from the starting node at 0 and includes text and comment nodes. With
        /// MAX_HEIGHT at 1000, a node at depth 999 passes and one at depth 1000 throws.
        /// </summary>
        private void ValidateTreeHeight(INode node)
        {
            if (node == null)
                return;

            Stack<(INode Node, int Depth)> stack = new();
            stack.Push((node, 0));
            while (stack.Count > 0)
            {
                var (item, height) = stack.Pop();
                if (height + 1 > this.MAX_HEIGHT)
                {
                    // The symptom on the client is incorrectly displayed mails.
                    // THere is some limitation converting the html to an angle sharp dom that we can't fix,
                    // at least not soon. As a fallback all attached files are filtered. 
                    throw new SanitizerException("Cannot sanitize document.", false);
                }

                foreach (var child in item.ChildNodes)
                {
                    stack.Push((child, height + 1));
                }
            }
        }

        // Adding this to make MAX_HEIGHT "configurable" during debugging
        private readonly int MAX_HEIGHT = 1000;

        /// <summary>
        /// Builds a new context on each call. With CSS enabled, every declaration goes through
        /// DeclarationFactory, so property values are kept as raw text.
        /// </summary>
        public static IBrowsingContext GetBrowsingContext(bool withCss = true)
        {
            IConfiguration conf = new AngleSharp.Configuration();

            if (withCss)
            {
                conf = conf.With(new DeclarationFactory()).WithCss();
            }

            return BrowsingContext.New(conf);
        }

        /// <summary>
        /// Cancelling the removal keeps the comment whenever RemoveComments is false.
        /// </summary>
        void RemovingComment(object sender, RemovingCommentEventArgs e)
        {
            if (!RemoveComments)
            {
                e.Cancel = true;
            }
        }

        // The form elements SanitizeForms takes out.
        static readonly HashSet<string> FormTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "form", "input", "button", "select", "option", "optgroup", "textarea", "label", "fieldset", "legend", "datalist", "output"
        };

        /// <summary>
        /// Tags outside FormTags are left to HtmlSanitizer's own decision, and so are form tags
        /// when SanitizeForms is on.
        /// </summary>
        void RemovingTag(object sender, RemovingTagEventArgs e)
        {
            if (!SanitizeForms && FormTags.Contains(e.Tag.LocalName))
            {
                // Forms are only taken out when SanitizeForms is set; cancelling keeps the tag.
                e.Cancel = true;
            }
        }

        void PostProcessNode(object sender, PostProcessNodeEventArgs e)
        {
            if (!(e.Node is IElement element))
                return;

            // SanitizeLinks keeps the text of a link but drops where it points.
            if (SanitizeLinks && element.LocalName.Equals("a", StringComparison.OrdinalIgnoreCase))
                element.RemoveAttribute("href");

            if (SanitizeForms && FormTags.Contains(element.LocalName))
            {
                // A form gives way to its content; the controls in it go with their labels.
                if (element.LocalName.Equals("form", StringComparison.OrdinalIgnoreCase) ||
                    element.LocalName.Equals("fieldset", StringComparison.OrdinalIgnoreCase))
                {
                    // ToList snapshots the children before they are handed over as replacements
                    // for the form or fieldset.
                    foreach (var child in element.ChildNodes.ToList())
                        e.ReplacementNodes.Add(child);
                }
                // Other form controls, and a form or fieldset with no children, get no replacement
                // and are removed together with their content.
                if (e.ReplacementNodes.Count == 0)
                    element.Remove();
            }
        }
    }

    /// <summary>
    /// Holds a declaration value as the exact text it was parsed from; CssText returns that same
    /// text.
    /// </summary>
    class CssValue : ICssRawValue
    {
        public CssValue(string text)
        {
            Value = text;
        }

        public string Value { get; }

        public string CssText
        {
            get { return Value; }
        }
    }

    class ValueConverter : IValueConverter
    {
        public ICssValue Convert(StringSource source)
        {
            // Takes the source's whole Content as the value and advances the source by its length,
            // so the text is neither split nor checked.
            var value = source.Content;
            source.Next(value.Length);
            return new CssValue(value);
        }
    }

    class DeclarationFactory : IDeclarationFactory
    {
        /// <summary>
        /// Every property name, whether AngleSharp knows it or not, gets the same raw-text
        /// converter.
        /// </summary>
        public DeclarationInfo Create(string propertyName)
        {
            return new DeclarationInfo(propertyName, new ValueConverter());
        }
    }
}
