/*
 * Defines the reply messages of the find service's operations as WCF message contracts. Each class
 * wraps its result in a body element named after the operation, inside one shared XML namespace.
 * Each class also derives from SoWcfResponse, whose constructor receives the time-zone header. A
 * service builds a reply through the two-argument constructor, which hands the header to the base
 * and then stores the result. Two save replies declare no body member, so whatever SoWcfResponse
 * contributes is their whole reply.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;



namespace ZenreTix.Services85.Wcf.WcfFindService
{
    /// <summary>
    /// IsWrapped = true places every body member inside a single element named by WrapperName, so
    /// changing WrapperName or WrapperNamespace changes the XML that clients must match.
    /// </summary>
    [MessageContract(WrapperName = "GetCriteriaInformationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCriteriaInformationResponse : SoWcfResponse
    {

        /// <summary>
        /// Order = 0 makes this the first, and here the only, child of the wrapper element; WCF
        /// reads and writes the public field directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CriteriaInformation Response;

        /// <summary>
        /// Leaves Response null, and leaves the base in whatever state SoWcfResponse's own
        /// parameterless constructor sets.
        /// </summary>
        public GetCriteriaInformationResponse()
        {
        }

        /// <summary>
        /// The header goes to the base constructor before the result is stored; neither argument is
        /// checked for null here.
        /// </summary>
        public GetCriteriaInformationResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Same shape as GetCriteriaInformationResponse; only the wrapper name differs, so on the wire
    /// the two replies are told apart by element name alone.
    /// </summary>
    [MessageContract(WrapperName = "GetCriteriaInformationWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCriteriaInformationWithContextResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CriteriaInformation Response;

        public GetCriteriaInformationWithContextResponse()
        {
        }

        public GetCriteriaInformationWithContextResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// With no body member and IsWrapped set, the reply body is an empty SaveRestrictionsResponse
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "SaveRestrictionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveRestrictionsResponse : SoWcfResponse
    {

        public SaveRestrictionsResponse()
        {
        }

        public SaveRestrictionsResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }


    /// <summary>
    /// Same empty-body shape as SaveRestrictionsResponse, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SaveRestrictionsWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveRestrictionsWithContextResponse : SoWcfResponse
    {

        public SaveRestrictionsWithContextResponse()
        {
        }

        public SaveRestrictionsWithContextResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }


    /// <summary>
    /// Unlike the two save replies above, this one returns a CriteriaInformation body.
    /// </summary>
    [MessageContract(WrapperName = "SaveRestrictionsAndGetCriteriaInformationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveRestrictionsAndGetCriteriaInformationResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CriteriaInformation Response;

        public SaveRestrictionsAndGetCriteriaInformationResponse()
        {
        }

        public SaveRestrictionsAndGetCriteriaInformationResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Find replies carry FindResults rather than CriteriaInformation; this class and the next two
    /// share that shape and differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "FindResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FindResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FindResults Response;

        public FindResponse()
        {
        }

        public FindResponse(SoTimeZoneHeader timeZone, FindResults response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }


    [MessageContract(WrapperName = "FindFromRestrictionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FindFromRestrictionsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FindResults Response;

        public FindFromRestrictionsResponse()
        {
        }

        public FindFromRestrictionsResponse(SoTimeZoneHeader timeZone, FindResults response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Same body as FindFromRestrictionsResponse; the wrapper name is what separates the two.
    /// </summary>
    [MessageContract(WrapperName = "FindFromRestrictionsColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FindFromRestrictionsColumnsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FindResults Response;

        public FindFromRestrictionsColumnsResponse()
        {
        }

        public FindFromRestrictionsColumnsResponse(SoTimeZoneHeader timeZone, FindResults response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// The body is a string array, and the constructor stores whatever array it is given, null
    /// included.
    /// </summary>
    [MessageContract(WrapperName = "GetAvailableRestrictionColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAvailableRestrictionColumnsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;

        public GetAvailableRestrictionColumnsResponse()
        {
        }

        public GetAvailableRestrictionColumnsResponse(SoTimeZoneHeader timeZone, string[] response) :
                base(timeZone)
        {
            // The array reference is assigned as is, so later changes the caller makes to that
            // array appear in this reply.
            this.Response = response;
        }
    }


    /// <summary>
    /// Same CriteriaInformation body as GetCriteriaInformationResponse, under this operation's
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSpecifiedCriteriaInformationWithDefaultsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CriteriaInformation Response;

        public GetSpecifiedCriteriaInformationWithDefaultsResponse()
        {
        }

        public GetSpecifiedCriteriaInformationWithDefaultsResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Same as the previous contract except for the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CriteriaInformation Response;

        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse()
        {
        }

        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse(SoTimeZoneHeader timeZone, CriteriaInformation response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
