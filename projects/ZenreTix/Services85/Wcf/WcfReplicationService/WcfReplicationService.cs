
/*
 * Declares the request message contracts for satellite, area and central-license operations. Each
 * class's wrapper element is named after its operation, and its public fields become body elements
 * in the shared service namespace, sent in their Order sequence. A class with body fields has
 * three constructors: a parameterless one, a two-argument one that passes zeros, nulls or false on
 * to the full one, and a full one. The full constructor hands credentials and time zone to
 * SoWcfAuthenticatedRequest and then copies its arguments into the fields. A class without fields
 * has only the parameterless constructor and the header one. No state is shared between the
 * classes.
 */
namespace ZenreTix.Services85.Wcf.WcfReplicationService
{

    #region CreateDefaultSatellite
    /// <summary>
    /// No body members, so with IsWrapped set the body is an empty CreateDefaultSatellite element.
    /// The operation is known only by that wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultSatellite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultSatelliteRequest : SoWcfAuthenticatedRequest
    {

        public CreateDefaultSatelliteRequest()
        {
        }

        public CreateDefaultSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }
    #endregion

    #region SaveSatellite
    [System.ServiceModel.MessageContract(WrapperName = "SaveSatellite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveSatelliteRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// No Name is given, so the XML element takes the field's name. Renaming the field changes
        /// the wire format that the other side expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Satellite Satellite;

        public SaveSatelliteRequest()
        {
        }

        /// <summary>
        /// Passes null for the satellite, so Satellite stays null unless it is assigned after
        /// construction.
        /// </summary>
        public SaveSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, null)
        {
        }

        /// <summary>
        /// The base constructor runs before this body, so the headers are in place before Satellite
        /// is set.
        /// </summary>
        public SaveSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Satellite satellite)
            : base(soCredentials, timeZone)
        {
            this.Satellite = satellite;
        }
    }
    #endregion

    #region GetArea
    [System.ServiceModel.MessageContract(WrapperName = "GetArea", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAreaRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int AreaId;

        public GetAreaRequest()
        {
        }

        /// <summary>
        /// default(int) is 0, so a request built this way carries AreaId 0 until the caller sets
        /// the field.
        /// </summary>
        public GetAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int))
        {
        }

        public GetAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int areaId)
            : base(soCredentials, timeZone)
        {
            this.AreaId = areaId;
        }
    }
    #endregion

    #region SetFreetextSearchEnabledOnArea
    [System.ServiceModel.MessageContract(WrapperName = "SetFreetextSearchEnabledOnArea", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetFreetextSearchEnabledOnAreaRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 here and Order 1 on FreetextEnabled fix the element sequence to AreaId then
        /// FreetextEnabled. Changing either value reorders the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int AreaId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool FreetextEnabled;

        public SetFreetextSearchEnabledOnAreaRequest()
        {
        }

        /// <summary>
        /// Both values fall back to their defaults, AreaId 0 and FreetextEnabled false. Sent
        /// unchanged, the request asks for free-text search to be turned off on area 0.
        /// </summary>
        public SetFreetextSearchEnabledOnAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int), default(bool))
        {
        }

        public SetFreetextSearchEnabledOnAreaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int areaId, bool freetextEnabled)
            : base(soCredentials, timeZone)
        {
            this.AreaId = areaId;
            this.FreetextEnabled = freetextEnabled;
        }
    }
    #endregion

    #region GetAreaList
    [System.ServiceModel.MessageContract(WrapperName = "GetAreaList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAreaListRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// A reference-type field. It is null after the parameterless or two-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] AreaIds;

        public GetAreaListRequest()
        {
        }

        /// <summary>
        /// Chains with a null array rather than an empty one, so AreaIds is null until the caller
        /// supplies ids.
        /// </summary>
        public GetAreaListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, null)
        {
        }

        public GetAreaListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] areaIds)
            : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference, not a copy. Later edits to that array by the
            // caller show up in this request.
            this.AreaIds = areaIds;
        }
    }
    #endregion

    #region GetSatellite
    [System.ServiceModel.MessageContract(WrapperName = "GetSatellite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSatelliteRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// A value type, so it can never be null. Without an explicit id it is 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SatelliteId;

        public GetSatelliteRequest()
        {
        }

        public GetSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int))
        {
        }

        public GetSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int satelliteId)
            : base(soCredentials, timeZone)
        {
            this.SatelliteId = satelliteId;
        }
    }
    #endregion

    #region GetCentralLicense
    /// <summary>
    /// Another body-less contract: the GetCentralLicense wrapper name alone tells the operation
    /// apart.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetCentralLicense", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCentralLicenseRequest : SoWcfAuthenticatedRequest
    {

        public GetCentralLicenseRequest()
        {
        }

        public GetCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }
    #endregion

    #region SaveCentralLicense
    [System.ServiceModel.MessageContract(WrapperName = "SaveCentralLicense", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveCentralLicenseRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Despite the singular name, this holds an array of LicenseOwner. The element on the wire
        /// is named License, after the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LicenseOwner[] License;

        public SaveCentralLicenseRequest()
        {
        }

        public SaveCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, null)
        {
        }

        public SaveCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LicenseOwner[] license)
            : base(soCredentials, timeZone)
        {
            // The array reference is kept as given, so the caller's array and this field point to
            // the same array.
            this.License = license;
        }
    }
    #endregion
}
