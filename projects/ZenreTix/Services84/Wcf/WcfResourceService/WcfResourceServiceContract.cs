/*
 * Defines the replies for the resource substitution operations as wrapped WCF message contracts in
 * the Services84 namespace URI, each deriving from SoWcfResponse. The set, delete and activate
 * replies have no body member and only pass the time zone header to the base. The two query
 * replies return a ResourceOverride array in Response. A parameterless constructor on each class
 * lets the serializer build an instance before filling it.
 */
namespace ZenreTix.Services84.Wcf.WcfResourceService
{
    #region WcfResourceService

    /// <summary>
    /// The body wrapper is empty here, so success is conveyed by the reply arriving rather than by
    /// any returned value.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetResourceSubstitutionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetResourceSubstitutionResponse : SoWcfResponse
    {
        public SetResourceSubstitutionResponse()
        {
        }

        public SetResourceSubstitutionResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "DeleteResourceSubstitutionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteResourceSubstitutionResponse : SoWcfResponse
    {
        public DeleteResourceSubstitutionResponse()
        {
        }

        public DeleteResourceSubstitutionResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ActivateResourceSubstitutionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ActivateResourceSubstitutionResponse : SoWcfResponse
    {
        public ActivateResourceSubstitutionResponse()
        {
        }

        public ActivateResourceSubstitutionResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetResourceSubstitutionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetResourceSubstitutionsResponse : SoWcfResponse
    {

        /// <summary>
        /// The array is stored and serialized as given. It may be null or empty, and nothing here
        /// tells those apart for callers.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ResourceOverride[] Response;

        public GetResourceSubstitutionsResponse()
        {
        }

        public GetResourceSubstitutionsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ResourceOverride[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Despite the question-style operation name, the reply carries an array of ResourceOverride
    /// rather than a bool. Callers inspect the returned entries.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "IsResourceSubstitutionActiveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class IsResourceSubstitutionActiveResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ResourceOverride[] Response;

        public IsResourceSubstitutionActiveResponse()
        {
        }

        public IsResourceSubstitutionActiveResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ResourceOverride[] response) : base(timeZone)
        {
            // The array reference is kept as passed, with no copy or null check.
            this.Response = response;
        }
    }

    #endregion
}
