using System;

namespace ZenreTix.Data
{
    /// <summary>
    /// This enum keeps track of different states the session can have.
    /// </summary>
    [Flags]
    public enum ChatSessionFlags : short
    {
        /// <summary>
        /// This flag is set True if the customer is typing. The server will remember this flag for as long as there is no
        /// communication from the customer. This makes it easy for a user to see if the customer is typing.
        /// </summary>
        CustomerIsTyping = 0,

        /// <summary>
        /// This flag is set True if the user is typing. The server will remember this flag for as long as there is no
        /// communication from the user. This makes it easy for the customer to see if the user is typing.
        /// </summary>
        UserIsTyping = 1
    }
}
