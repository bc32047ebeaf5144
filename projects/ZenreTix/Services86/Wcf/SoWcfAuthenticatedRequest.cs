using System.ServiceModel;
using System.Text;

namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// A base class for secured (authenticated) web service method requests.
    /// </summary>
    [MessageContract(WrapperName = "SoAuthenticatedRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public abstract class SoWcfAuthenticatedRequest : SoWcfRequest
    {
        /// <summary>
        /// Your credentials of which you've retrieved through the TokenService's GetToken() method.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", MustUnderstand = false)]
        public SoCredentialsHeader Credentials;

        /// <summary>
        /// Information about timezones of the NetServer.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", MustUnderstand = false)]
        public SoTimeZoneHeader TimeZone;

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SoWcfAuthenticatedRequest()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SoWcfAuthenticatedRequest(SoCredentialsHeader credentials, SoTimeZoneHeader timeZone)
        {
            // Both headers have MustUnderstand set to false and are optional, so either may be
            // null here.
            Credentials = credentials;
            TimeZone = timeZone;
        }

        /// <summary>
        /// String representation of the object for debugging purposes.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine(this.GetType().Name + ":");

            sb.AppendLine("SOAP Headers:");
            sb.AppendLine("SOAP Headers:");

            // The TimeZone header may be absent, so it is checked before its members are read.
            if (this.TimeZone != null)
            {
                sb.AppendLine("TimeZone.SoTimeZoneId: " + this.TimeZone.SoTimeZoneId);
                // A null location code is printed as NULL so that it can be told apart from an
                // empty one.
                sb.AppendLine("TimeZone.SoTimeZoneLocationCode: " + ((this.TimeZone.SoTimeZoneLocationCode != null) 
                                                                   ? this.TimeZone.SoTimeZoneLocationCode.ToString() 
                                                                   : "NULL"));
            }
            else
            {
                sb.AppendLine("TimeZone = NULL");
            }

            // Only header data is written. Credentials and ApplicationToken are not printed, so
            // the ticket never appears in this output. Body members of derived requests are not
            // listed either.
            sb.AppendLine("SOAP Body:");

            return sb.ToString();
        }
    }
}
