/*
 * Serializable outcome of a connection check, copied back across the application domain boundary,
 * which ToString renders as a message for the user.
 */
using System;
using System.Text;

namespace ZenreTix.Utilities.Verifiers
{
    [Serializable]
    public class ConnectionVerificationResult
    {
        public bool Succeeded = false;
        /// <summary>
        /// Reason holds one short line per exception and ErrorDetails holds full type names,
        /// messages and stack traces; either may be null.
        /// </summary>
        public string[] Reason;
        public string[] ErrorDetails;

        public string SerialNumber = null;

        /// <summary>
        /// On success only SerialNumber is used. On failure, reason lines are indented by two
        /// spaces, details are written as they are, and a section is skipped when its array is
        /// null.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb;
            if (Succeeded)
            {
                return "Successfully connected to database with serial number " + SerialNumber + ".";
            }
            else
            {
                sb = new StringBuilder();
                sb.AppendLine("Failed connecting to the database.");
                if (Reason != null)
                {
                    sb.AppendLine("");
                    sb.AppendLine("Reason:");
                    foreach (string r in Reason)
                        sb.AppendLine("  " + r);
                }
                if (ErrorDetails != null)
                {
                    sb.AppendLine("");
                    sb.AppendLine("Error details:");
                    foreach (string d in ErrorDetails)
                        sb.AppendLine(d);
                }
                return sb.ToString();
            }
        }
    }
}
