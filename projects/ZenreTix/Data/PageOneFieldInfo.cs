using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Diagnostics;

namespace ZenreTix.Data
{
    /// <summary>
    /// Page One Field Info
    /// </summary>
    public class PageOneFieldInfo
    {
        /// <summary>
        /// Field Row
        /// </summary>
        public UDefFieldRow FieldRow;
        /// <summary>
        /// Line Number
        /// </summary>
        public int LineNumber;

        /// <summary>
        /// Consturctor
        /// </summary>
        public PageOneFieldInfo()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fieldRow"></param>
        /// <param name="lineNumber"></param>
        public PageOneFieldInfo(UDefFieldRow fieldRow, int lineNumber)
            : this()
        {
            // The field row is not checked for null, so ToString throws if it is missing.
            FieldRow = fieldRow;
            LineNumber = lineNumber;
        }

        /// <summary>
        /// To string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Example output: "contact.name (Name): line 3".
            return String.Format("{0} ({1}): line {2}", FieldRow.ProgId, FieldRow.FieldLabel, LineNumber.ToString());
        }
    }
}
