/*
 * Defines the shared WCF message and data contracts that the service-specific request and response
 * messages build on. SoWcfRequest carries an application token header. SoWcfAuthenticatedRequest
 * adds a credentials header holding a session ticket and a time zone header. SoWcfResponse carries
 * a time zone, a success flag, exception details and extra information, all as headers. Concrete
 * messages derive from these bases and add only body members, so every header declared here
 * travels with each of them. The ToString overrides render the headers as multi-line diagnostic
 * text that ends in a "SOAP Body:" line, which derived types may extend.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;

namespace ZenreTix.Services85.Wcf;

/// <summary>
/// Serialized as a data contract named SoCredentials, so the name on the wire differs from the
/// class name. Authenticated requests send it as a SOAP header, and AuthenticateResponse returns it
/// as a body member.
/// </summary>
[DataContract(Name = "SoCredentials", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
public class SoCredentialsHeader
{
    /// <summary>
    /// The session ticket. This must be protected!
    /// </summary>
    [DataMember(Order = 1)]
    public string Ticket { get; set; }

    public SoCredentialsHeader()
    {
    }

    public SoCredentialsHeader(string ticket)
    {
        this.Ticket = ticket;
    }
}

/// <summary>
/// Timezone and location codes for calculating time values for the header
/// This class contains two values, the timezone id and the location code
/// </summary>
[DataContract(Name = "SoTimeZone", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
public class SoTimeZoneHeader
{
    /// <summary>
    /// Both fields default to 0 and null, which is what the receiver sees when a caller uses the
    /// parameterless constructor and sets nothing.
    /// </summary>
    [DataMember] public int SoTimeZoneId = 0;
    [DataMember] public string SoTimeZoneLocationCode = null;

    public SoTimeZoneHeader()
    {
    }

    public SoTimeZoneHeader(int timeZoneId, string timeZoneLocationCode)
    {
        this.SoTimeZoneId = timeZoneId;
        this.SoTimeZoneLocationCode = timeZoneLocationCode;
    }
}

[MessageContract(WrapperName = "SoAuthenticatedRequest", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public abstract class SoWcfAuthenticatedRequest : SoWcfRequest
{
    /// <summary>
    /// MustUnderstand is false on every header here, so a SOAP receiver that does not recognise a
    /// header may ignore it rather than fault.
    /// </summary>
    [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", MustUnderstand = false)]
    public SoCredentialsHeader Credentials;

    [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", MustUnderstand = false)]
    public SoTimeZoneHeader TimeZone;

    public SoWcfAuthenticatedRequest()
    {
    }

    public SoWcfAuthenticatedRequest(SoCredentialsHeader credentials, SoTimeZoneHeader timeZone)
    {
        this.Credentials = credentials;
        this.TimeZone = timeZone;
    }

    /// <summary>
    /// Only the time zone values are rendered under the header section. With TimeZone set to id 3
    /// and a null location code, the lines read "TimeZone.SoTimeZoneId: 3" and
    /// "TimeZone.SoTimeZoneLocationCode: NULL".
    /// </summary>
    public override string ToString()
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendLine(GetType().Name + ":");
        stringBuilder.AppendLine("SOAP Headers:");
        // Credentials are redacted
        stringBuilder.AppendLine("SOAP Headers:");

        // TimeZone
        if (this.TimeZone != null)
        {
            stringBuilder.AppendLine("TimeZone.SoTimeZoneId: " + this.TimeZone.SoTimeZoneId);
            stringBuilder.AppendLine(
                "TimeZone.SoTimeZoneLocationCode: " + (this.TimeZone.SoTimeZoneLocationCode != null
                    ? this.TimeZone.SoTimeZoneLocationCode.ToString()
                    : "NULL"));
        }
        else
            stringBuilder.AppendLine("TimeZone = NULL");

        // The base class adds nothing after this marker, so values that a derived type appends
        // after calling base.ToString land below it.
        stringBuilder.AppendLine("SOAP Body:");


        return stringBuilder.ToString();
    }
}

[MessageContract(WrapperName = "SoRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
    IsWrapped = true)]
public class SoWcfRequest
{
    /// <summary>
    /// Every request carries this header, authenticated or not, because SoWcfAuthenticatedRequest
    /// and the unauthenticated requests all derive from this class.
    /// </summary>
    [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", MustUnderstand = false)]
    public string ApplicationToken;

    public SoWcfRequest()
    {
    }
}

[MessageContract(WrapperName = "SoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
    IsWrapped = true)]
public abstract class SoWcfResponse
{
    [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", MustUnderstand = false)]
    public SoTimeZoneHeader TimeZone;

    [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", MustUnderstand = false)]
    public bool Succeeded;

    [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", MustUnderstand = false)]
    public SoExceptionInfo ExceptionInfo;

    [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", MustUnderstand = false)]
    public SoExtraInfo ExtraInfo;

    public SoWcfResponse()
    {
    }

    public SoWcfResponse(SoTimeZoneHeader timeZone)
    {
        this.TimeZone = timeZone;
    }

    public override string ToString()
    {
        StringBuilder stringBuilder = new StringBuilder();
        // For a ReadBlobResponse whose Succeeded is false, this line reads "ReadBlobResponse
        // Failed:". ExceptionInfo and ExtraInfo are not printed.
        stringBuilder.AppendLine(GetType().Name + (this.Succeeded ? " Succeeded" : " Failed") + ":");
        stringBuilder.AppendLine("SOAP Headers:");

        // TimeZone
        if (this.TimeZone != null)
        {
            stringBuilder.AppendLine("TimeZone.SoTimeZoneId: " + this.TimeZone.SoTimeZoneId);
            stringBuilder.AppendLine("TimeZone.SoTimeZoneLocationCode: " + (this.TimeZone.SoTimeZoneLocationCode != null
                ? this.TimeZone.SoTimeZoneLocationCode.ToString()
                : "NULL"));
        }
        else
            stringBuilder.AppendLine("TimeZone = NULL");

        stringBuilder.AppendLine("SOAP Body:");


        return stringBuilder.ToString();
    }
}
