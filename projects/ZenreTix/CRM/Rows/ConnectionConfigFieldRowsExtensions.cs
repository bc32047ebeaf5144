using System.Collections.Generic;

namespace ZenreTix.CRM.Rows
{
    public static class ConnectionConfigFieldRowsExtensions
    {
        /// <summary>
        /// The stored config fields of a connection as a key/value dictionary, the form the
        /// connectors are initialized with.
        /// </summary>
        public static Dictionary<string, string> GetConnectionConfigFieldInfos(this ConnectionConfigFieldRows rows)
        {
            var fields = new Dictionary<string, string>();
            foreach (ConnectionConfigFieldRow row in rows)
            {
                fields[row.FieldKey] = row.FieldValue;
            }
            return fields;
        }
    }
}
