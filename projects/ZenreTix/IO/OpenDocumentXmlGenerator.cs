using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace ZenreTix.IO
{
	/// <summary>
	/// Merges XML based OpenOffice/LibreOffice Writer document
	/// </summary>
	internal class OpenDocumentXmlGenerator : Generator
	{
		/// <summary>
		/// Primary construct
		/// </summary>
		/// <param name="template"></param>
		/// <param name="tags"></param>
		public OpenDocumentXmlGenerator(Stream template, TagContainer tags) :
			base(template, tags, Data.GeneratorEncoding.OpenDocumentXml)
		{
		}

        #region Regular expressions which define the tags we handle
        ///<summary>
        /// Regular Expression for &lt;TagName&gt;
        ///</summary>
		readonly Regex tagRx1 = new Regex("<([a-zA-Z]+([0-9]+|\\?|\\.|#)?)>");

		///<summary>
		/// Regular Expression for {TagName}
		///</summary>
		readonly Regex tagRx2 = new Regex("{([a-zA-Z]+([0-9]+|\\?|\\.|#)?)}");
		#endregion
		
		/// <summary>
		/// Output from generator appended to stream
		/// </summary>
        /// <param name="output">The output stream</param>
        public async override Task GenerateAsync(Stream output, CancellationToken cancellationToken = default)
		{
			// Read template to xml document
			var xmlDoc = new XmlDocument();
			// With no resolver, external entities and DTDs are never fetched.
			xmlDoc.XmlResolver = null;
			// Whitespace is kept so text spacing and layout pass through the load and save
			// unchanged.
			xmlDoc.PreserveWhitespace = true;
			// Loading reads Template to its end.
			xmlDoc.Load(Template);

            // do replace
            await ReplaceTagsAsync(xmlDoc.DocumentElement, cancellationToken);

			// Write xml document to output stream
			xmlDoc.Save(output);
		}

        /// <summary>
        /// Replaces tags in any text nodes
        /// </summary>
        /// <param name="node">the node to examine</param>
        async Task ReplaceTagsAsync(XmlNode node, CancellationToken cancellationToken)
		{
			// Only leaf text nodes are rewritten, so a tag split across several nodes is not
			// found.
			if (node.HasChildNodes)
			{
				foreach (XmlNode xmlnode in node.ChildNodes)
				{
                    await ReplaceTagsAsync(xmlnode, cancellationToken);
				}
			}
			else if (node.NodeType == XmlNodeType.Text)
			{
                // Assigning InnerText stores the value as text, so the XML writer escapes any
                // markup in tag values.
                node.InnerText = await ReplaceTagsAsync(node.InnerText, cancellationToken);
			}
        }

        /// <summary>
        /// Replaces tags in the given string value
        /// </summary>
        /// <param name="value">The string to replace tags in</param>
        async Task<string> ReplaceTagsAsync(string value, CancellationToken cancellationToken)
        {
            // The <Name> form is handled before the {Name} form, so a value inserted by the first
            // pass can itself be matched by the second.
            value = await ReplaceTagsAsync(value, tagRx1, 0, cancellationToken);
            value = await ReplaceTagsAsync(value, tagRx2, 0, cancellationToken);
            return value;
        }

        /// <summary>
        /// Replaces tags
        /// </summary>
        /// <param name="value"></param>
        /// <param name="tagRx"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        async Task<string> ReplaceTagsAsync(string value, Regex tagRx, int index = 0, CancellationToken cancellationToken = default)
		{
			// The search starts at index, so text already checked is not scanned again.
			Match match = tagRx.Match(value, index);

			// Terminal match, return unchanges value
			if (!match.Success)
			{
				return value;
			}

			string tagName = match.Groups[1].Value;

			// Go to next match if tag is not legal
			if (!await Tags.IsTagLegalAsync(tagName, cancellationToken))
			{
				// An unknown tag is skipped by moving one character past where its match began.
				// Each call recurses, so a text with very many tags makes a deep call chain.
				return await ReplaceTagsAsync(value, tagRx, match.Index + 1, cancellationToken);
			}

			// Get value 
			string tagValue = await Tags.GetValueAsync(tagName, cancellationToken);

			// Replace names
			string newValue = ReplaceTags(value, match, tagValue);

			// The search restarts after the inserted value, so the value itself is not scanned again.
			return await ReplaceTagsAsync(newValue, tagRx, match.Index + (tagValue?.Length ?? 0), cancellationToken);
		}

		/// <summary>
		/// Substitutes the matched tag with the tag value.
		/// </summary>
		/// <param name="value">value to replace</param>
		/// <param name="match">match to replace</param>
		/// <param name="tagValue">match tag</param>
		/// <returns>String with replaced value</returns>
		string ReplaceTags(string value, Match match, string tagValue)
		{
			var sb = new StringBuilder();
			// This keeps the text before the match, adds the value, then the text after it. A null
			// value adds nothing, so the tag is simply removed.
			sb.Append(value.Substring(0, match.Index));
			sb.Append(tagValue);
			sb.Append(value.Substring(match.Index + match.Length));

			return sb.ToString();
		}
	}
}
