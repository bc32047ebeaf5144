namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// A command a document plugin offers for a document; Name is what ExecuteDocumentCommand
    /// receives.
    /// </summary>
    public class CommandInfo
    {
        private string _name;
        private string _displayName;
        private string _displayTooltip;
        private string _iconHint;
        private ReturnType _returnType;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// This text is displayed in the user interface
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        /// <summary>
        /// This text is displayed in a tooltip-help for the command
        /// </summary>
        public string DisplayTooltip
        {
            get { return _displayTooltip; }
            set { _displayTooltip = value; }
        }

        /// <summary>
        /// A hint for picking an icon; how it is read is up to the client.
        /// </summary>
        public string IconHint
        {
            get { return _iconHint; }
            set { _iconHint = value; }
        }

        /// <summary>
        /// The kind of result the client should expect when it runs the command; it must be among
        /// the client's allowed return types.
        /// </summary>
        public ReturnType ReturnType
        {
            get { return _returnType; }
            set { _returnType = value; }
        }
    }
}
