/*
 * Defines WCF message contracts for the replies of a service that works with foreign devices and
 * foreign keys. Every class derives from SoWcfResponse and hands a time zone header to its base
 * constructor. Except for the two delete replies, each class carries exactly one body member named
 * Response. WCF wraps that body in an element named by WrapperName in one shared namespace, so
 * these class shapes fix the XML that a client receives.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;

namespace ZenreTix.Services88.Wcf.WcfForeignSystemService
{
  /// <summary>
  /// IsWrapped set to true puts the body inside a GetApplicationDevicesResponse element. Renaming
  /// the wrapper or changing its namespace changes the wire format, and any client built against
  /// the old names will then no longer match the reply.
  /// </summary>
  [MessageContract (WrapperName = "GetApplicationDevicesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetApplicationDevicesResponse : SoWcfResponse
  {
    /// <summary>
    /// With no Name given, the element takes the field name Response. Order 0 is the first and only
    /// body position, so adding a second member needs its own higher Order to keep the element
    /// sequence predictable.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignDevice[] Response;

    /// <summary>
    /// The parameterless constructor leaves Response null and does not touch the base, so nothing
    /// here sets a time zone header on an instance built this way.
    /// </summary>
    public GetApplicationDevicesResponse() { }

    /// <summary>
    /// The timeZone argument goes to SoWcfResponse first, and then the array is stored as given. A
    /// null or empty array is passed through unchanged, with no check.
    /// </summary>
    public GetApplicationDevicesResponse(SoTimeZoneHeader timeZone, ForeignDevice[] response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// This reply has the same shape as the other single-device replies: one ForeignDevice body
  /// element, which is null when the reply is built without one.
  /// </summary>
  [MessageContract (WrapperName = "GetDeviceByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetDeviceByNameResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignDevice Response;

    public GetDeviceByNameResponse() { }

    public GetDeviceByNameResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// The body is a single ForeignDevice, set from the two-argument constructor.
  /// </summary>
  [MessageContract (WrapperName = "GetDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetDeviceByIdentifierResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignDevice Response;

    public GetDeviceByIdentifierResponse() { }

    public GetDeviceByIdentifierResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// This reply carries back a ForeignDevice under the same namespace rules as the lookup replies
  /// above.
  /// </summary>
  [MessageContract (WrapperName = "AddDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class AddDeviceByIdentifierResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignDevice Response;

    public AddDeviceByIdentifierResponse() { }

    public AddDeviceByIdentifierResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// The body element is a single ForeignDevice, or null if none was supplied.
  /// </summary>
  [MessageContract (WrapperName = "SaveDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveDeviceByIdentifierResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignDevice Response;

    public SaveDeviceByIdentifierResponse() { }

    public SaveDeviceByIdentifierResponse(SoTimeZoneHeader timeZone, ForeignDevice response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// There is no MessageBodyMember here, so the wrapper element goes out empty. Only what
  /// SoWcfResponse contributes comes back to the caller.
  /// </summary>
  [MessageContract (WrapperName = "DeleteDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteDeviceByIdentifierResponse : SoWcfResponse
  {
    public DeleteDeviceByIdentifierResponse() { }

    public DeleteDeviceByIdentifierResponse(SoTimeZoneHeader timeZone) : base (timeZone)  { }
  }

  /// <summary>
  /// This is the first of the ForeignKey replies. Its body is one ForeignKey element named
  /// Response.
  /// </summary>
  [MessageContract (WrapperName = "GetKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetKeyResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignKey Response;

    public GetKeyResponse() { }

    public GetKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// Unlike the key replies, the body here is a plain string. An empty string and a null value are
  /// distinct values for this field, and both pass through the constructor unchanged.
  /// </summary>
  [MessageContract (WrapperName = "GetKeyValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetKeyValueResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string Response;

    public GetKeyValueResponse() { }

    public GetKeyValueResponse(SoTimeZoneHeader timeZone, string response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// The same ForeignKey body shape as GetKeyResponse, under its own wrapper name.
  /// </summary>
  [MessageContract (WrapperName = "GetKeyOnDeviceIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetKeyOnDeviceIdentifierResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignKey Response;

    public GetKeyOnDeviceIdentifierResponse() { }

    public GetKeyOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// The body is a string, matching GetKeyValueResponse but with a different wrapper element.
  /// </summary>
  [MessageContract (WrapperName = "GetKeyValueOnDeviceIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetKeyValueOnDeviceIdentifierResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public string Response;

    public GetKeyValueOnDeviceIdentifierResponse() { }

    public GetKeyValueOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, string response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// The body is the ForeignKey given to the two-argument constructor.
  /// </summary>
  [MessageContract (WrapperName = "AddForeignKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class AddForeignKeyResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignKey Response;

    public AddForeignKeyResponse() { }

    public AddForeignKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// The body is one ForeignKey, serialized at Order 0 like the other keys.
  /// </summary>
  [MessageContract (WrapperName = "SaveForeignKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class SaveForeignKeyResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignKey Response;

    public SaveForeignKeyResponse() { }

    public SaveForeignKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response) : base (timeZone)
    {
      Response = response;
    }
  }

  /// <summary>
  /// There is no body member, as with DeleteDeviceByIdentifierResponse, so only the base class
  /// content travels in the reply.
  /// </summary>
  [MessageContract (WrapperName = "DeleteForeignKeyOnNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class DeleteForeignKeyOnNameResponse : SoWcfResponse
  {
    public DeleteForeignKeyOnNameResponse() { }

    public DeleteForeignKeyOnNameResponse(SoTimeZoneHeader timeZone) : base (timeZone)  { }
  }

  /// <summary>
  /// This is the last ForeignKey reply. Its body holds the single key that was passed in, which may
  /// be null.
  /// </summary>
  [MessageContract (WrapperName = "GetKeyByValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
  public class GetKeyByValueResponse : SoWcfResponse
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
    public ForeignKey Response;

    public GetKeyByValueResponse() { }

    public GetKeyByValueResponse(SoTimeZoneHeader timeZone, ForeignKey response) : base (timeZone)
    {
      Response = response;
    }
  }
}
