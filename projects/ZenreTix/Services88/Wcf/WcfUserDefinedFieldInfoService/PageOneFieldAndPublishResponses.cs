/*
 * Wraps the results of user-defined field, page-one field and publish calls as WCF message
 * contracts for the reply. In each contract the wrapper element takes the class name and sits in
 * the Services88 namespace. Some classes carry no body member of their own, so their wrapper is
 * empty and all content comes from SoWcfResponse. The others carry one Response value: a bool, an
 * array of bools, an int or a UserDefinedFieldInfo. In each class the two-argument constructor
 * hands the time zone header to the base before storing the value, and the classes share no state.
 */
namespace ZenreTix.Services88.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevertResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class RevertResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Only the base state is set; this contract has nothing else to set.
        /// </summary>
        public RevertResponse()
        {
        }
        
        /// <summary>
        /// The only argument goes to SoWcfResponse, so the time zone header is the only thing this
        /// reply can hold beyond the empty wrapper.
        /// </summary>
        public RevertResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserDefinedFieldInfosResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveUserDefinedFieldInfosResponse : SoWcfResponse
    {
        
        public SaveUserDefinedFieldInfosResponse()
        {
        }
        
        public SaveUserDefinedFieldInfosResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DetectUnpublishedChangesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DetectUnpublishedChangesResponse : SoWcfResponse
    {

        /// <summary>
        /// Kept in the same namespace as the wrapper, so the single child element resolves under
        /// the Services88 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        /// <summary>
        /// Response starts as false here, so the reply reports no unpublished changes unless the
        /// field is set before sending.
        /// </summary>
        public DetectUnpublishedChangesResponse()
        {
        }

        public DetectUnpublishedChangesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DetectColumnIdChangesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DetectColumnIdChangesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public DetectColumnIdChangesResponse()
        {
        }

        public DetectColumnIdChangesResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserDefinedPageOneFieldResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetUserDefinedPageOneFieldResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Like RevertResponse, this contract confirms that the call finished, with no value of its
        /// own.
        /// </summary>
        public SetUserDefinedPageOneFieldResponse()
        {
        }
        
        public SetUserDefinedPageOneFieldResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPublishEventActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class IsPublishEventActiveResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public IsPublishEventActiveResponse()
        {
        }

        public IsPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsAnyPublishEventActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class IsAnyPublishEventActiveResponse : SoWcfResponse
    {

        /// <summary>
        /// Same shape as IsPublishEventActiveResponse. Only the wrapper name tells the two replies
        /// apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public IsAnyPublishEventActiveResponse()
        {
        }

        public IsAnyPublishEventActiveResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangedPageOneFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetChangedPageOneFieldsResponse : SoWcfResponse
    {

        /// <summary>
        /// One bool per entry. The array goes out as the caller passed it, with no check on its
        /// length and no copy, so later changes to the array before sending show up in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool[] Response;

        /// <summary>
        /// Response stays null, which is different from an empty array that means no fields
        /// changed.
        /// </summary>
        public GetChangedPageOneFieldsResponse()
        {
        }

        public GetChangedPageOneFieldsResponse(SoTimeZoneHeader timeZone, bool[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPageOneFieldGroupingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetPageOneFieldGroupingResponse : SoWcfResponse
    {
        
        public SetPageOneFieldGroupingResponse()
        {
        }
        
        public SetPageOneFieldGroupingResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse : SoWcfResponse
    {

        /// <summary>
        /// Carries a whole UserDefinedFieldInfo back as the result. The object is serialized as it
        /// is when the reply is written, not when it is constructed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public UserDefinedFieldInfo Response;

        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse()
        {
        }

        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse : SoWcfResponse
    {

        /// <summary>
        /// An int result. With the parameterless constructor it is 0, so if 0 can be a real id,
        /// callers can't tell it apart from an unset value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse()
        {
        }

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            // The given value is stored as it is, with no range check. For example, passing -1
            // sends -1.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetRankOnFieldsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Another reply with no body member, so only the base class decides what it carries.
        /// </summary>
        public SetRankOnFieldsResponse()
        {
        }
        
        public SetRankOnFieldsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPublishStartSystemEventResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetPublishStartSystemEventResponse : SoWcfResponse
    {
        
        public SetPublishStartSystemEventResponse()
        {
        }
        
        /// <summary>
        /// The header is the only argument, and the body is just the empty
        /// SetPublishStartSystemEventResponse wrapper.
        /// </summary>
        public SetPublishStartSystemEventResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
