/*
 * Reply message contracts for the resource substitution operations. The set, delete and activate
 * replies carry no body member and only pass the time zone header to SoWcfResponse. The two query
 * replies return a ResourceOverride array in a single Response member. Wrapper names and the
 * shared namespace decide how each reply appears in the XML.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services88.Wcf.WcfResourceService
{
    #region WcfResourceService Response Classes

    /// <summary>
    /// The wrapper element is empty, so no data about the stored substitution comes back in this
    /// reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetResourceSubstitutionResponse : SoWcfResponse
    {

        public SetResourceSubstitutionResponse()
        {
        }

        public SetResourceSubstitutionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteResourceSubstitutionResponse : SoWcfResponse
    {

        public DeleteResourceSubstitutionResponse()
        {
        }

        public DeleteResourceSubstitutionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateResourceSubstitutionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ActivateResourceSubstitutionResponse : SoWcfResponse
    {

        public ActivateResourceSubstitutionResponse()
        {
        }

        public ActivateResourceSubstitutionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResourceSubstitutionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetResourceSubstitutionsResponse : SoWcfResponse
    {

        /// <summary>
        /// The array is kept as passed, and null and an empty array stay distinct values that can
        /// appear differently in the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ResourceOverride[] Response;

        /// <summary>
        /// Parameterless so the contract can be created before Response is filled from a message.
        /// </summary>
        public GetResourceSubstitutionsResponse()
        {
        }


        public GetResourceSubstitutionsResponse(SoTimeZoneHeader timeZone, ResourceOverride[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same ResourceOverride[] body shape as GetResourceSubstitutionsResponse, and only the
    /// wrapper name separates the two replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsResourceSubstitutionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsResourceSubstitutionActiveResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ResourceOverride[] Response;

        public IsResourceSubstitutionActiveResponse()
        {
        }


        public IsResourceSubstitutionActiveResponse(SoTimeZoneHeader timeZone, ResourceOverride[] response) : base(timeZone)
        {
            // The array reference is stored without copying it, so the caller's later changes to
            // it show in the reply.
            Response = response;
        }
    }

    #endregion
}
