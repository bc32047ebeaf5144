using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// The result of a mass operation
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class MassOperationResult : Carrier
    {
        /// <summary>
        /// Did the mass operation succeed?
        /// </summary>
        [DataMember]
        public virtual bool Success { get; set; }

        /// <summary>
        /// Error message, if the mass operation did not succeed
        /// </summary>
        [DataMember]
        public virtual string Message { get; set; }

        /// <summary>
        /// Contains information about the rows, if the Entity Type is not specified
        /// </summary>
        [DataMember]
        public virtual UpsertRowStatus[] RowStatus { get; set; } = new UpsertRowStatus[0];

        /// <summary>
        /// Number of rows that were inserted
        /// </summary>
        [DataMember]
        public virtual int Inserts { get; set; }

        /// <summary>
        /// Number of rows that were updated
        /// </summary>
        [DataMember]
        public virtual int Updates { get; set; }

        /// <summary>
        /// Number of rows that were deleted
        /// </summary>
        [DataMember]
        public virtual int Deletes { get; set; }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Top-level dump with no indentation.
            return ToString("");
        }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <param name="prefix">Whitespaces in front of the output</param>
        /// <returns></returns>
        public string ToString(string prefix)
        {
            // The counters are printed before the row list so the summary stays at the top even
            // when there are many rows.
            var builder = new System.Text.StringBuilder();
            // Success comes first, so a short log excerpt still shows the outcome.
            builder.Append(prefix + "Success = " + Success.ToString() + " \n");
            // Message is normally set only on failure, so on success this line usually reads null.
            if (Message != null)
                builder.Append(prefix + "Message = " + Message.ToString() + " \n");
            else
                builder.Append(prefix + "Message = null \n");
            builder.Append(prefix + "Inserts = " + Inserts.ToString() + " \n");
            builder.Append(prefix + "Updates = " + Updates.ToString() + " \n");
            builder.Append(prefix + "Deletes = " + Deletes.ToString() + " \n");
            // RowStatus starts as an empty array, so this branch is taken unless a caller or
            // deserializer sets it to null; an empty array prints a header with Length = 0 and no
            // entries.
            if (RowStatus != null)
            {
                // The length goes in the header so a reader can tell an empty list from a missing
                // one.
                builder.Append(prefix + "RowStatus (Length = " + RowStatus.Length.ToString() + "): \n");
                for (var i = 0; i < RowStatus.Length; i++)
                {
                    // Each entry gets an index line indented by two spaces, e.g. "
                    // RowStatus[3]:", to keep rows apart in long dumps.
                    builder.Append(prefix + "  RowStatus[" + i.ToString() + "]: \n");
                    // Entries get the two spaces plus a tab, one level deeper than their index
                    // line.
                    builder.Append(RowStatus[i].ToString(prefix + "  \t"));
                }
            }
            else
            {
                // The text and the newline are appended separately; the result matches the other
                // null lines apart from the missing trailing space.
                builder.Append(prefix + "RowStatus = null");
                builder.Append("\n");
            }
            // The dump always ends with a newline.
            return builder.ToString();
        }
    } // MassOperationResult
} // namespace ZenreTix.CRM.Services
