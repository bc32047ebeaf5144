/*
 * Declares wrapped WCF message contracts for replication calls on satellites, areas and the
 * central license. Each request derives from SoWcfAuthenticatedRequest and passes a credentials
 * header and a time zone header to the base constructor. Its own public fields, each tagged with
 * an Order, become the elements of the message body in the shared namespace. Every type has a
 * parameterless constructor and a headers-only constructor that leaves body fields at their
 * defaults. Types that carry data also have a constructor that fills the body. Wrapper names, the
 * namespace and Order values are all part of the wire contract, so changing any of them changes
 * the XML that clients must send.
 */
namespace ZenreTix.Services87.Wcf.WcfReplicationService;

using System.ComponentModel;
using System.ServiceModel;

/// <summary>
/// IsWrapped puts the body inside a single element named by WrapperName; this request has no body
/// members, so it carries nothing beyond what the base class holds.
/// </summary>
[MessageContract(WrapperName = "CreateDefaultSatellite",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class CreateDefaultSatelliteRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Leaves the inherited header data as the base parameterless constructor sets it.
    /// </summary>
    public CreateDefaultSatelliteRequest()
    {
    }

    /// <summary>
    /// Forwards both headers to the base; there is no body field to set.
    /// </summary>
    public CreateDefaultSatelliteRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }
}


[MessageContract(WrapperName = "SaveSatellite",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SaveSatelliteRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Order 0 makes the satellite the first and only element inside the SaveSatellite wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public Satellite Satellite;

    public SaveSatelliteRequest()
    {
    }

    /// <summary>
    /// Leaves Satellite null until it is assigned after construction.
    /// </summary>
    public SaveSatelliteRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }

    public SaveSatelliteRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        Satellite satellite)
        : base(soCredentials, timeZone)
    {
        this.Satellite = satellite;
    }
}


[MessageContract(WrapperName = "GetArea",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetAreaRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// AreaId is a value type, so a request built with the headers-only constructor carries 0 here.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int AreaId;

    public GetAreaRequest()
    {
    }

    public GetAreaRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }

    public GetAreaRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        int areaId)
        : base(soCredentials, timeZone)
    {
        AreaId = areaId;
    }
}

[MessageContract(WrapperName = "SetFreetextSearchEnabledOnArea",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SetFreetextSearchEnabledOnAreaRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// AreaId is element 0 and FreetextEnabled is element 1; swapping the Order values reorders the
    /// body and breaks existing clients.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int AreaId;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public bool FreetextEnabled;

    public SetFreetextSearchEnabledOnAreaRequest()
    {
    }

    /// <summary>
    /// Leaves AreaId at 0 and FreetextEnabled at false.
    /// </summary>
    public SetFreetextSearchEnabledOnAreaRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }

    public SetFreetextSearchEnabledOnAreaRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone,
       int areaId,
       bool freetextEnabled)
       : base(soCredentials, timeZone)
    {
        AreaId = areaId;
        FreetextEnabled = freetextEnabled;
    }
}


[MessageContract(WrapperName = "GetAreaList",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetAreaListRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Nothing in this contract checks the array for null, empty or duplicate ids.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int[] AreaIds;

    public GetAreaListRequest()
    {
    }

    public GetAreaListRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }

    public GetAreaListRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        int[] areaIds)
        : base(soCredentials, timeZone)
    {
        // The array is stored by reference, so any change the caller makes to it before sending
        // shows up in the request.
        this.AreaIds = areaIds;
    }
}

[MessageContract(WrapperName = "GetSatellite",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetSatelliteRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// SatelliteId defaults to 0 when only the headers are given.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int SatelliteId;

    public GetSatelliteRequest()
    {
    }

    public GetSatelliteRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }

    public GetSatelliteRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        int satelliteId)
        : base(soCredentials, timeZone)
    {
        SatelliteId = satelliteId;
    }
}

/// <summary>
/// Like CreateDefaultSatellite, this request has no body members and relies only on the base
/// headers.
/// </summary>
[MessageContract(WrapperName = "GetCentralLicense",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetCentralLicenseRequest : SoWcfAuthenticatedRequest
{
    public GetCentralLicenseRequest()
    {
    }

    public GetCentralLicenseRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }
}


[MessageContract(WrapperName = "SaveCentralLicense",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SaveCentralLicenseRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// An array of LicenseOwner entries sent as body element 0; it stays null under the two shorter
    /// constructors.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public LicenseOwner[] License;

    public SaveCentralLicenseRequest()
    {
    }

    public SaveCentralLicenseRequest(
       SoCredentialsHeader soCredentials,
       SoTimeZoneHeader timeZone)
       : base(soCredentials, timeZone)
    {
    }

    public SaveCentralLicenseRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        LicenseOwner[] license)
        : base(soCredentials, timeZone)
    {
        // The array reference is kept as is and not copied.
        this.License = license;
    }
}
