/*
 * Defines the SOAP message shapes shared by the Services88 WCF operations. SoWcfRequest carries an
 * application token header, and SoWcfAuthenticatedRequest adds credential and time zone headers on
 * top of it. SoWcfResponse carries time zone, success flag, exception and extra-info headers that
 * the concrete response types inherit, while their operation-specific data goes into the body of
 * those derived classes. The two data contracts serve as header values, and both base message
 * classes write their time zone header into a text dump in ToString.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf
{
    [DataContract(Name = "SoCredentials", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SoCredentialsHeader
    {
        /// <summary>
        /// Order 1 fixes Ticket's position in the serialized contract; it is the only member, so
        /// the order matters only if more members are added.
        /// </summary>
        [DataMember(Order = 1)]
        public string Ticket { get; set; }

        /// <summary>
        /// Declaring the ticket constructor removes the implicit parameterless one, so this empty
        /// constructor keeps creation without arguments possible.
        /// </summary>
        public SoCredentialsHeader()
        {
        }

        public SoCredentialsHeader(string ticket)
        {
            Ticket = ticket;
        }
    }

    [DataContract(Name = "SoTimeZone", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SoTimeZoneHeader
    {
        /// <summary>
        /// Without an Order, the data contract serializer writes these two members alphabetically,
        /// so SoTimeZoneId comes before SoTimeZoneLocationCode.
        /// </summary>
        [DataMember]
        public int SoTimeZoneId;

        [DataMember]
        public string SoTimeZoneLocationCode;

        public SoTimeZoneHeader()
        {
        }

        public SoTimeZoneHeader(int timeZoneId, string timeZoneLocationCode)
        {
            SoTimeZoneId = timeZoneId;
            SoTimeZoneLocationCode = timeZoneLocationCode;
        }
    }

    [MessageContract(WrapperName = "SoAuthenticatedRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public abstract class SoWcfAuthenticatedRequest : SoWcfRequest
    {
        /// <summary>
        /// Each MessageHeader field becomes its own SOAP header in the service namespace; with the
        /// ApplicationToken header inherited from SoWcfRequest, an authenticated request carries
        /// three headers.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SoCredentialsHeader Credentials;

        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SoTimeZoneHeader TimeZone;

        public SoWcfAuthenticatedRequest()
        {
        }

        /// <summary>
        /// Leaves ApplicationToken unset, so callers that need it must assign it separately.
        /// </summary>
        public SoWcfAuthenticatedRequest(SoCredentialsHeader credentials, SoTimeZoneHeader timeZone)
        {
            Credentials = credentials;
            TimeZone = timeZone;
        }

        #region ToString

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().Name + ":");

            sb.AppendLine("SOAP Headers:");
            sb.AppendLine("SOAP Headers:");

            // A null time zone header is printed as a marker line instead of being dereferenced,
            // and a null location code prints as NULL.
            if (TimeZone != null)
            {
                sb.AppendLine("TimeZone.SoTimeZoneId: " + TimeZone.SoTimeZoneId.ToString());
                sb.AppendLine("TimeZone.SoTimeZoneLocationCode: " + (TimeZone.SoTimeZoneLocationCode != null ? TimeZone.SoTimeZoneLocationCode.ToString() : "NULL"));
            }
            else
            {
                sb.AppendLine("TimeZone = NULL");
            }

            sb.AppendLine("SOAP Body:");

            return sb.ToString();
        }

        #endregion
    }

    [MessageContract(WrapperName = "SoRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SoWcfRequest
    {
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string ApplicationToken;

        public SoWcfRequest()
        {
        }
    }

    [MessageContract(WrapperName = "SoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public abstract class SoWcfResponse
    {
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SoTimeZoneHeader TimeZone;

        /// <summary>
        /// Succeeded defaults to false and no constructor sets it, so a response reports failure,
        /// and ToString prints Failed, until the handler assigns true.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public bool Succeeded;

        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SoExceptionInfo ExceptionInfo;

        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public SoExtraInfo ExtraInfo;

        public SoWcfResponse()
        {
        }

        public SoWcfResponse(SoTimeZoneHeader timeZone)
        {
            TimeZone = timeZone;
        }

        #region ToString

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // For example, a DeleteDashResponse with Succeeded set to true starts with the line
            // "DeleteDashResponse Succeeded:".
            sb.AppendLine(GetType().Name + (Succeeded ? " Succeeded" : " Failed") + ":");

            sb.AppendLine("SOAP Headers:");

            if (TimeZone != null)
            {
                sb.AppendLine("TimeZone.SoTimeZoneId: " + TimeZone.SoTimeZoneId.ToString());
                sb.AppendLine("TimeZone.SoTimeZoneLocationCode: " + (TimeZone.SoTimeZoneLocationCode != null ? TimeZone.SoTimeZoneLocationCode.ToString() : "NULL"));

            }
            else
            {
                sb.AppendLine("TimeZone = NULL");
            }

            sb.AppendLine("SOAP Body:");

            return sb.ToString();
        }

        #endregion
    }
}
