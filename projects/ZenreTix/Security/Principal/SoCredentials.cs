using System;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// The credentials of a signed-in session: its ticket, which later calls present in place of
    /// user name and password.
    /// </summary>
    [Serializable]
    public class SoCredentials
    {
        public SoCredentials()
        {
        }

        public SoCredentials(string ticket)
        {
            Ticket = ticket;
        }

        /// <summary>
        /// The session ticket.
        /// </summary>
        public string Ticket { get; set; }
    }
}
