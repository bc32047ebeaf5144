/*
 * Builds one log entry from a level, a chain of LogElement records linked head to tail, and a
 * name/value collection of environment details, then renders them as text. The exception
 * constructors walk each exception info that ExceptionHelper.Enumerate yields. Each info becomes
 * one appended element, and its parameters are copied into the environment info. AddElement keeps
 * a head and a tail pointer so each append is direct. The tail is not serialized, so a
 * deserialized entry refuses further appends.
 */
namespace ZenreTix.Diagnostics
{
    using System;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Text;
    using ZenreTix.Exceptions;

    /// <summary>
    /// The whole log entry.
    /// </summary>
    [Serializable()]
    public sealed class LogEntryInfo
    {
        /// <summary>
        /// Filled from exception parameters; NameValueCollection.Add on an existing key keeps both
        /// values rather than replacing the first.
        /// </summary>
        private NameValueCollection _environmentInfo = new NameValueCollection();
        private EventLogEntryType _logType;
        private LogElement _logElement;
        [NonSerialized]
        private LogElement _innerElement;
        [NonSerialized]
        private bool _isDeSerialized;

        /// <summary>
        /// For serializing
        /// </summary>
        public LogEntryInfo()
        {
            // Instances made by this constructor are read-only for AddElement, which throws on
            // them.
            _isDeSerialized = true;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public LogEntryInfo(EventLogEntryType logType)
        {
            _logType = logType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LogEntryInfo(EventLogEntryType logType, Exception exception) :
            this(logType, ExceptionHelper.GetExceptionInfo(exception))
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public LogEntryInfo(EventLogEntryType logType, SoExceptionInfo exception)
            : this(logType)
        {
            foreach (SoExceptionInfo ei in ExceptionHelper.Enumerate(exception))
            {
                var message = ei.Message;
                if (!string.IsNullOrEmpty(ei.FriendlyText))
                {
                    // With a friendly text the message reads as the friendly text, a dash, then
                    // the raw message.
                    message = ei.FriendlyText + " - " + message;
                }

                     Type realType = null;
                     // When the real type cannot be resolved, realType stays null and the type
                     // name survives only as text in parentheses at the end of the message.
                     if (!ExceptionHelper.TryGetRealType(ei, out realType))
                {
                    message = message + " (" + ei.ExceptionType + ")";
                  }


                AddElement(realType, message, ei.StackTrace);
                foreach (string key in ei.Parameters.Keys)
                {
                    _environmentInfo.Add(key, ei.Parameters[key]);
                }
            }
        }

        /// <summary>
        /// Information about the environment when the exception occurred.
        /// </summary>
        public NameValueCollection EnvironmentInfo
        {
            get { return _environmentInfo; }
        }

        /// <summary>
        /// Log entry type.
        /// </summary>
        public EventLogEntryType LogEntryType
        {
            get { return _logType; }
        }

        /// <summary>
        /// Exception message.
        /// </summary>
        public LogElement LogElement
        {
            get { return _logElement; }
        }


        #region Public
        /// <summary>
        /// Adds an element to the Log element
        /// </summary>
        /// <param name="sourceType"></param>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public void AddElement(Type sourceType, string message, string details)
        {
            if (_isDeSerialized)
            {
                throw new SoIllegalOperationException("Elements can not be appended to an entry that has been serialized.");
            }

            LogElement le = new LogElement(sourceType, message, details);

            // First append: the new element becomes both head and tail of the chain.
            if (_innerElement == null && _logElement == null)
            {
                _logElement = le;
                _innerElement = le;
                return;
            }

            // A head with no tail means the entry came back from serialization, because the tail
            // field is not serialized.
            if (_innerElement == null)
            {
                throw new SoIllegalOperationException("Elements can not be appended to an entry that has been serialized.");
            }
            // Links the new element after the current tail and then makes it the tail, so elements
            // stay in append order.
            _innerElement._innerElement = le; ;
            _innerElement = le;
        }


        /// <summary>
        /// To string override.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder messageBuilder = new StringBuilder();
            messageBuilder.Append("Level:   " + _logType.ToString() + System.Environment.NewLine);
            // The time shown is when ToString runs, not when the entry was created.
            messageBuilder.Append("At:      " + DateTime.Now.ToLongTimeString() + System.Environment.NewLine);
            messageBuilder.Append(System.Environment.NewLine);

            if (_logElement != null)
            {
                messageBuilder.Append("Element:" + System.Environment.NewLine);
                messageBuilder.Append(_logElement.ToString());
            }

            if (_environmentInfo.Count > 0)
            {
                messageBuilder.Append("Environment info:"+System.Environment.NewLine);
                foreach (string key in _environmentInfo)
                {
                    // Short keys are aligned: a key of up to 30 characters plus its colon fits in
                    // 32 columns, so for key "User" the text "User:" gets 27 spaces and every
                    // value starts in the same column; longer keys put the value on its own line
                    // followed by a blank line.
                    if (key.Length <= 30)
                    {
                        messageBuilder.Append((key + ":").PadRight(32, ' ') + _environmentInfo[key] + System.Environment.NewLine);
                    }
                    else
                    {
                        messageBuilder.Append(key+":" + System.Environment.NewLine + _environmentInfo[key] + System.Environment.NewLine + System.Environment.NewLine);
                    }
                }
            }

            messageBuilder.Append(System.Environment.NewLine);
            return messageBuilder.ToString();
        }

        #endregion

    }
}
