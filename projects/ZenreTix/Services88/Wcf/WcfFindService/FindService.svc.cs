/*
 * Defines the reply messages for the find service's WCF operations, with one message-contract
 * class per operation. Each class sets a wrapper element name and namespace, so WCF writes the
 * body as a single element of that name, holding at most one member called Response in the same
 * namespace. Every class inherits from SoWcfResponse and has two constructors. One is empty; the
 * other hands a SoTimeZoneHeader to the base class and, where the class has a body member, stores
 * the result in Response. Several classes share a payload type, so on the wire only the wrapper
 * name tells those replies apart.
 */
namespace ZenreTix.Services88.Wcf.WcfFindService
{
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    using System.Web;
    using ZenreTix.CRM.Archive;

    /// <summary>
    /// Reply with no body member, so the DeleteRestrictionGroupResponse wrapper element is written
    /// with no child elements of its own.
    /// </summary>
    [MessageContract(WrapperName = "DeleteRestrictionGroupResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteRestrictionGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// Builds an empty reply: no time zone is passed to the base class.
        /// </summary>
        public DeleteRestrictionGroupResponse()
        {
        }

        /// <summary>
        /// Only forwards the time zone to SoWcfResponse, because this reply carries no result.
        /// </summary>
        public DeleteRestrictionGroupResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Has the same payload type and layout as the two GetSpecifiedCriteriaInformationWithDefaults
    /// replies; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "SaveRestrictionsAndGetCriteriaInformationResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveRestrictionsAndGetCriteriaInformationResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper. As the only body member, it is the
        /// whole payload of the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public CriteriaInformation Response;

        /// <summary>
        /// Leaves Response null and passes no time zone to the base class.
        /// </summary>
        public SaveRestrictionsAndGetCriteriaInformationResponse()
        {
        }

        public SaveRestrictionsAndGetCriteriaInformationResponse(
            SoTimeZoneHeader timeZone,
            CriteriaInformation response)
            : base(timeZone)
        {
            // Stores the result as given, with no check, so a null result stays null in the reply.
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries FindResults. The FindFromRestrictions, FindFromRestrictionsColumns and
    /// FindFromRestrictionsColumnsOrderBy replies use the same payload type and member layout.
    /// </summary>
    [MessageContract(WrapperName = "FindResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public FindResults Response;

        /// <summary>
        /// Empty constructor, which leaves Response null until it is assigned.
        /// </summary>
        public FindResponse()
        {
        }

        public FindResponse(
            SoTimeZoneHeader timeZone,
            FindResults response)
            : base(timeZone)
        {
            // Stores the results unchanged; the time zone has already gone to the base
            // constructor.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as FindResponse, but the body is wrapped in FindFromRestrictionsResponse, so a
    /// client expecting the other wrapper name will not match it.
    /// </summary>
    [MessageContract(WrapperName = "FindFromRestrictionsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindFromRestrictionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public FindResults Response;

        public FindFromRestrictionsResponse()
        {
        }

        public FindFromRestrictionsResponse(
            SoTimeZoneHeader timeZone,
            FindResults response)
            : base(timeZone)
        {
            // Assigned after the base constructor has run, because the base call in the
            // initializer always runs first.
            this.Response = response;
        }
    }
    /// <summary>
    /// Reply for the column-selecting variant. Its payload is again FindResults, so the chosen
    /// columns must travel inside that type.
    /// </summary>
    [MessageContract(WrapperName = "FindFromRestrictionsColumnsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindFromRestrictionsColumnsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public FindResults Response;

        public FindFromRestrictionsColumnsResponse()
        {
        }

        public FindFromRestrictionsColumnsResponse(
            SoTimeZoneHeader timeZone,
            FindResults response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The payload is a plain string array of column names. It may arrive empty or null, because
    /// the constructor stores whatever it is given.
    /// </summary>
    [MessageContract(WrapperName = "GetAvailableRestrictionColumnsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAvailableRestrictionColumnsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;

        public GetAvailableRestrictionColumnsResponse()
        {
        }

        public GetAvailableRestrictionColumnsResponse(
            SoTimeZoneHeader timeZone,
            string[] response)
            : base(timeZone)
        {
            // Stores the array reference as passed, with no filtering or copying in this class.
            this.Response = response;
        }
    }
    /// <summary>
    /// Carries CriteriaInformation in the same layout as
    /// SaveRestrictionsAndGetCriteriaInformationResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetSpecifiedCriteriaInformationWithDefaultsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public CriteriaInformation Response;

        public GetSpecifiedCriteriaInformationWithDefaultsResponse()
        {
        }

        public GetSpecifiedCriteriaInformationWithDefaultsResponse(
            SoTimeZoneHeader timeZone,
            CriteriaInformation response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Identical to the previous class except for its wrapper name, which keeps the two operations
    /// distinct in the message.
    /// </summary>
    [MessageContract(WrapperName = "GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public CriteriaInformation Response;

        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse()
        {
        }

        public GetSpecifiedCriteriaInformationWithDefaultsWithContextResponse(
            SoTimeZoneHeader timeZone,
            CriteriaInformation response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The last of the four FindResults replies, distinguished from the others only by its wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "FindFromRestrictionsColumnsOrderByResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindFromRestrictionsColumnsOrderByResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public FindResults Response;

        public FindFromRestrictionsColumnsOrderByResponse()
        {
        }

        public FindFromRestrictionsColumnsOrderByResponse(
            SoTimeZoneHeader timeZone,
            FindResults response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Returns an array of ArchiveColumnInfo. GetDefaultDesiredColumnsFromRestrictionsResponse has
    /// the same payload under a different wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultDesiredColumnsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDefaultDesiredColumnsResponse : SoWcfResponse
    {
        /// <summary>
        /// Single body member at Order 0, holding the whole array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveColumnInfo[] Response;
        public GetDefaultDesiredColumnsResponse()
        {
        }

        public GetDefaultDesiredColumnsResponse(
            SoTimeZoneHeader timeZone,
            ArchiveColumnInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Returns an array of ArchiveOrderByInfo, which is the only reply in this set with that
    /// payload type.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultOrderByResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDefaultOrderByResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveOrderByInfo[] Response;

        public GetDefaultOrderByResponse()
        {
        }

        public GetDefaultOrderByResponse(
            SoTimeZoneHeader timeZone,
            ArchiveOrderByInfo[] response)
            : base(timeZone)
        {
            // Stores the order-by array unchanged, so a null or empty array passes through as is.
            this.Response = response;
        }
    }
    /// <summary>
    /// Returns an array of ArchiveRestrictionInfo. PopulateRestrictionValuesResponse has the same
    /// payload under its own wrapper.
    /// </summary>
    [MessageContract(WrapperName = "PopulateRestrictionsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class PopulateRestrictionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveRestrictionInfo[] Response;

        public PopulateRestrictionsResponse()
        {
        }

        public PopulateRestrictionsResponse(
            SoTimeZoneHeader timeZone,
            ArchiveRestrictionInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same ArchiveRestrictionInfo array payload as PopulateRestrictionsResponse, told apart on the
    /// wire only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "PopulateRestrictionValuesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class PopulateRestrictionValuesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveRestrictionInfo[] Response;

        public PopulateRestrictionValuesResponse()
        {
        }

        public PopulateRestrictionValuesResponse(
            SoTimeZoneHeader timeZone,
            ArchiveRestrictionInfo[] response)
            : base(timeZone)
        {
            // Stores the restriction array as given.
            this.Response = response;
        }
    }
    /// <summary>
    /// Same ArchiveColumnInfo array payload as GetDefaultDesiredColumnsResponse, under its own
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultDesiredColumnsFromRestrictionsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDefaultDesiredColumnsFromRestrictionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveColumnInfo[] Response;

        public GetDefaultDesiredColumnsFromRestrictionsResponse()
        {
        }

        public GetDefaultDesiredColumnsFromRestrictionsResponse(
            SoTimeZoneHeader timeZone,
            ArchiveColumnInfo[] response)
            : base(timeZone)
        {
            // Stores the column array as passed, completing the reply after the base class has
            // received the time zone.
            this.Response = response;
        }
    }
}
