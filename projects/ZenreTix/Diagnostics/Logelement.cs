/*
 * Holds one link of a log entry's element chain: an optional source type, a message and a details
 * text. It also holds a pointer to the next element, which LogEntryInfo sets through the internal
 * field. ToString renders this element and then, recursively, every element after it.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Module level log.
    /// </summary>
    [Serializable()]
    public sealed class LogElement
    {

        private Type _sourceType;
        private string _message;
        private string _details;
        /// <summary>
        /// Set only from inside the assembly, by LogEntryInfo.AddElement when it appends a new
        /// tail; null marks the last element.
        /// </summary>
        internal LogElement _innerElement;

        /// <summary>
        /// Constructor for serializing.
        /// </summary>
        public LogElement()
        {

        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        internal LogElement(Type sourceType, string message, string details)
        {
            _sourceType = sourceType;
            _message = message;
            _details = details;
        }

        /// <summary>
        /// Source type
        /// </summary>
        public Type SourceType
        {
            get { return _sourceType; }
        }

        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Stack trace.
        /// </summary>
        public string Details
        {
            get { return _details; }
        }

        /// <summary>
        /// Inner element(s).
        /// </summary>
        public LogElement InnerElement
        {
            get { return _innerElement; }
        }

        #region Public

        /// <summary>
        /// To string override.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder messageBuilder = new StringBuilder();
            // Each section is written only when it has content, so an element with just a message
            // prints a single line.
            if (!string.IsNullOrEmpty(_message))
            {
                messageBuilder.Append("Message: " + _message + System.Environment.NewLine);
            }

            if (_sourceType != null)
            {
                messageBuilder.Append("Type:    " + _sourceType.FullName + System.Environment.NewLine);
            }

            if (!string.IsNullOrEmpty(_details))
            {
                messageBuilder.Append("Details:" + System.Environment.NewLine + _details + System.Environment.NewLine);
            }

            // The recursion walks the chain to its end. The trailing blank line is written only
            // after the last element; in this branch the newline comes before the "Inner Element:"
            // heading instead.
            if (_innerElement != null)
            {
                messageBuilder.Append(System.Environment.NewLine);
                messageBuilder.Append("Inner Element:" + System.Environment.NewLine);
                messageBuilder.Append(_innerElement.ToString());
            }
            else
            {
                messageBuilder.Append(System.Environment.NewLine);
            }

            return messageBuilder.ToString();
        }

        #endregion
    }
}
