using System.Runtime.Serialization;

namespace ZenreTix.CRM
{
    /// <summary>
    /// What the document service should do when the UpdateDocument method has completed.
    /// </summary>
    public enum ReturnType
    {
        /// <summary>
        ///		Nothing should happen at the client.
        /// </summary>
        [EnumMember] None,

        /// <summary>
        ///		The client should display a message to the user with the ReturnValue
        /// text as the message.
        /// </summary>
        [EnumMember] Message,

        /// <summary>
        ///		The client should open a dialog specified with a protocol. Typically
        /// used when the document service needs to steal focus from the client.
        /// </summary>
        [EnumMember] SoProtocol,

        /// <summary>
        ///		The client should use its visual framework to construct a new specified gui
        /// with the parameters provided.
        /// </summary>
        [EnumMember] CustomGui,

        /// <summary>
        ///		The plugin already started up some gui-element to display something to the user
        /// or to gather input.  The client should just ignore the response
        /// </summary>
        [EnumMember] Other,

        /// <summary>
        /// The ReturnValue is a URL, e.g. from a 3rd party provider of integration to the
        /// ZenreTix Document Services.
        /// The client should open a dialog specified with the URL. Typically used as a
        /// method of opening a 3rd party internet based solution.
        /// </summary>
        [EnumMember] URL
    }
}
