using System.ServiceModel;
using System.Text;

namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// A base class for web service method response messages.
    /// </summary>
    [MessageContract(WrapperName = "SoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public abstract class SoWcfResponse
    {
        /// <summary>
        /// Information about timezones of the NetServer.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", MustUnderstand = false)]
        public SoTimeZoneHeader TimeZone;

        /// <summary>
        /// Indicates whether the NetServer call succeeded or failed.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", MustUnderstand = false)]
        public bool Succeeded;

        /// <summary>
        /// Contains exception information when the NetServer call fails.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", MustUnderstand = false)]
        public SoExceptionInfo ExceptionInfo;

        /// <summary>
        /// Contains return objects in addition to the response: this is sometimes used for detailed exception information.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", MustUnderstand = false)]
        public SoExtraInfo ExtraInfo;

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SoWcfResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SoWcfResponse(SoTimeZoneHeader timeZone)
        {
            // Only TimeZone is set here. Succeeded stays false, and ExceptionInfo and ExtraInfo
            // stay null, until the caller fills them in.
            TimeZone = timeZone;
        }

        /// <summary>
        /// String representation of the object for debugging purposes.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var sb = new StringBuilder();

            // The first line carries the outcome, for example "ReadRowResponse Succeeded:".
            sb.AppendLine(this.GetType().Name + (Succeeded ? " Succeeded" : " Failed") + ":");

            sb.AppendLine("SOAP Headers:");

            if (this.TimeZone != null)
            {
                sb.AppendLine("TimeZone.SoTimeZoneId: " + this.TimeZone.SoTimeZoneId);
                // String concatenation turns a null location code into an empty value here, not
                // NULL.
                sb.AppendLine("TimeZone.SoTimeZoneLocationCode: " + this.TimeZone.SoTimeZoneLocationCode);
            }
            else
            {
                sb.AppendLine("TimeZone = NULL");
            }

            // Body members, ExceptionInfo and ExtraInfo are not printed, so a failure shows here
            // only as "Failed".
            sb.AppendLine("SOAP Body:");

            return sb.ToString();
        }
    }
}
