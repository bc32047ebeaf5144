/*
 * Declares the checkout states reported for a document and a nested Constants class of plain
 * string keys and values: a dialog name, document property names, plugin capability names and the
 * values such entries take. Nothing here is computed; every member is a fixed enum value or string
 * literal.
 */
namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// NotCheckedOut is the first member and so has value 0, which means a CheckoutState field that
    /// was never assigned, such as the one in CheckoutInfo, reads as NotCheckedOut.
    /// </summary>
    public enum CheckoutState
    {
        NotCheckedOut,
        CheckedOutOwn,
        CheckedOutOther,
        LockingNotSupported
    }

    public static class Constants
    {
        public static class GUI
        {
            public static class Names
            {
                public const string DocumentDialog = "ZenreTix:DocumentDialog";
            }
        }

        public static class Properties
        {
            public const string HasLocking = "has-locking";
            public const string HasVersioning = "has-versioning";
            public const string Tooltip = "tooltip";
            public const string PreferredOpen = "preferred-open";
            public const string FileType = "file-type";
            public const string FileName = "file-name";
            public const string LastModified = "last-modified";
        }

        /// <summary>
        /// Capability keys are compared as text, so the string literal counts, not the C# name;
        /// changing a literal changes which dictionary entries match it.
        /// </summary>
        public static class Capabilities
        {
            public const string Locking = "locking";
            public const string FastLockStatus = "fast-lock-status";
            public const string Versioning = "versioning";
            public const string FastVersionList = "fast-version-list";
            public const string FastExists = "fast-exists";
            public const string MaxDocumentSize = "max-document-size";
            public const string Timeout = "timeout";
            public const string CanCreateDocumentTemplates = "can-create-document-templates";
        }

        /// <summary>
        /// Flags are stored as the lowercase strings "true" and "false" rather than as bool values.
        /// </summary>
        public static class Values
        {
            public const string True = "true";
            public const string False = "false";
            public const string Optional = "optional";
            public const string Mandatory = "mandatory";
            public const string Url = "url";
            public const string Stream = "stream";
        }
    }
}
