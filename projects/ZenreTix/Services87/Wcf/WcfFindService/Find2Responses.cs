/*
 * Defines WCF message contracts for the find service's replies. Five of them carry a FindResults
 * object, and GetDefaultDesiredColumnsFromRestrictions2Response carries an array of
 * ArchiveColumnInfo. Each derives from SoWcfResponse and wraps its single Response member in an
 * element named after the operation in the Services87 namespace. Each also offers a parameterless
 * constructor for deserialization and one that passes the time zone header to the base class.
 */
using System.Security.Permissions;
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Wcf.WcfFindService
{
    #region Messages
    /// <summary>
    /// Clients read the reply by this wrapper name and namespace, so renaming the class is harmless
    /// but changing WrapperName is not.
    /// </summary>
    [MessageContract(WrapperName = "FindFromRestrictions2Response",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class FindFromRestrictions2Response : SoWcfResponse
    {
        /// <summary>
        /// Unlike the e-mail default replies, there is no XmlElement(IsNullable) attribute here, so
        /// under XmlSerializer a null FindResults is left out of the body instead of being sent as
        /// nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public FindResults Response;

        /// <summary>
        /// Needed so a serializer can create the reply before filling Response; the time zone
        /// header stays unset.
        /// </summary>
        public FindFromRestrictions2Response()
        { }

        public FindFromRestrictions2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The three restriction-based replies share the FindResults payload type; only the wrapper
    /// name tells them apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "FindFromRestrictionsColumns2Response",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class FindFromRestrictionsColumns2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public FindResults Response;

        public FindFromRestrictionsColumns2Response()
        { }

        public FindFromRestrictionsColumns2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "FindFromRestrictionsColumnsOrderBy2Response",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class FindFromRestrictionsColumnsOrderBy2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public FindResults Response;

        public FindFromRestrictionsColumnsOrderBy2Response()
        { }

        public FindFromRestrictionsColumnsOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The only reply in this file whose payload is an array rather than FindResults.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictions2Response",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class GetDefaultDesiredColumnsFromRestrictions2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveColumnInfo[] Response;

        public GetDefaultDesiredColumnsFromRestrictions2Response()
        { }

        /// <summary>
        /// Stores the array reference itself, not a copy, so changes the caller makes to its
        /// elements before serialization show up in the reply.
        /// </summary>
        public GetDefaultDesiredColumnsFromRestrictions2Response(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same shape as the restriction replies, carrying FindResults under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "FindOrderBy2Response",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class FindOrderBy2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public FindResults Response;

        public FindOrderBy2Response()
        { }

        public FindOrderBy2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "FindWithExtraRestrictions2Response",
                   WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
    public class FindWithExtraRestrictions2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public FindResults Response;

        public FindWithExtraRestrictions2Response()
        { }

        public FindWithExtraRestrictions2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }	
    #endregion
}
