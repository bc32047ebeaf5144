using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;

namespace ZenreTix.MailSanitization
{
    /// <summary>
    /// Shortens a sanitized mail body to a number of text characters, keeping its markup.
    /// </summary>
    public static class HtmlTruncater
    {
        /// <summary>
        /// Keeps the first maxLength characters of the body's text, in document order: the text
        /// node that crosses the limit is cut there, and every node after it is removed. Elements
        /// left empty stay, so the markup around the kept text is unchanged.
        /// </summary>
        public static void TruncateDom(IHtmlDocument document, int maxLength)
        {
            INode root = (INode)document.Body ?? document.DocumentElement;
            if (root == null)
                return;

            int remaining = maxLength < 0 ? 0 : maxLength;
            var toRemove = new List<INode>();
            bool cut = false;
            foreach (var node in root.Descendents().ToList())
            {
                if (cut)
                {
                    // Removing a node takes its children with it, so only the outermost is listed.
                    if (node.Parent == null || !toRemove.Any(r => r.Contains(node)))
                        toRemove.Add(node);
                    continue;
                }

                if (node is IText text)
                {
                    if (text.Data.Length <= remaining)
                    {
                        remaining -= text.Data.Length;
                    }
                    else
                    {
                        text.Data = text.Data.Substring(0, remaining);
                        cut = true;
                    }
                }
            }

            foreach (var node in toRemove)
                ((IChildNode)node).Remove();
        }
    }
}
