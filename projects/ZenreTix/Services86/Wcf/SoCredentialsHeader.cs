using System.Runtime.Serialization;

namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Contains all information required for a ZenreTix Services request using a secure token.
    /// </summary>
    [DataContract(Name = "SoCredentials", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SoCredentialsHeader
    {
        /// <summary>
        /// A valid token that is previously obtained from the TokenService's GetToken() method.
        /// </summary>
        [DataMember(Order = 1)]
        public string Ticket { get; set; }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SoCredentialsHeader()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SoCredentialsHeader(string ticket)
        {
            // The ticket is stored as given, with no check. The type is serialized under the data
            // contract name SoCredentials, not the class name.
            Ticket = ticket;
        }
    }
}
